using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaVia.Windows.Forms
{
    /// <summary>
    /// This class can be used to make large alert messages.
    /// </summary>
    public partial class ModuleAnnouncer : UserControl
    {
        private string title = "";
        private string subTitle = "";
        private Image i_bg = null;

        /// <summary>
        /// Construct a new ModuleAnnouncer.
        /// </summary>
        public ModuleAnnouncer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Message Title
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
            }
        }

        /// <summary>
        /// Message Subtitle
        /// </summary>
        public string Subtitle
        {
            get
            {
                return subTitle;
            }

            set
            {
                // Stored trimmed; a null value throws on Trim.
                subTitle = value.Trim();
            }
        }

        /// <summary>
        /// Shadow color of message
        /// </summary>
        private Color ShadowColor
        {
            get
            {
                // Each channel is the average of the fore and back colours. For example, a white
                // foreground (255) on black (0) gives 127, a mid grey.
                int r_halfway = (this.ForeColor.R + this.BackColor.R) / 2;
                int g_halfway = (this.ForeColor.G + this.BackColor.G) / 2;
                int b_halfway = (this.ForeColor.B + this.BackColor.B) / 2;
                return System.Drawing.Color.FromArgb(r_halfway, g_halfway, b_halfway);
            }
        }

        /// <summary>
        /// BackgroundImage.  This will override the normal BackgroundImage mechanism to allow for double buffering.
        /// </summary>
        public Image BackgroundImage
        {
            get { return i_bg; }
            set { i_bg = value; }
        }

        /// <summary>
        /// Draws everything into myImage first and copies it to the screen in one call. myImage is
        /// made here at the current size, and dropped by the Resize handler.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (myImage == null)
                myImage = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(myImage);
            SolidBrush brush = new SolidBrush(this.ForeColor);
            SolidBrush shadowBrush = new SolidBrush(ShadowColor);

            // regular "BackgroundImage"
            g.Clear(this.BackColor);
            if (i_bg != null)
                g.DrawImage(i_bg, 0, 0);

            // [Insert Title Here]
            Font font = new Font(FontFamily.GenericSansSerif, 15.0F, FontStyle.Bold);
            // The title sits with its bottom edge at the vertical centre, so the subtitle can
            // start at Height / 2.
            SizeF size = g.MeasureString(Title, font);

            /* apply a shadow to the title */
            g.DrawString(
                Title,
                font,
                shadowBrush,
                (this.Width - size.Width) / 2f + 1f,
                (this.Height / 2 - size.Height) + 1);

            /* then apply the title */
            g.DrawString(
                Title,
                font,
                brush,
                (this.Width - size.Width) / 2.0F,
                (this.Height / 2 - size.Height));

            // we need to try to keep 95% of the width
            int width = (int)(this.Width * 0.95);
            font.Dispose();
            font = new Font(FontFamily.GenericSansSerif, 11.0F, FontStyle.Regular);

            /* if we CANT fit it, do a WRAP-AROUND */
            if (g.MeasureString(subTitle, font).Width > width)
            {
                int height = this.Height / 2;
                string[] chunks = subTitle.Split(' ');
                string line = "";
                for (int i = 0; i < chunks.Length; i++)
                {
                    // Line carries a trailing space, so the test measures the candidate text as it
                    // would be appended.
                    if (g.MeasureString(line + chunks[i], font).Width >= width)
                    {
                        // Trim before measuring, so the trailing space doesn't push the centred
                        // line to the left.
                        line = line.Trim();
                        size = g.MeasureString(line, font);
                        g.DrawString(
                            line,
                            font,
                            brush,
                            (this.Width - size.Width) / 2f,
                            height);

                        // Each drawn line moves the next one down by its own measured height.
                        height += (int)size.Height;
                        line = chunks[i] + " ";
                    }
                    else
                        line = line + chunks[i] + " ";
                }

                // Draw whatever words are left after the loop; without this the last line is lost.
                line = line.Trim();
                size = g.MeasureString(line, font);
                g.DrawString(
                    line,
                    font,
                    brush,
                    (this.Width - size.Width) / 2f,
                    height);
            }
            else
            {
                /* but if we CAN fit it, then just draw it in the center */
                size = g.MeasureString(Subtitle, font);
                g.DrawString(
                    Subtitle,
                    font,
                    brush,
                    (this.Width - size.Width) / 2.0F,
                    (this.Height / 2));
            }

            e.Graphics.DrawImage(myImage, 0, 0);
            font.Dispose();
            brush.Dispose();
            shadowBrush.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Left empty because OnPaint clears the whole buffer itself. Erasing here as well would
        /// make the control flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing, we'll paint in OnPaint...
        }

        public void Show(string Title, string Subtitle)
        {
            this.Title = Title;
            this.Subtitle = Subtitle;

            // Repaint so the new text shows even if the control is already visible.
            this.Invalidate();
            base.Show();
        }

        private Image myImage = null;
        private void ModuleAnnouncer_Resize(object sender, EventArgs e)
        {
            // Release the old buffer; OnPaint makes one that matches the new size. A size of zero,
            // as in a minimized form, has none.
            if (myImage != null)
                myImage.Dispose();

            myImage = null;
        }
    }
}
