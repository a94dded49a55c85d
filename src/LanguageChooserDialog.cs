/*
 * Shows a full-screen, borderless dialog where the user picks one language from up to nine
 * flag-and-name slots, and returns the choice through SelectedLanguage. The constructor runs
 * InitializeComponent, which builds every slot hidden. It then passes each requested code through
 * EnableLanguage to ActivateNext, which fills the next free slot with a flag from GetFlagImage and
 * a display name, and appends the code to langIDs. As a result, list index i always matches slot
 * i+1. The panel is shortened to the rows in use and recentered on every resize. Clicking a flag
 * or its label stores the matching code in lang and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace DorsaVia.Windows.Forms
{
    public class LanguageChooserDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// PB_n is the flag picture of slot n and LBL_n is its clickable name. Slots fill a
        /// three-by-three grid left to right, then top to bottom: columns at x 5, 82 and 159, flag
        /// rows at y 30, 92 and 154, each label one pixel below its flag.
        /// </summary>
        private PictureBox PB_1;
        /// <summary>
        /// Header strip docked to the top of PNL_main, 25 pixels high, which is why the first flag
        /// row starts at y 30.
        /// </summary>
        private DialogHeader DH;
        private LinkLabel LBL_1;
        private LinkLabel LBL_2;
        private PictureBox PB_2;
        private LinkLabel LBL_5;
        private PictureBox PB_5;
        private LinkLabel LBL_4;
        private PictureBox PB_4;
        private LinkLabel LBL_6;
        private PictureBox PB_6;
        private LinkLabel LBL_3;
        private PictureBox PB_3;
        /// <summary>
        /// Holds the header, the four frame strips and all slots; Resize centers it on screen, and
        /// the constructor shortens it to the rows in use.
        /// </summary>
        private Panel PNL_main;
        /// <summary>
        /// The four one-pixel black panels docked to each edge of PNL_main draw its border, so they
        /// follow the panel when its height changes.
        /// </summary>
        private Panel PNL_sepa_bottom;
        private Panel PNL_sepa_right;
        private Panel PNL_sepa_left;
        private Panel PNL_sepa_top;
        private PictureBox PB_8;
        private LinkLabel LBL_9;
        private PictureBox PB_9;
        private LinkLabel LBL_7;
        private PictureBox PB_7;
        private LinkLabel LBL_8;
        /// <summary>
        /// Codes in slot order, capped at nine entries; stays null when the constructor received an
        /// empty array.
        /// </summary>
        private List<string> langIDs;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Result read through SelectedLanguage; only the click handlers change it, so it stays
        /// "EN" if the form closes without a click.
        /// </summary>
        private string lang = "EN";

        /// <summary>
        /// Disposes the components container when it exists and disposing is true, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all nine slots with placeholder texts and hides them, so only slots later filled
        /// by ActivateNext appear. PNL_main starts 230 by 216, tall enough for three rows; its last
        /// label ends at y 215, just above the bottom strip. The form is maximized, borderless,
        /// DimGray, and DPI-scaled against 96 dpi, and it hooks the Load and Resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.PB_1 = new System.Windows.Forms.PictureBox();
            this.LBL_1 = new System.Windows.Forms.LinkLabel();
            this.LBL_2 = new System.Windows.Forms.LinkLabel();
            this.PB_2 = new System.Windows.Forms.PictureBox();
            this.LBL_5 = new System.Windows.Forms.LinkLabel();
            this.PB_5 = new System.Windows.Forms.PictureBox();
            this.LBL_4 = new System.Windows.Forms.LinkLabel();
            this.PB_4 = new System.Windows.Forms.PictureBox();
            this.LBL_6 = new System.Windows.Forms.LinkLabel();
            this.PB_6 = new System.Windows.Forms.PictureBox();
            this.LBL_3 = new System.Windows.Forms.LinkLabel();
            this.PB_3 = new System.Windows.Forms.PictureBox();
            this.PNL_main = new System.Windows.Forms.Panel();
            this.PB_8 = new System.Windows.Forms.PictureBox();
            this.LBL_9 = new System.Windows.Forms.LinkLabel();
            this.PB_9 = new System.Windows.Forms.PictureBox();
            this.LBL_7 = new System.Windows.Forms.LinkLabel();
            this.PB_7 = new System.Windows.Forms.PictureBox();
            this.LBL_8 = new System.Windows.Forms.LinkLabel();
            this.PNL_sepa_bottom = new System.Windows.Forms.Panel();
            this.DH = new DorsaVia.Windows.Forms.DialogHeader();
            this.PNL_sepa_top = new System.Windows.Forms.Panel();
            this.PNL_sepa_left = new System.Windows.Forms.Panel();
            this.PNL_sepa_right = new System.Windows.Forms.Panel();
            this.PNL_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // PB_1
            // 
            this.PB_1.BackColor = System.Drawing.Color.White;
            this.PB_1.Location = new System.Drawing.Point(5, 30);
            this.PB_1.Name = "PB_1";
            this.PB_1.Size = new System.Drawing.Size(66, 40);
            this.PB_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_1.Visible = false;
            this.PB_1.Click += new System.EventHandler(this.PB_1_Click);
            // 
            // LBL_1
            // 
            this.LBL_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_1.ForeColor = System.Drawing.Color.Black;
            this.LBL_1.Location = new System.Drawing.Point(5, 71);
            this.LBL_1.Name = "LBL_1";
            this.LBL_1.Size = new System.Drawing.Size(66, 20);
            this.LBL_1.TabIndex = 2;
            this.LBL_1.Text = "English";
            this.LBL_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_1.Visible = false;
            this.LBL_1.Click += new System.EventHandler(this.LBL_1_Click);
            // 
            // LBL_2
            // 
            this.LBL_2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LBL_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_2.ForeColor = System.Drawing.Color.Black;
            this.LBL_2.Location = new System.Drawing.Point(82, 71);
            this.LBL_2.Name = "LBL_2";
            this.LBL_2.Size = new System.Drawing.Size(66, 20);
            this.LBL_2.TabIndex = 4;
            this.LBL_2.Text = "Deutsch";
            this.LBL_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_2.Visible = false;
            this.LBL_2.Click += new System.EventHandler(this.LBL_2_Click);
            // 
            // PB_2
            // 
            this.PB_2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PB_2.BackColor = System.Drawing.Color.White;
            this.PB_2.Location = new System.Drawing.Point(82, 30);
            this.PB_2.Name = "PB_2";
            this.PB_2.Size = new System.Drawing.Size(66, 40);
            this.PB_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_2.Visible = false;
            this.PB_2.Click += new System.EventHandler(this.PB_2_Click);
            // 
            // LBL_5
            // 
            this.LBL_5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_5.ForeColor = System.Drawing.Color.Black;
            this.LBL_5.Location = new System.Drawing.Point(82, 133);
            this.LBL_5.Name = "LBL_5";
            this.LBL_5.Size = new System.Drawing.Size(66, 20);
            this.LBL_5.TabIndex = 7;
            this.LBL_5.Text = "Français";
            this.LBL_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_5.Visible = false;
            this.LBL_5.Click += new System.EventHandler(this.LBL_5_Click);
            // 
            // PB_5
            // 
            this.PB_5.BackColor = System.Drawing.Color.White;
            this.PB_5.Location = new System.Drawing.Point(82, 92);
            this.PB_5.Name = "PB_5";
            this.PB_5.Size = new System.Drawing.Size(66, 40);
            this.PB_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_5.Visible = false;
            this.PB_5.Click += new System.EventHandler(this.PB_5_Click);
            // 
            // LBL_4
            // 
            this.LBL_4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_4.ForeColor = System.Drawing.Color.Black;
            this.LBL_4.Location = new System.Drawing.Point(5, 133);
            this.LBL_4.Name = "LBL_4";
            this.LBL_4.Size = new System.Drawing.Size(66, 20);
            this.LBL_4.TabIndex = 10;
            this.LBL_4.Text = "Italiano";
            this.LBL_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_4.Visible = false;
            this.LBL_4.Click += new System.EventHandler(this.LBL_4_Click);
            // 
            // PB_4
            // 
            this.PB_4.BackColor = System.Drawing.Color.White;
            this.PB_4.Location = new System.Drawing.Point(5, 92);
            this.PB_4.Name = "PB_4";
            this.PB_4.Size = new System.Drawing.Size(66, 40);
            this.PB_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_4.Visible = false;
            this.PB_4.Click += new System.EventHandler(this.PB_4_Click);
            // 
            // LBL_6
            // 
            this.LBL_6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LBL_6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_6.ForeColor = System.Drawing.Color.Black;
            this.LBL_6.Location = new System.Drawing.Point(159, 133);
            this.LBL_6.Name = "LBL_6";
            this.LBL_6.Size = new System.Drawing.Size(66, 20);
            this.LBL_6.TabIndex = 13;
            this.LBL_6.Text = "Español";
            this.LBL_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_6.Visible = false;
            this.LBL_6.Click += new System.EventHandler(this.LBL_6_Click);
            // 
            // PB_6
            // 
            this.PB_6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PB_6.BackColor = System.Drawing.Color.White;
            this.PB_6.Location = new System.Drawing.Point(159, 92);
            this.PB_6.Name = "PB_6";
            this.PB_6.Size = new System.Drawing.Size(66, 40);
            this.PB_6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_6.Visible = false;
            this.PB_6.Click += new System.EventHandler(this.PB_6_Click);
            // 
            // LBL_3
            // 
            this.LBL_3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LBL_3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_3.ForeColor = System.Drawing.Color.Black;
            this.LBL_3.Location = new System.Drawing.Point(159, 71);
            this.LBL_3.Name = "LBL_3";
            this.LBL_3.Size = new System.Drawing.Size(66, 20);
            this.LBL_3.TabIndex = 16;
            this.LBL_3.Text = "Русский";
            this.LBL_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_3.Visible = false;
            this.LBL_3.Click += new System.EventHandler(this.LBL_3_Click);
            // 
            // PB_3
            // 
            this.PB_3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PB_3.BackColor = System.Drawing.Color.White;
            this.PB_3.Location = new System.Drawing.Point(159, 30);
            this.PB_3.Name = "PB_3";
            this.PB_3.Size = new System.Drawing.Size(66, 40);
            this.PB_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_3.Visible = false;
            this.PB_3.Click += new System.EventHandler(this.PB_3_Click);
            // 
            // PNL_main
            // 
            this.PNL_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.PNL_main.Controls.Add(this.PB_8);
            this.PNL_main.Controls.Add(this.LBL_9);
            this.PNL_main.Controls.Add(this.PB_9);
            this.PNL_main.Controls.Add(this.LBL_7);
            this.PNL_main.Controls.Add(this.PB_7);
            this.PNL_main.Controls.Add(this.LBL_8);
            this.PNL_main.Controls.Add(this.PB_5);
            this.PNL_main.Controls.Add(this.PNL_sepa_bottom);
            this.PNL_main.Controls.Add(this.LBL_3);
            this.PNL_main.Controls.Add(this.PB_3);
            this.PNL_main.Controls.Add(this.LBL_6);
            this.PNL_main.Controls.Add(this.DH);
            this.PNL_main.Controls.Add(this.PB_6);
            this.PNL_main.Controls.Add(this.PNL_sepa_top);
            this.PNL_main.Controls.Add(this.LBL_2);
            this.PNL_main.Controls.Add(this.LBL_4);
            this.PNL_main.Controls.Add(this.PB_2);
            this.PNL_main.Controls.Add(this.PB_1);
            this.PNL_main.Controls.Add(this.PB_4);
            this.PNL_main.Controls.Add(this.LBL_1);
            this.PNL_main.Controls.Add(this.LBL_5);
            this.PNL_main.Controls.Add(this.PNL_sepa_left);
            this.PNL_main.Controls.Add(this.PNL_sepa_right);
            this.PNL_main.Location = new System.Drawing.Point(12, 24);
            this.PNL_main.Name = "PNL_main";
            this.PNL_main.Size = new System.Drawing.Size(230, 216);
            // 
            // PB_8
            // 
            this.PB_8.BackColor = System.Drawing.Color.White;
            this.PB_8.Location = new System.Drawing.Point(82, 154);
            this.PB_8.Name = "PB_8";
            this.PB_8.Size = new System.Drawing.Size(66, 40);
            this.PB_8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_8.Visible = false;
            this.PB_8.Click += new System.EventHandler(this.PB_8_Click);
            // 
            // LBL_9
            // 
            this.LBL_9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LBL_9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_9.ForeColor = System.Drawing.Color.Black;
            this.LBL_9.Location = new System.Drawing.Point(159, 195);
            this.LBL_9.Name = "LBL_9";
            this.LBL_9.Size = new System.Drawing.Size(66, 20);
            this.LBL_9.TabIndex = 31;
            this.LBL_9.Text = "Español";
            this.LBL_9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_9.Visible = false;
            this.LBL_9.Click += new System.EventHandler(this.LBL_9_Click);
            // 
            // PB_9
            // 
            this.PB_9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PB_9.BackColor = System.Drawing.Color.White;
            this.PB_9.Location = new System.Drawing.Point(159, 154);
            this.PB_9.Name = "PB_9";
            this.PB_9.Size = new System.Drawing.Size(66, 40);
            this.PB_9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_9.Visible = false;
            this.PB_9.Click += new System.EventHandler(this.PB_9_Click);
            // 
            // LBL_7
            // 
            this.LBL_7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_7.ForeColor = System.Drawing.Color.Black;
            this.LBL_7.Location = new System.Drawing.Point(5, 195);
            this.LBL_7.Name = "LBL_7";
            this.LBL_7.Size = new System.Drawing.Size(66, 20);
            this.LBL_7.TabIndex = 30;
            this.LBL_7.Text = "Italiano";
            this.LBL_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_7.Visible = false;
            this.LBL_7.Click += new System.EventHandler(this.LBL_7_Click);
            // 
            // PB_7
            // 
            this.PB_7.BackColor = System.Drawing.Color.White;
            this.PB_7.Location = new System.Drawing.Point(5, 154);
            this.PB_7.Name = "PB_7";
            this.PB_7.Size = new System.Drawing.Size(66, 40);
            this.PB_7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB_7.Visible = false;
            this.PB_7.Click += new System.EventHandler(this.PB_7_Click);
            // 
            // LBL_8
            // 
            this.LBL_8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_8.ForeColor = System.Drawing.Color.Black;
            this.LBL_8.Location = new System.Drawing.Point(82, 195);
            this.LBL_8.Name = "LBL_8";
            this.LBL_8.Size = new System.Drawing.Size(66, 20);
            this.LBL_8.TabIndex = 29;
            this.LBL_8.Text = "Français";
            this.LBL_8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LBL_8.Visible = false;
            this.LBL_8.Click += new System.EventHandler(this.LBL_8_Click);
            // 
            // PNL_sepa_bottom
            // 
            this.PNL_sepa_bottom.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_bottom.Dock = DockStyle.Bottom;
            this.PNL_sepa_bottom.Location = new System.Drawing.Point(1, 215);
            this.PNL_sepa_bottom.Name = "PNL_sepa_bottom";
            this.PNL_sepa_bottom.Size = new System.Drawing.Size(228, 1);
            // 
            // DH
            // 
            this.DH.Dock = DockStyle.Top;
            this.DH.Location = new System.Drawing.Point(1, 1);
            this.DH.Name = "DH";
            this.DH.Size = new System.Drawing.Size(228, 25);
            this.DH.TabIndex = 1;
            // 
            // PNL_sepa_top
            // 
            this.PNL_sepa_top.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_top.Dock = DockStyle.Top;
            this.PNL_sepa_top.Location = new System.Drawing.Point(1, 0);
            this.PNL_sepa_top.Name = "PNL_sepa_top";
            this.PNL_sepa_top.Size = new System.Drawing.Size(228, 1);
            // 
            // PNL_sepa_left
            // 
            this.PNL_sepa_left.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_left.Dock = DockStyle.Left;
            this.PNL_sepa_left.Location = new System.Drawing.Point(0, 0);
            this.PNL_sepa_left.Name = "PNL_sepa_left";
            this.PNL_sepa_left.Size = new System.Drawing.Size(1, 216);
            // 
            // PNL_sepa_right
            // 
            this.PNL_sepa_right.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_right.Dock = DockStyle.Right;
            this.PNL_sepa_right.Location = new System.Drawing.Point(229, 0);
            this.PNL_sepa_right.Name = "PNL_sepa_right";
            this.PNL_sepa_right.Size = new System.Drawing.Size(1, 216);
            // 
            // LanguageChooserDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(257, 257);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_main);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "LanguageChooserDialog";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LanguageChooserDialog_Load);
            this.Resize += new EventHandler(LanguageChooserDialog_Resize);
            this.PNL_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Builds only the first flagcount slots, using the same coordinates as
        /// InitializeComponent, instead of all nine. The panel height step reads PB_1, LBL_1 and
        /// langIDs before any slot is created here, so those fields must already hold objects when
        /// this runs.
        /// </summary>
        private void InitializeComponentCustom(int flagcount)
        {
            // The header text is set here directly instead of afterwards, as the constructor does.
            this.DH = new DialogHeader();
            this.DH.Dock = DockStyle.Top;
            this.DH.Text = "Please choose your language:";
            this.DH.Size = new System.Drawing.Size(228, 25);
            
            // Frame strips are one pixel thick and docked, so their lengths follow PNL_main
            // regardless of the sizes given here.
            this.PNL_sepa_bottom = new Panel();
            this.PNL_sepa_bottom.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_bottom.Dock = DockStyle.Bottom;
            this.PNL_sepa_bottom.Size = new System.Drawing.Size(228, 1);
            this.PNL_sepa_top = new Panel();
            this.PNL_sepa_top.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_top.Dock = DockStyle.Top;
            this.PNL_sepa_top.Size = new System.Drawing.Size(228, 1);
            this.PNL_sepa_left = new Panel();
            this.PNL_sepa_left.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_left.Dock = DockStyle.Left;
            this.PNL_sepa_left.Size = new System.Drawing.Size(1, 215);
            this.PNL_sepa_right = new Panel();
            this.PNL_sepa_right.BackColor = System.Drawing.Color.Black;
            this.PNL_sepa_right.Dock = DockStyle.Right;
            this.PNL_sepa_right.Size = new System.Drawing.Size(1, 215);

            this.PNL_main = new System.Windows.Forms.Panel();
            // Layout stays suspended while controls are added and is resumed without a forced
            // layout pass after the last slot.
            this.PNL_main.SuspendLayout();
            this.PNL_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            // Removes two rows when flagcount is under four. Otherwise it removes one row when
            // langIDs holds fewer than eight entries. Each row is PB_1.Height plus LBL_1.Height.
            if (flagcount < 4)
                this.PNL_main.Height = this.PNL_main.Height - this.PB_1.Height * 2 - LBL_1.Height*2;
            else if (this.langIDs.Count < 8)
                this.PNL_main.Height = this.PNL_main.Height - this.PB_1.Height - LBL_1.Height;
            // Frame strips and header are added before any slot, so they exist even when flagcount
            // is zero.
            this.PNL_main.Controls.Add(this.PNL_sepa_bottom);
            this.PNL_main.Controls.Add(this.PNL_sepa_top);
            this.PNL_main.Controls.Add(this.PNL_sepa_left);
            this.PNL_main.Controls.Add(this.PNL_sepa_right);
            this.PNL_main.Controls.Add(this.DH);
            // Each block below adds one slot when flagcount exceeds its zero-based index, so
            // flagcount 5 builds slots 1 to 5. Values above nine build no extra slots.
            if (flagcount > 0)
            {
                this.PB_1 = new System.Windows.Forms.PictureBox();
                this.PB_1.Bounds = new System.Drawing.Rectangle(5, 30, 66, 40);
                this.PB_1.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_1.Visible = false;
                this.PB_1.Click += new System.EventHandler(this.PB_1_Click);

                this.LBL_1 = new System.Windows.Forms.LinkLabel();
                this.LBL_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_1.ForeColor = System.Drawing.Color.Black;
                this.LBL_1.Bounds = new System.Drawing.Rectangle(5, 71, 66, 20);
                this.LBL_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_1.Visible = false;
                this.LBL_1.Click += new System.EventHandler(this.LBL_1_Click);

                this.PNL_main.Controls.Add(this.PB_1);
                this.PNL_main.Controls.Add(this.LBL_1);
            }
            if (flagcount > 1)
            {
                this.PB_2 = new System.Windows.Forms.PictureBox();
                this.PB_2.Bounds = new System.Drawing.Rectangle(82, 30, 66, 40);
                this.PB_2.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_2.Visible = false;
                this.PB_2.Click += new System.EventHandler(this.PB_2_Click);

                this.LBL_2 = new System.Windows.Forms.LinkLabel();
                this.LBL_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_2.ForeColor = System.Drawing.Color.Black;
                this.LBL_2.Bounds = new System.Drawing.Rectangle(82, 71, 66, 20);
                this.LBL_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_2.Visible = false;
                this.LBL_2.Click += new System.EventHandler(this.LBL_2_Click);

                this.PNL_main.Controls.Add(this.PB_2);
                this.PNL_main.Controls.Add(this.LBL_2);
            }
            if (flagcount > 2)
            {
                this.PB_3 = new System.Windows.Forms.PictureBox();
                this.PB_3.Bounds = new System.Drawing.Rectangle(159, 30, 66, 40);
                this.PB_3.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_3.Visible = false;
                this.PB_3.Click += new System.EventHandler(this.PB_3_Click);

                this.LBL_3 = new System.Windows.Forms.LinkLabel();
                this.LBL_3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_3.ForeColor = System.Drawing.Color.Black;
                this.LBL_3.Bounds = new System.Drawing.Rectangle(159, 71, 66, 20);
                this.LBL_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_3.Visible = false;
                this.LBL_3.Click += new System.EventHandler(this.LBL_3_Click);

                this.PNL_main.Controls.Add(this.PB_3);
                this.PNL_main.Controls.Add(this.LBL_3);
            }
            if (flagcount > 3)
            {
                this.PB_4 = new System.Windows.Forms.PictureBox();
                this.PB_4.Bounds = new System.Drawing.Rectangle(5, 92, 66, 40);
                this.PB_4.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_4.Visible = false;
                this.PB_4.Click += new System.EventHandler(this.PB_4_Click);

                this.LBL_4 = new System.Windows.Forms.LinkLabel();
                this.LBL_4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_4.ForeColor = System.Drawing.Color.Black;
                this.LBL_4.Bounds = new System.Drawing.Rectangle(5, 133, 66, 20);
                this.LBL_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_4.Visible = false;
                this.LBL_4.Click += new System.EventHandler(this.LBL_4_Click);

                this.PNL_main.Controls.Add(this.PB_4);
                this.PNL_main.Controls.Add(this.LBL_4);
            }
            if (flagcount > 4)
            {
                this.PB_5 = new System.Windows.Forms.PictureBox();
                this.PB_5.Bounds = new System.Drawing.Rectangle(82, 92, 66, 40);
                this.PB_5.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_5.Visible = false;
                this.PB_5.Click += new System.EventHandler(this.PB_5_Click);

                this.LBL_5 = new System.Windows.Forms.LinkLabel();
                this.LBL_5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_5.ForeColor = System.Drawing.Color.Black;
                this.LBL_5.Bounds = new System.Drawing.Rectangle(82, 133, 66, 20);
                this.LBL_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_5.Visible = false;
                this.LBL_5.Click += new System.EventHandler(this.LBL_5_Click);

                this.PNL_main.Controls.Add(this.PB_5);
                this.PNL_main.Controls.Add(this.LBL_5);
            }
            if (flagcount > 5)
            {
                this.PB_6 = new System.Windows.Forms.PictureBox();
                this.PB_6.Bounds = new System.Drawing.Rectangle(159, 92, 66, 40);
                this.PB_6.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_6.Visible = false;
                this.PB_6.Click += new System.EventHandler(this.PB_6_Click);

                this.LBL_6 = new System.Windows.Forms.LinkLabel();
                this.LBL_6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_6.ForeColor = System.Drawing.Color.Black;
                this.LBL_6.Bounds = new System.Drawing.Rectangle(159, 133, 66, 20);
                this.LBL_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_6.Visible = false;
                this.LBL_6.Click += new System.EventHandler(this.LBL_6_Click);

                this.PNL_main.Controls.Add(this.PB_6);
                this.PNL_main.Controls.Add(this.LBL_6);
            }
            // For slots 7 to 9 the label is created before the picture, but the picture is still
            // added to PNL_main first, as in the earlier blocks.
            if (flagcount > 6)
            {
                this.LBL_7 = new System.Windows.Forms.LinkLabel();
                this.LBL_7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_7.ForeColor = System.Drawing.Color.Black;
                this.LBL_7.Bounds = new System.Drawing.Rectangle(5, 195, 66, 20);
                this.LBL_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_7.Visible = false;
                this.LBL_7.Click += new System.EventHandler(this.LBL_7_Click);

                this.PB_7 = new System.Windows.Forms.PictureBox();
                this.PB_7.Bounds = new System.Drawing.Rectangle(5, 154, 66, 40);
                this.PB_7.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_7.Visible = false;
                this.PB_7.Click += new System.EventHandler(this.PB_7_Click);

                this.PNL_main.Controls.Add(this.PB_7);
                this.PNL_main.Controls.Add(this.LBL_7);
            }
            if (flagcount > 7)
            {
                this.LBL_8 = new System.Windows.Forms.LinkLabel();
                this.LBL_8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_8.ForeColor = System.Drawing.Color.Black;
                this.LBL_8.Bounds = new System.Drawing.Rectangle(82, 195, 66, 20);
                this.LBL_8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_8.Visible = false;
                this.LBL_8.Click += new System.EventHandler(this.LBL_8_Click);

                this.PB_8 = new System.Windows.Forms.PictureBox();
                this.PB_8.Bounds = new System.Drawing.Rectangle(82, 154, 66, 40);
                this.PB_8.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_8.Visible = false;
                this.PB_8.Click += new System.EventHandler(this.PB_8_Click);

                this.PNL_main.Controls.Add(this.PB_8);
                this.PNL_main.Controls.Add(this.LBL_8);
            }
            if (flagcount > 8)
            {
                this.LBL_9 = new System.Windows.Forms.LinkLabel();
                this.LBL_9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                this.LBL_9.ForeColor = System.Drawing.Color.Black;
                this.LBL_9.Bounds = new System.Drawing.Rectangle(159, 195, 66, 20);
                this.LBL_9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.LBL_9.Visible = false;
                this.LBL_9.Click += new System.EventHandler(this.LBL_9_Click);

                this.PB_9 = new System.Windows.Forms.PictureBox();
                this.PB_9.Bounds = new System.Drawing.Rectangle(159, 154, 66, 40);
                this.PB_9.SizeMode = PictureBoxSizeMode.StretchImage;
                this.PB_9.Visible = false;
                this.PB_9.Click += new System.EventHandler(this.PB_9_Click);

                this.PNL_main.Controls.Add(this.PB_9);
                this.PNL_main.Controls.Add(this.LBL_9);
            }

            this.PNL_main.ResumeLayout(false);
      
            // Form-level settings mirror InitializeComponent, except that no ClientSize or
            // AutoScroll is set.
            this.SuspendLayout();
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ControlBox = false;
            this.WindowState = FormWindowState.Maximized;
            // Hooks the same Load and Resize handlers that InitializeComponent hooks.
            this.Load += new System.EventHandler(this.LanguageChooserDialog_Load);
            this.Resize += new EventHandler(LanguageChooserDialog_Resize);
            this.Controls.Add(this.PNL_main);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Returns the code of the clicked slot, or "EN" when no slot was clicked or the clicked
        /// slot had no code.
        /// </summary>
        public string SelectedLanguage
        { get { return lang; } }

        /// <summary>
        /// langIDs must not be null, because its Length is read first. An empty array skips
        /// InitializeComponent, so no controls are built, and the form closes as soon as it is
        /// loaded. SelectedLanguage then stays "EN".
        /// </summary>
        public LanguageChooserDialog(string[] langIDs)
        {
            if (langIDs.Length > 0)
            {
                // Every slot must exist before EnableLanguage runs, because ActivateNext writes to
                // the fields of the next slot without creating it.
                InitializeComponent();

                // The designer setup leaves the header without text, so it is set here.
                this.DH.Text = "Please choose language:";
                // The list is created only on this path. The click handlers' null check covers the
                // empty-array path.
                this.langIDs = new List<string>();
                // Codes are taken in array order, so the first recognized code lands in the
                // top-left slot.
                for (int i = 0; i < langIDs.Length; i++)
                    EnableLanguage(langIDs[i]);
                // Shrinks the 216-pixel panel to the rows in use; each row is 40 + 20 = 60 pixels.
                // For example, 2 codes give 216 − 120 = 96 and 5 codes give 216 − 60 = 156, while
                // 7 or more keep 216.
                if (this.langIDs.Count < 4)
                    this.PNL_main.Height = this.PNL_main.Height - this.PB_1.Height * 2 - LBL_1.Height*2;
                else if (this.langIDs.Count < 7)
                    this.PNL_main.Height = this.PNL_main.Height - this.PB_1.Height - LBL_1.Height;
                
            }
            else
                this.Load += delegate { this.Close(); };
        }

        /// <summary>
        /// Maps a recognized code to its display name and fills a slot. The match is exact and
        /// case-sensitive, so an unknown code such as "en" or "PL" is skipped and uses no slot. A
        /// repeated code fills another slot each time.
        /// </summary>
        private void EnableLanguage(string langID)
        {
            switch (langID)
            {
                case "EN": ActivateNext("EN", "English"); break;
                case "DE": ActivateNext("DE", "Deutsch"); break;
                case "RU": ActivateNext("RU", "Русский"); break;
                case "FR": ActivateNext("FR", "Français"); break;
                case "IT": ActivateNext("IT", "Italiano"); break;
                case "ES": ActivateNext("ES", "Español"); break;
                case "NL": ActivateNext("NL", "Nederland"); break;
                case "DK": ActivateNext("DK", "Dansk"); break;
            }
        }

        /// <summary>
        /// Loads the flag for a code through GraphicsManagerClass with the ".jpg" extension. Any
        /// code outside the listed ones falls back to the English flag.
        /// </summary>
        private Image GetFlagImage(string langID)
        {
            switch (langID)
            {
                case "EN": return GraphicsManagerClass.GetImage("LanguageChooser.EN", ".jpg"); 
                case "DE": return GraphicsManagerClass.GetImage("LanguageChooser.DE", ".jpg"); 
                case "RU": return GraphicsManagerClass.GetImage("LanguageChooser.RU", ".jpg"); 
                case "FR": return GraphicsManagerClass.GetImage("LanguageChooser.FR", ".jpg"); 
                case "IT": return GraphicsManagerClass.GetImage("LanguageChooser.IT", ".jpg"); 
                case "ES": return GraphicsManagerClass.GetImage("LanguageChooser.ES", ".jpg"); 
                case "NL": return GraphicsManagerClass.GetImage("LanguageChooser.NL", ".jpg"); 
                case "DK": return GraphicsManagerClass.GetImage("LanguageChooser.DK", ".jpg"); 
                default: return GraphicsManagerClass.GetImage("LanguageChooser.EN", ".jpg"); 
            }
        }

        /// <summary>
        /// Uses the number of codes already recorded as the zero-based index of the slot to fill.
        /// It then records the code, so the slot number and list position stay paired. For example,
        /// input {"DE", "XX", "FR"} puts DE in slot 1, skips XX in EnableLanguage, and puts FR in
        /// slot 2, so clicking slot 2 yields "FR".
        /// </summary>
        private void ActivateNext(string ID, string name)
        {
            // When Count is already 9, no case matches and no slot changes.
            switch (this.langIDs.Count)
            { 
                case 0: 
                    this.PB_1.Image = this.GetFlagImage(ID); 
                    this.PB_1.Visible = true;
                    this.LBL_1.Visible = true;
                    this.LBL_1.Text = name;
                    break;
                case 1: 
                    this.PB_2.Image = this.GetFlagImage(ID);
                    this.PB_2.Visible = true;
                    this.LBL_2.Visible = true;
                    this.LBL_2.Text = name;
                    break;
                case 2: 
                    this.PB_3.Image = this.GetFlagImage(ID);
                    this.PB_3.Visible = true;
                    this.LBL_3.Visible = true;
                    this.LBL_3.Text = name;
                    break;
                case 3: 
                    this.PB_4.Image = this.GetFlagImage(ID);
                    this.PB_4.Visible = true;
                    this.LBL_4.Visible = true;
                    this.LBL_4.Text = name;
                    break;
                case 4: 
                    this.PB_5.Image = this.GetFlagImage(ID);
                    this.PB_5.Visible = true;
                    this.LBL_5.Visible = true;
                    this.LBL_5.Text = name;
                    break;
                case 5: 
                    this.PB_6.Image = this.GetFlagImage(ID);
                    this.PB_6.Visible = true;
                    this.LBL_6.Visible = true;
                    this.LBL_6.Text = name;
                    break;
                case 6: 
                    this.PB_7.Image = this.GetFlagImage(ID);
                    this.PB_7.Visible = true;
                    this.LBL_7.Visible = true;
                    this.LBL_7.Text = name;
                    break;
                case 7: 
                    this.PB_8.Image = this.GetFlagImage(ID); 
                    this.PB_8.Visible = true;
                    this.LBL_8.Visible = true;
                    this.LBL_8.Text = name;
                    break;
                case 8: 
                    this.PB_9.Image = this.GetFlagImage(ID);
                    this.PB_9.Visible = true;
                    this.LBL_9.Visible = true;
                    this.LBL_9.Text = name;
                    break;
            }
            // The cap keeps the list from growing past the nine slots; a tenth call neither shows
            // anything nor records its code.
            if (this.langIDs.Count < 9)
                this.langIDs.Add(ID); 
        }

        /// <summary>
        /// Centers the panel on the primary screen rather than on the form, using integer division.
        /// For example, a 1024 by 768 screen and a 230 by 96 panel give location (512 − 115, 384 −
        /// 48) = (397, 336).
        /// </summary>
        private void LanguageChooserDialog_Resize(object sender, EventArgs e)
        {
            // Uses PNL_main's current size, so the height set in the constructor must be final
            // before this runs.
            this.PNL_main.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - PNL_main.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - PNL_main.Height / 2);
        }

        /// <summary>
        /// Plays a sound built from the embedded resource stream each time the form loads.
        /// </summary>
        private void LanguageChooserDialog_Load(object sender, System.EventArgs e)
        {   
            Sound s = new Sound(Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._sounds.Dim.wav"));
            s.Play();
        }

        /// <summary>
        /// Picks the code at list index 0 for slot 1 when the list has at least one entry,
        /// otherwise falls back to "EN", then closes the form. The other eight picture handlers
        /// follow the same pattern with their own index.
        /// </summary>
        private void PB_1_Click(object sender, System.EventArgs e)
        {
            // The count check guards against indexing past the list, for example if a hidden slot
            // receives a click.
            if (langIDs != null && langIDs.Count >= 1)
                lang = langIDs[0];
            else
                lang = "EN";
            // Closing ends the dialog; callers read SelectedLanguage afterwards.
            Close(); 
        }

        /// <summary>
        /// Slot 2 maps to list index 1 and needs at least two recorded codes.
        /// </summary>
        private void PB_2_Click(object sender, System.EventArgs e)
        {
            if (langIDs != null && langIDs.Count >= 2)
                lang = langIDs[1];
            else
                lang = "EN";
            Close();
        }

        /// <summary>
        /// Slot 3 maps to list index 2 and needs at least three recorded codes.
        /// </summary>
        private void PB_3_Click(object sender, System.EventArgs e) 
        {
            if (langIDs != null && langIDs.Count >= 3)
                lang = langIDs[2];
            else
                lang = "EN";
            Close(); 
        }

        /// <summary>
        /// Slot 4 maps to list index 3 and needs at least four recorded codes.
        /// </summary>
        private void PB_4_Click(object sender, System.EventArgs e)
        {
            if (langIDs != null && langIDs.Count >= 4)
                lang = langIDs[3];
            else
                lang = "EN"; 
            Close(); 
        }

        /// <summary>
        /// Slot 5 maps to list index 4 and needs at least five recorded codes.
        /// </summary>
        private void PB_5_Click(object sender, System.EventArgs e)
        {
            if (langIDs != null && langIDs.Count >= 5)
                lang = langIDs[4];
            else
                lang = "EN";
            Close();
        }

        /// <summary>
        /// Slot 6 maps to list index 5 and needs at least six recorded codes.
        /// </summary>
        private void PB_6_Click(object sender, System.EventArgs e) 
        { 
            if (langIDs != null && langIDs.Count >= 6)
                lang = langIDs[5];
            else
                lang = "EN";
            Close();
        }

        /// <summary>
        /// Slot 7 maps to list index 6 and needs at least seven recorded codes.
        /// </summary>
        private void PB_7_Click(object sender, System.EventArgs e)
        {
            if (langIDs != null && langIDs.Count >= 7)
                lang = langIDs[6];
            else
                lang = "EN"; 
            Close();
        }

        /// <summary>
        /// Slot 8 maps to list index 7 and needs at least eight recorded codes.
        /// </summary>
        private void PB_8_Click(object sender, System.EventArgs e) 
        {
            if (langIDs != null && langIDs.Count >= 8)
                lang = langIDs[7];
            else
                lang = "EN"; 
            Close(); 
        }

        /// <summary>
        /// Slot 9 maps to list index 8 and needs the list to be full at nine codes.
        /// </summary>
        private void PB_9_Click(object sender, System.EventArgs e) 
        {
            if (langIDs != null && langIDs.Count >= 9)
                lang = langIDs[8];
            else
                lang = "EN"; 
            Close(); 
        }

        /// <summary>
        /// Each label handler forwards to the picture handler of the same slot, so clicking the
        /// name and clicking the flag give the same result.
        /// </summary>
        private void LBL_1_Click(object sender, System.EventArgs e)
        {
            this.PB_1_Click(sender, e);
        }

        private void LBL_2_Click(object sender, System.EventArgs e)
        {
            this.PB_2_Click(sender, e);
        }

        private void LBL_3_Click(object sender, System.EventArgs e)
        {
            this.PB_3_Click(sender, e);
        }

        private void LBL_4_Click(object sender, System.EventArgs e)
        {
            this.PB_4_Click(sender, e);
        }

        private void LBL_5_Click(object sender, System.EventArgs e)
        {
            this.PB_5_Click(sender, e);
        }

        private void LBL_6_Click(object sender, System.EventArgs e)
        {
            this.PB_6_Click(sender, e);
        }

        private void LBL_7_Click(object sender, System.EventArgs e)
        {
            this.PB_7_Click(sender, e);
        }

        private void LBL_8_Click(object sender, System.EventArgs e)
        {
            this.PB_8_Click(sender, e);
        }

        private void LBL_9_Click(object sender, System.EventArgs e)
        {
            this.PB_9_Click(sender, e);
        }

    }
}
