using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorsaVia.Windows.Forms
{
	/// <summary>
	/// Each image setter disposes the image it replaces, unless it is given that same image again,
	/// so an image given here must not be shared or used after it is replaced.
	/// </summary>
	public class TouchIconBarItem : System.ComponentModel.Component
	{
		string title = "";
		string subtitle = "";
		Image image = null;
		Image activeImage = null;
		Image tapImage = null;
		Image iconImage = null;

		public TouchIconBarItem()
		{
		}

		public String Title
		{
			get { return title; }
			set { title = value; }
		}

		public String Subtitle
		{
			get { return subtitle; }
			set { subtitle = value; }
		}

		public Image Image
		{
			get { return image; }
			set	{ if ( image != null && image != value ) image.Dispose(); image = value; }
		}

		public Image ActiveImage
		{
			get { if ( activeImage == null ) return Image; else return activeImage; }
			set { if ( activeImage != null && activeImage != value ) activeImage.Dispose(); activeImage = value; }
		}

		public Image TapImage
		{
			// Falls back to ActiveImage, which falls back to Image.
			get { if ( tapImage == null ) return ActiveImage; else return tapImage; }
			set { if ( tapImage != null && tapImage != value ) tapImage.Dispose(); tapImage = value; }
		}

		public Image IconImage
		{
			get { return iconImage; }
			set { if ( iconImage != null && iconImage != value ) iconImage.Dispose(); iconImage = value; }
		}
	}
}
