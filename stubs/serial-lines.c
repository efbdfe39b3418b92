/* Stand-in for a serial port's modem lines (DTR, RTS, ...), which the pseudo-terminal of
   stubs/gps-receiver lacks. Loaded with LD_PRELOAD, it wraps ioctl(): where the real call
   fails with ENOTTY for TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, the lines are kept here. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list args;
	va_start(args, request);
	void *arg = va_arg(args, void *);
	va_end(args);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int result = real(fd, request, arg);
	if (result == 0 || errno != ENOTTY)
		return result;
	switch (request) {
	case TIOCMGET: *(int *)arg = lines; break;
	case TIOCMSET: lines = *(int *)arg; break;
	case TIOCMBIS: lines |= *(int *)arg; break;
	case TIOCMBIC: lines &= ~*(int *)arg; break;
	default: return result;
	}
	return 0;
}
