/*
 * Shows a borderless, maximized splash window whose status line can be updated while it is up.
 * Every paint composes the frame in an offscreen bitmap: a white fill, the splash image at the
 * top-left corner, then the version and status text at the bottom-left in small monospace. That
 * bitmap is then copied to the screen. Each text setter repaints at once, and SplashImage must be
 * set before the first paint because it is drawn without a null check.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorsaVia.Windows.Forms
{
	public class FullscreenSplash : Form
	{
		/// <summary>
		/// Offscreen frame buffer; the form owns it and frees it in Dispose.
		/// </summary>
		Image offi = null;
		Image splashImage = null;
		string versionText = "";
		string statusText = "";

		public FullscreenSplash()
		{
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.None;
			this.WindowState = FormWindowState.Maximized;
			this.BackColor = Color.White;
			this.ForeColor = Color.Black;
			// The buffer is made by OnPaint, at the size the form is shown at.
		}

		protected override void Dispose( bool disposing )
		{
			if ( offi != null )
				offi.Dispose();
			base.Dispose (disposing);
		}

		public Image SplashImage
		{
			get { return splashImage; }
			set { splashImage = value; }
		}

		public void SetVersionText(string text)
		{
			versionText = text;
			// Refresh paints synchronously, so the new text shows before this call returns.
			this.Refresh();
		}

		public void SetStatusText(string text)
		{
			statusText = text;
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Made anew when the form has changed size since, e.g. when it is maximized after the
			// first paint.
			if ( offi == null || offi.Size != this.Size )
			{
				if ( offi != null )
					offi.Dispose();
				offi = new Bitmap(this.Width, this.Height);
			}
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(offi);
			g.Clear(this.BackColor);
			g.DrawImage(splashImage, 0, 0);

            if ( versionText.Length > 0 || statusText.Length > 0 )
            {
                Font font = new Font(System.Drawing.FontFamily.GenericMonospace, 8.0F, System.Drawing.FontStyle.Regular);
                SolidBrush brush = new SolidBrush(this.ForeColor);
                SizeF versionSize = g.MeasureString(versionText, font);
                SizeF statusSize = g.MeasureString(statusText, font);
                // Version text sits directly above the status line; e.g. with 13 px lines on a 768
                // px form, version is drawn at y 742 and status at y 755.
                if ( statusText.Length > 0 )
                {
                    g.DrawString(versionText, font, brush, 0.0F, this.Height - statusSize.Height - versionSize.Height);
                    g.DrawString(statusText, font, brush, 0.0F, this.Height - statusSize.Height);
                }
                else
                {
                    g.DrawString(versionText, font, brush, 0.0F, this.Height - versionSize.Height);
                }
                font.Dispose();
                brush.Dispose();
            }
			// Copied in one draw so the form never shows a half-drawn frame.
			e.Graphics.DrawImage(offi, 0, 0);
			g.Dispose();
		}

		/// <summary>
		/// Left empty so the background is not erased before OnPaint covers it, which would
		/// flicker.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
	}
}
