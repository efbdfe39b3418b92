/*
 * Drives a FormGPS window through its named controls against a simulated GPS receiver. xUnit
 * creates one Receiver for the whole test class and hands it to every test. Each test gets a new
 * shown form, writes NMEA sentences to the stub's standard input, presses buttons, and checks
 * control text. The private serialPort1 field is read by reflection to tell whether the form's
 * port is open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MobileGPS;
using Xunit;

namespace Tests
{
	// Serves /dev/ttyUSB0 through stubs/gps-receiver; sentences written to it are read from the port.
	public class Receiver : IDisposable
	{
		public const string Port = "/dev/ttyUSB0";
		readonly Process socat;

		public Receiver()
		{
			var info = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/gps-receiver"));
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			socat = Process.Start(info);
			// Polls up to 50 times at 100 ms, about five seconds, for the device file; if it never
			// appears the constructor still returns.
			for (int i = 0; i < 50 && !File.Exists(Port); i++)
				Thread.Sleep(100);
		}

		public void Send(string sentence)
		{
			// Adds the CRLF sentence terminator, and flushes so the bytes reach the stub at once
			// instead of waiting in the buffer.
			socat.StandardInput.Write(sentence + "\r\n");
			socat.StandardInput.Flush();
		}

		public void Dispose()
		{
			// Closing standard input ends the stub's input, and WaitForExit blocks until that
			// process has exited.
			socat.StandardInput.Close();
			socat.WaitForExit();
		}
	}

	public class FormGPSTests : IClassFixture<Receiver>, IDisposable
	{
		const string Gga = "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47";
		const string Rmc = "$GPRMC,081836,A,3751.65,S,14507.36,E,000.0,360.0,130998,011.3,E*62";
		const string NoFix = "$GPGGA,123520,,,,,0,00,,,M,,M,,*61";
		const string Gsv = "$GPGSV,1,1,01,07,79,048,42*4B";

		readonly Receiver receiver;
		/// <summary>
		/// xUnit builds the test class anew for each test, so every test gets a fresh form while
		/// sharing the receiver.
		/// </summary>
		readonly FormGPS form = new FormGPS();

		public FormGPSTests(Receiver receiver)
		{
			this.receiver = receiver;
			form.Show();
		}

		public void Dispose()
		{
			// ClosingTheWindowClosesTheOpenPort closes the form itself, so Close is skipped once
			// the form is disposed.
			if (!form.IsDisposed)
				form.Close();
		}

		Control Find(string name)
		{
			return form.Controls[name];
		}

		void Press(string name)
		{
			((Button)Find(name)).PerformClick();
		}

		bool PortIsOpen()
		{
			// serialPort1 is non-public, so only reflection can reach it.
			var port = typeof(FormGPS).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance);
			return ((SerialPort)port.GetValue(form)).IsOpen;
		}

		void Open()
		{
			var combo = (ComboBox)Find("comboBoxPort");
			// If the port is not listed, IndexOf gives -1, which clears the selection.
			combo.SelectedIndex = combo.Items.IndexOf(Receiver.Port);
			Press("buttonPort");
		}

		string Read(string sentence)
		{
			receiver.Send(sentence);
			Press("buttonReadGps");
			return Find("statusBar1").Text;
		}

		[Fact]
		public void StartListsTheReceiverPort()
		{
			Assert.Contains(Receiver.Port, ((ComboBox)Find("comboBoxPort")).Items.Cast<object>());
		}

		[Fact]
		public void OpenOpensTheChosenPortAt4800()
		{
			// Pressed with no port chosen, the port stays closed and the button keeps the Open
			// label.
			Press("buttonPort");
			Assert.Equal("Open", Find("buttonPort").Text);
			Assert.False(PortIsOpen());

			var combo = (ComboBox)Find("comboBoxPort");
			// Items.Add returns the new index, which selects a path the stub does not serve, so
			// opening it fails.
			combo.SelectedIndex = combo.Items.Add("/dev/ttyUSB9");
			Press("buttonPort");
			Assert.False(PortIsOpen());
			Assert.Equal("Open", Find("buttonPort").Text);

			Open();
			Assert.True(PortIsOpen());
			Assert.Equal("Close", Find("buttonPort").Text);
			Assert.Equal("Baud Rate: 4800", Find("statusBar1").Text);
		}

		[Fact]
		public void ReadLogsEachSentenceAndShowsThePosition()
		{
			// With the port closed, a read adds nothing to the log.
			Press("buttonReadGps");
			Assert.Equal("", Find("textBox1").Text);

			Open();
			Assert.Equal("Lat: N4807.038; Lon: E01131.000", Read(Gga));
			Assert.Equal("Lat: S3751.65; Lon: E14507.36", Read(Rmc));
			// NoFix and Gsv carry no position, so the status bar keeps the last fix while each
			// sentence is still logged.
			Assert.Equal("Lat: S3751.65; Lon: E14507.36", Read(NoFix));
			Assert.Equal("Lat: S3751.65; Lon: E14507.36", Read(Gsv));
			string log = Gga + "\r\n" + Rmc + "\r\n" + NoFix + "\r\n" + Gsv + "\r\n";
			Assert.Equal(log, Find("textBox1").Text);

			// A line that comes after the read timeout is left for the next read.
			new Thread(() => { Thread.Sleep(4000); receiver.Send(Gga); }).Start();
			// The sender waits 4 s, so this read gets nothing and the log is unchanged.
			Press("buttonReadGps");
			Assert.Equal(log, Find("textBox1").Text);
			Thread.Sleep(3000);
			// After about 7 s in all, the delayed sentence has arrived and this read logs it.
			Press("buttonReadGps");
			Assert.Equal(log + Gga + "\r\n", Find("textBox1").Text);
		}

		[Fact]
		public void CloseClosesThePort()
		{
			Open();
			Press("buttonPort");
			Assert.False(PortIsOpen());
			Assert.Equal("Open", Find("buttonPort").Text);
		}

		[Fact]
		public void ClosingTheWindowClosesTheOpenPort()
		{
			Open();
			// Starts true, so if Closed never fires the assertion fails.
			bool openWhenClosed = true;
			form.Closed += delegate { openWhenClosed = PortIsOpen(); };
			form.Close();
			Assert.False(openWhenClosed);
		}
	}
}
