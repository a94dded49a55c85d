/*
 * A white 320 by 25 header strip for dialogs, with a small stretched logo and a bold title label
 * inside five-pixel margins, above a one-pixel black bottom line. Setting Text on the control also
 * shows that string in the label.
 */
namespace DorsaVia.Windows.Forms
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class DialogHeader : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel PNL_bottom_line;
		private System.Windows.Forms.Panel PNL_sepa_left;
		private System.Windows.Forms.Panel PNL_sepa_right;
		private System.Windows.Forms.Panel PNL_sepa_top;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label LBL_text;
		private System.Windows.Forms.PictureBox PB_mwlogo;
		private System.Windows.Forms.Panel PNL_grafiksepa;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DialogHeader()
		{
			// Diese Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			// This has to run after InitializeComponent, because PB_mwlogo only exists once that
			// call has created it. The image is fetched from GraphicsManagerClass by key and
			// extension.
			this.PB_mwlogo.Image = DorsaVia.Windows.Forms.GraphicsManagerClass.GetImage("DialogHeader.logo",".gif");
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				// Keeps the label in step with base.Text, while the getter reads only base.Text.
				this.LBL_text.Text = value;
			}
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.PNL_bottom_line = new System.Windows.Forms.Panel();
            this.PNL_sepa_left = new System.Windows.Forms.Panel();
            this.PNL_sepa_right = new System.Windows.Forms.Panel();
            this.PNL_sepa_top = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LBL_text = new System.Windows.Forms.Label();
            this.PB_mwlogo = new System.Windows.Forms.PictureBox();
            this.PNL_grafiksepa = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PNL_bottom_line
            // 
            this.PNL_bottom_line.BackColor = System.Drawing.Color.Black;
            this.PNL_bottom_line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_bottom_line.Location = new System.Drawing.Point(0, 24);
            this.PNL_bottom_line.Name = "PNL_bottom_line";
            this.PNL_bottom_line.Size = new System.Drawing.Size(320, 1);
            // 
            // PNL_sepa_left
            // 
            this.PNL_sepa_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.PNL_sepa_left.Location = new System.Drawing.Point(0, 0);
            this.PNL_sepa_left.Name = "PNL_sepa_left";
            this.PNL_sepa_left.Size = new System.Drawing.Size(5, 24);
            // 
            // PNL_sepa_right
            // 
            this.PNL_sepa_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.PNL_sepa_right.Location = new System.Drawing.Point(315, 0);
            this.PNL_sepa_right.Name = "PNL_sepa_right";
            this.PNL_sepa_right.Size = new System.Drawing.Size(5, 24);
            // 
            // PNL_sepa_top
            // 
            this.PNL_sepa_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_sepa_top.Location = new System.Drawing.Point(5, 0);
            this.PNL_sepa_top.Name = "PNL_sepa_top";
            this.PNL_sepa_top.Size = new System.Drawing.Size(310, 5);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 4);
            // 
            // LBL_text
            // 
            this.LBL_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_text.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(50)))));
            this.LBL_text.Location = new System.Drawing.Point(24, 5);
            this.LBL_text.Name = "LBL_text";
            this.LBL_text.Size = new System.Drawing.Size(291, 15);
            // 
            // PB_mwlogo
            // 
            this.PB_mwlogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.PB_mwlogo.Location = new System.Drawing.Point(5, 5);
            this.PB_mwlogo.Name = "PB_mwlogo";
            this.PB_mwlogo.Size = new System.Drawing.Size(15, 15);
            this.PB_mwlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // PNL_grafiksepa
            // 
            this.PNL_grafiksepa.Dock = System.Windows.Forms.DockStyle.Left;
            this.PNL_grafiksepa.Location = new System.Drawing.Point(20, 5);
            this.PNL_grafiksepa.Name = "PNL_grafiksepa";
            this.PNL_grafiksepa.Size = new System.Drawing.Size(4, 15);
            // 
            // DialogHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LBL_text);
            this.Controls.Add(this.PNL_grafiksepa);
            this.Controls.Add(this.PB_mwlogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PNL_sepa_top);
            this.Controls.Add(this.PNL_sepa_right);
            this.Controls.Add(this.PNL_sepa_left);
            this.Controls.Add(this.PNL_bottom_line);
            this.Name = "DialogHeader";
            this.Size = new System.Drawing.Size(320, 25);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
