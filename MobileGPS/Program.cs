/*
 * Starts the program by showing FormGPS until it closes.
 */
using System;
using System.Windows.Forms;

namespace MobileGPS
{
	static class Program
	{
		[MTAThread]
		static void Main()
		{
			Application.Run(new FormGPS());
		}
	}
}
