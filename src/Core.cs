namespace DorsaVia.Windows.Forms
{
	static class Core
	{
		/// <summary>
		/// True when the screen has more than 96 dpi, e.g. 192 on a VGA handheld, where
		/// AutoScaleMode.Dpi doubles every size and the _VGA images are loaded.
		/// </summary>
		public static bool IsHighResolution
		{
			get
			{
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
					return g.DpiX > 96;
			}
		}
	}
}
