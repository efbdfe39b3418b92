using System;
using System.Drawing;
using System.Windows.Forms;

namespace MobileGPS
{
	partial class FormGPS
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.buttonPort = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonReadGps = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.Location = new System.Drawing.Point(4, 4);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(100, 22);
            this.comboBoxPort.TabIndex = 0;
            // 
            // buttonPort
            // 
            this.buttonPort.Location = new System.Drawing.Point(111, 5);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(72, 22);
            this.buttonPort.TabIndex = 1;
            this.buttonPort.Text = "Open";
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Location = new System.Drawing.Point(0, 180);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 88);
            this.textBox1.TabIndex = 2;
            // 
            // buttonReadGps
            // 
            this.buttonReadGps.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonReadGps.Location = new System.Drawing.Point(0, 160);
            this.buttonReadGps.Name = "buttonReadGps";
            this.buttonReadGps.Size = new System.Drawing.Size(240, 22);
            this.buttonReadGps.TabIndex = 3;
            this.buttonReadGps.Text = "Read 1 Line of GPS Data";
            this.buttonReadGps.Click += new System.EventHandler(this.buttonReadGps_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 2000;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 138);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(240, 22);
            // 
            // FormGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.buttonReadGps);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonPort);
            this.Controls.Add(this.comboBoxPort);
            this.Menu = this.mainMenu1;
            this.Name = "FormGPS";
            this.Text = "Mobile GPS";
            this.Load += new System.EventHandler(this.FormGPS_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormGPS_Closing);
            this.ResumeLayout(false);

		}
        private ComboBox comboBoxPort;
        private Button buttonPort;
        private TextBox textBox1;
        private Button buttonReadGps;
        private System.IO.Ports.SerialPort serialPort1;
        private MainMenu mainMenu1;
        private Timer timer1;
        private StatusBar statusBar1;
	}
}
