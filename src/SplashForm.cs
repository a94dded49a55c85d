namespace DorsaVia.Windows.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für SplashForm.
	/// </summary>
	public class SplashForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel PNL_splash;
		private System.Windows.Forms.Panel PNL_border_left;
		private System.Windows.Forms.Panel PNL_border_right;
		private System.Windows.Forms.Panel PNL_border_bottom;
		private System.Windows.Forms.Panel PNL_main;
		private System.Windows.Forms.PictureBox PB_left;
		private System.Windows.Forms.Panel PNL_border_top;
		private System.Windows.Forms.Label LBL_rights;
		private System.Windows.Forms.Label LBL_copyright;
		private System.Windows.Forms.Label LBL_version;
		private System.Windows.Forms.Label LBL_status;
		private System.Windows.Forms.Panel PNL_progressbar;
		private System.Windows.Forms.ProgressBar PGB;
		private System.Windows.Forms.Panel PNL_progressbar_buffer_bottom;
		private System.Windows.Forms.Panel PNL_progressbar_buffer_right;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label LBL_prodname;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.PictureBox PB_icon;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// dUpdateStatus is the public way in to the private UpdateStatus and is bound to it in the
		/// constructor. It also serves as the delegate that UpdateStatus passes to Invoke.
		/// </summary>
		public delegate void DelegateUpdateStatus(string status);
		public DelegateUpdateStatus dUpdateStatus = null;

		public SplashForm(int steps,string title, string version, System.Drawing.Image icon)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			this.Text = title;
			this.LBL_prodname.Text = "DorsaVia\r\n"+title;
			this.LBL_version.Text = version;

			this.PGB.Maximum = steps;
			this.PGB.Minimum = 0;
			this.PGB.Value = 0;

			this.LBL_copyright.Text = "Copyright © 2005-"+DateTime.Today.Year;
			
			this.PB_left.Image = DorsaVia.Windows.Forms.GraphicsManagerClass.GetImage("SplashForm.verlauf",".jpg");
			// A null icon leaves PB_icon empty.
			if (icon!=null)
				this.PB_icon.Image = icon;

			this.dUpdateStatus = new DelegateUpdateStatus(UpdateStatus);
			// Uses screen bounds, not the form's client size. For example, on a 1024x768 screen
			// the 225x140 panel lands at (512-112, 384-70) = (400, 314) with integer division.
			this.PNL_splash.Location = new Point(Screen.PrimaryScreen.Bounds.Width/2 - this.PNL_splash.Width/2, Screen.PrimaryScreen.Bounds.Height/2 - this.PNL_splash.Height/2);
		}

		public void CloseSplashscreen(object sender,EventArgs e)
		{
			// Its signature matches EventHandler, so it can be attached to an event. Through
			// Invoke, WinForms calls it again on the UI thread with the form as sender and
			// EventArgs.Empty.
			if (this.InvokeRequired)
				this.Invoke(new EventHandler(CloseSplashscreen));
			else
				this.Close();
		}

		private void UpdateStatus(string status)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(this.dUpdateStatus, new Object[] {status});
			}
			else
			{
				this.LBL_status.Text = status;
				// Each call adds one step. The ProgressBar throws ArgumentOutOfRangeException once
				// Value would go above Maximum, so more than steps updates fail. Update() repaints
				// at once, even while the UI thread is busy.
				this.PGB.Value++;
				this.Update();
			}
		}
		/// <summary>
		/// This empty override means the form's background is never erased before painting.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.PNL_splash = new System.Windows.Forms.Panel();
			this.PNL_main = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.LBL_prodname = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.PB_icon = new System.Windows.Forms.PictureBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.LBL_status = new System.Windows.Forms.Label();
			this.LBL_rights = new System.Windows.Forms.Label();
			this.LBL_copyright = new System.Windows.Forms.Label();
			this.LBL_version = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PNL_progressbar = new System.Windows.Forms.Panel();
			this.PGB = new System.Windows.Forms.ProgressBar();
			this.PNL_progressbar_buffer_bottom = new System.Windows.Forms.Panel();
			this.PNL_progressbar_buffer_right = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.PB_left = new System.Windows.Forms.PictureBox();
			this.PNL_border_top = new System.Windows.Forms.Panel();
			this.PNL_border_bottom = new System.Windows.Forms.Panel();
			this.PNL_border_right = new System.Windows.Forms.Panel();
			this.PNL_border_left = new System.Windows.Forms.Panel();
			this.PNL_splash.SuspendLayout();
			this.PNL_main.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.PNL_progressbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// PNL_splash
			// 
			this.PNL_splash.BackColor = System.Drawing.Color.White;
			this.PNL_splash.Controls.Add(this.PNL_main);
			this.PNL_splash.Controls.Add(this.panel10);
			this.PNL_splash.Controls.Add(this.PB_left);
			this.PNL_splash.Controls.Add(this.PNL_border_top);
			this.PNL_splash.Controls.Add(this.PNL_border_bottom);
			this.PNL_splash.Controls.Add(this.PNL_border_right);
			this.PNL_splash.Controls.Add(this.PNL_border_left);
			this.PNL_splash.Location = new System.Drawing.Point(0, 40);
			this.PNL_splash.Name = "PNL_splash";
			this.PNL_splash.Size = new System.Drawing.Size(225, 140);
			// 
			// PNL_main
			// 
			this.PNL_main.Controls.Add(this.panel4);
			this.PNL_main.Controls.Add(this.panel3);
			this.PNL_main.Controls.Add(this.panel2);
			this.PNL_main.Controls.Add(this.LBL_status);
			this.PNL_main.Controls.Add(this.LBL_rights);
			this.PNL_main.Controls.Add(this.LBL_copyright);
			this.PNL_main.Controls.Add(this.LBL_version);
			this.PNL_main.Controls.Add(this.panel1);
			this.PNL_main.Controls.Add(this.PNL_progressbar);
			this.PNL_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PNL_main.Location = new System.Drawing.Point(68, 1);
			this.PNL_main.Name = "PNL_main";
			this.PNL_main.Size = new System.Drawing.Size(156, 138);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.LBL_prodname);
			this.panel4.Controls.Add(this.panel8);
			this.panel4.Controls.Add(this.panel7);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(41, 42);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(115, 50);
			// 
			// LBL_prodname
			// 
			this.LBL_prodname.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LBL_prodname.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.LBL_prodname.Location = new System.Drawing.Point(0, 9);
			this.LBL_prodname.Name = "LBL_prodname";
			this.LBL_prodname.Size = new System.Drawing.Size(115, 32);
			// 
			// panel8
			// 
			this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel8.Location = new System.Drawing.Point(0, 41);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(115, 9);
			// 
			// panel7
			// 
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(115, 9);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel9);
			this.panel3.Controls.Add(this.PB_icon);
			this.panel3.Controls.Add(this.panel6);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 42);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(41, 50);
			// 
			// panel9
			// 
			this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new System.Drawing.Point(32, 9);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(9, 32);
			// 
			// PB_icon
			// 
			this.PB_icon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PB_icon.Location = new System.Drawing.Point(0, 9);
			this.PB_icon.Name = "PB_icon";
			this.PB_icon.Size = new System.Drawing.Size(41, 32);
			// 
			// panel6
			// 
			this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel6.Location = new System.Drawing.Point(0, 41);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(41, 9);
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(41, 9);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 92);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(156, 6);
			// 
			// LBL_status
			// 
			this.LBL_status.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LBL_status.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.LBL_status.Location = new System.Drawing.Point(0, 98);
			this.LBL_status.Name = "LBL_status";
			this.LBL_status.Size = new System.Drawing.Size(156, 16);
			// 
			// LBL_rights
			// 
			this.LBL_rights.Dock = System.Windows.Forms.DockStyle.Top;
			this.LBL_rights.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.LBL_rights.Location = new System.Drawing.Point(0, 28);
			this.LBL_rights.Name = "LBL_rights";
			this.LBL_rights.Size = new System.Drawing.Size(156, 14);
			this.LBL_rights.Text = "DorsaVia. All rights reserved.";
			// 
			// LBL_copyright
			// 
			this.LBL_copyright.Dock = System.Windows.Forms.DockStyle.Top;
			this.LBL_copyright.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.LBL_copyright.Location = new System.Drawing.Point(0, 14);
			this.LBL_copyright.Name = "LBL_copyright";
			this.LBL_copyright.Size = new System.Drawing.Size(156, 14);
			this.LBL_copyright.Text = "Copyright (C) 2005-2007";
			// 
			// LBL_version
			// 
			this.LBL_version.Dock = System.Windows.Forms.DockStyle.Top;
			this.LBL_version.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.LBL_version.Location = new System.Drawing.Point(0, 0);
			this.LBL_version.Name = "LBL_version";
			this.LBL_version.Size = new System.Drawing.Size(156, 14);
			this.LBL_version.Text = "Version 2007 (5.5)";
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 114);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(156, 6);
			// 
			// PNL_progressbar
			// 
			this.PNL_progressbar.Controls.Add(this.PGB);
			this.PNL_progressbar.Controls.Add(this.PNL_progressbar_buffer_bottom);
			this.PNL_progressbar.Controls.Add(this.PNL_progressbar_buffer_right);
			this.PNL_progressbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_progressbar.Location = new System.Drawing.Point(0, 120);
			this.PNL_progressbar.Name = "PNL_progressbar";
			this.PNL_progressbar.Size = new System.Drawing.Size(156, 18);
			// 
			// PGB
			// 
			this.PGB.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PGB.Location = new System.Drawing.Point(0, 0);
			this.PGB.Name = "PGB";
			this.PGB.Size = new System.Drawing.Size(154, 16);
			// 
			// PNL_progressbar_buffer_bottom
			// 
			this.PNL_progressbar_buffer_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_progressbar_buffer_bottom.Location = new System.Drawing.Point(0, 16);
			this.PNL_progressbar_buffer_bottom.Name = "PNL_progressbar_buffer_bottom";
			this.PNL_progressbar_buffer_bottom.Size = new System.Drawing.Size(154, 2);
			// 
			// PNL_progressbar_buffer_right
			// 
			this.PNL_progressbar_buffer_right.Dock = System.Windows.Forms.DockStyle.Right;
			this.PNL_progressbar_buffer_right.Location = new System.Drawing.Point(154, 0);
			this.PNL_progressbar_buffer_right.Name = "PNL_progressbar_buffer_right";
			this.PNL_progressbar_buffer_right.Size = new System.Drawing.Size(2, 18);
			// 
			// panel10
			// 
			this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel10.Location = new System.Drawing.Point(59, 1);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(9, 138);
			// 
			// PB_left
			// 
			this.PB_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.PB_left.Location = new System.Drawing.Point(1, 1);
			this.PB_left.Name = "PB_left";
			this.PB_left.Size = new System.Drawing.Size(58, 138);
			// 
			// PNL_border_top
			// 
			this.PNL_border_top.BackColor = System.Drawing.Color.Black;
			this.PNL_border_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.PNL_border_top.Location = new System.Drawing.Point(1, 0);
			this.PNL_border_top.Name = "PNL_border_top";
			this.PNL_border_top.Size = new System.Drawing.Size(223, 1);
			// 
			// PNL_border_bottom
			// 
			this.PNL_border_bottom.BackColor = System.Drawing.Color.Black;
			this.PNL_border_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_border_bottom.Location = new System.Drawing.Point(1, 139);
			this.PNL_border_bottom.Name = "PNL_border_bottom";
			this.PNL_border_bottom.Size = new System.Drawing.Size(223, 1);
			// 
			// PNL_border_right
			// 
			this.PNL_border_right.BackColor = System.Drawing.Color.Black;
			this.PNL_border_right.Dock = System.Windows.Forms.DockStyle.Right;
			this.PNL_border_right.Location = new System.Drawing.Point(224, 0);
			this.PNL_border_right.Name = "PNL_border_right";
			this.PNL_border_right.Size = new System.Drawing.Size(1, 140);
			// 
			// PNL_border_left
			// 
			this.PNL_border_left.BackColor = System.Drawing.Color.Black;
			this.PNL_border_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.PNL_border_left.Location = new System.Drawing.Point(0, 0);
			this.PNL_border_left.Name = "PNL_border_left";
			this.PNL_border_left.Size = new System.Drawing.Size(1, 140);
			// 
			// SplashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.ControlBox = false;
			this.Controls.Add(this.PNL_splash);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "SplashForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.PNL_splash.ResumeLayout(false);
			this.PNL_main.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.PNL_progressbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
