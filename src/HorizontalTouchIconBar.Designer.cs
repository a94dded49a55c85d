namespace DorsaVia.Windows.Forms
{
    partial class HorizontalTouchIconBar
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myTimer = new System.Windows.Forms.Timer();
            this.myCountdownTimer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // myTimer
            // 
            this.myTimer.Interval = 10;
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // myCountdownTimer
            // 
            this.myCountdownTimer.Tick += new System.EventHandler(this.myCountdownTimer_Tick);
            // 
            // HorizontalTouchIconBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "HorizontalTouchIconBar";
            this.Size = new System.Drawing.Size(158, 148);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HorizontalTouchIconBar_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HorizontalTouchIconBar_MouseDown);
            this.Resize += new System.EventHandler(this.HorizontalTouchIconBar_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HorizontalTouchIconBar_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HorizontalTouchIconBar_KeyDown);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.Timer myCountdownTimer;
    }
}
