using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorsaVia.Windows.Forms
{
	/// <summary>
	/// Each image setter disposes the image it replaces, so an image given here must not be shared
	/// or used after it is replaced.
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
			set	{ if ( image != null ) image.Dispose(); image = value; }
		}

		public Image ActiveImage
		{
			get { if ( activeImage == null ) return Image; else return activeImage; }
			set { if ( activeImage != null ) activeImage.Dispose(); activeImage = value; }
		}

		public Image TapImage
		{
			// Falls back to the stored active image, not to Image, so this is null unless a tap or
			// active image is set.
			get { if ( tapImage == null ) return activeImage; else return tapImage; }
			set { if ( tapImage != null ) tapImage.Dispose(); tapImage = value; }
		}

		public Image IconImage
		{
			get { return iconImage; }
			set { if ( iconImage != null ) iconImage.Dispose(); iconImage = value; }
		}
	}
}
