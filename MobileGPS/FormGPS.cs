/*
 * Lists the serial ports at load, opens or closes the chosen one at 4800 baud, and reads one line
 * from it per button press. Each line read is appended to the text box, and if it is a GGA or RMC
 * sentence its latitude and longitude go to the status bar. The Open/Close button text records
 * whether the port is open, and the form's closing handler closes the port.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace MobileGPS
{
	public partial class FormGPS : Form
	{
        /// <summary>
        /// Last line read, with "\n" appended; it is passed from buttonReadGps_Click to
        /// extractCoordinates.
        /// </summary>
        private string gpsLine;

		public FormGPS()
		{
			InitializeComponent();
		}		
		
		void FormGPS_Load(object sender, EventArgs e)
		{
			comboBoxPort.Items.Clear();
			
			// The list is filled once at load, so ports attached later do not appear.
			string[] ports = SerialPort.GetPortNames();
			
			foreach(string port in ports)
			{
				comboBoxPort.Items.Add(port);
			}
		}
		
		void buttonPort_Click(object sender, EventArgs e)
		{
            if (buttonPort.Text == "Open")
            {
                //close port
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }

                //Select port
                int portSelect = comboBoxPort.SelectedIndex;
                // SelectedIndex is -1 when nothing is chosen, so the click does nothing.
                if (portSelect >= 0)
                {
                    serialPort1.PortName = comboBoxPort.Items[portSelect].ToString();
                    if (!serialPort1.IsOpen)
                    {
                        try
                        {
                            serialPort1.Open();
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            // A port that another program holds or that was removed stays closed.
                            statusBar1.Text = ex.Message;
                        }
                        // This runs after the Open attempt, whether or not it succeeded.
                        serialPort1.BaudRate = 4800;

                        // The label changes only if the port really opened, so "Close" always
                        // means an open port.
                        if (serialPort1.IsOpen)
                        {
                            buttonPort.Text = "Close";
                            statusBar1.Text = "Baud Rate: " + serialPort1.BaudRate.ToString();
                        }
                    }
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }

                if (!serialPort1.IsOpen)
                {
                    buttonPort.Text = "Open";
                }
            }
		}

		/// <summary>
		/// Releases the port so other programs can use it after the form closes.
		/// </summary>
		void FormGPS_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
			}
		}

		private void buttonReadGps_Click(object sender, EventArgs e)
		{
            if (serialPort1.IsOpen)
            {
                // ReadLine waits up to the port's ReadTimeout for a full line and drops its
                // terminator; "\n" keeps one sentence per log row.
                try
                {
                    gpsLine = serialPort1.ReadLine() + "\n";
                    textBox1.Text += gpsLine;
                    extractCoordinates(gpsLine);
                }
                catch (TimeoutException ex)
                {
                    statusBar1.Text = ex.Message;
                }
            }
		}

        /// <summary>
        /// GGA keeps latitude at index 2 and longitude at 4, each followed by its hemisphere; RMC
        /// has a status field first, so it uses indexes 3 to 6. For example,
        /// "$GPGGA,123519,4807.038,N,01131.000,E" gives "Lat: N4807.038; Lon: E01131.000".
        /// </summary>
        private void extractCoordinates(string gpsMessage)
        {
            string[] words;
            string[] gxrmc;

            if (gpsMessage.StartsWith("$GPGGA"))
            {
                words = gpsMessage.Split(',');

                // An empty latitude field means no fix, so the status bar keeps its old text.
                if (words[2] != "")
                {
                    statusBar1.Text = "Lat: " + words[3] + words[2] + "; Lon: " + words[5] + words[4];
                }
            }
            else if (gpsMessage.StartsWith("$GPRMC"))
            {
                gxrmc = gpsMessage.Split(',');

                if (gxrmc[3] != "")
                {
                    statusBar1.Text = "Lat: " + gxrmc[4] + gxrmc[3] + "; Lon: " + gxrmc[6] + gxrmc[5];
                }
            }
        }
	}
}
