using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorsaVia.Windows.Forms.Tests
{
	public class SplashTests
	{
		/// <summary>Runs work on a worker thread while this thread keeps handling messages.</summary>
		static void OnWorker(ThreadStart work)
		{
			Thread worker = new Thread(work);
			worker.Start();
			while (!worker.Join(5))
				Application.DoEvents();
		}

		[Fact]
		public void StatusFromAWorkerShowsAndAdvancesTheBarAndCloseWorksFromThere()
		{
			Image icon = new Bitmap(32, 32);
			SplashForm splash = new SplashForm(2, "Title", "Version 1", icon);
			splash.Show();
			Assert.Equal("DorsaVia\r\nTitle", Ui.Text(splash, "LBL_prodname"));
			Assert.Equal("Version 1", Ui.Text(splash, "LBL_version"));
			Assert.Equal("Copyright © 2005-" + DateTime.Today.Year, Ui.Text(splash, "LBL_copyright"));
			Assert.Same(icon, Ui.Find<PictureBox>(splash, "PB_icon").Image);
			ProgressBar bar = Ui.Find<ProgressBar>(splash, "PGB");

			OnWorker(() => splash.dUpdateStatus("Loading"));
			Assert.Equal("Loading", Ui.Text(splash, "LBL_status"));
			Assert.Equal(1, bar.Value);
			OnWorker(() => splash.dUpdateStatus("Starting"));
			Assert.Equal("Starting", Ui.Text(splash, "LBL_status"));
			Assert.Equal(2, bar.Value);

			OnWorker(() => splash.CloseSplashscreen(null, EventArgs.Empty));
			Assert.True(splash.IsDisposed);
		}
	
		[Fact]
		public void FullscreenSplashShowsTheImageAtTheTopAndBothLinesAtTheBottomEdge()
		{
			using (FullscreenSplash splash = new FullscreenSplash())
			{
				splash.SplashImage = Ui.Fill(Color.Red, 100, 100);
				// The caller sets the texts at once; the form reaches full screen after that.
				splash.Show();
				splash.SetVersionText("Version 2");
				splash.SetStatusText("Loading...");
				Ui.ShowFull(splash);
				Bitmap drawn = Ui.Draw(splash);
				Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(0, 0).ToArgb());
				// Rows below the image with text on the white background: the two 8-point lines
				// fill the last 26 or so.
				Func<int, Func<Color, bool>, bool> any = (y, test) => Enumerable.Range(0, 240).Any(x => test(drawn.GetPixel(x, y)));
				int[] inked = Enumerable.Range(100, 220).Where(y => any(y, c => c.GetBrightness() < 0.5) && any(y, c => c.ToArgb() == Color.White.ToArgb())).ToArray();
				Assert.InRange(inked.Min(), 290, 300);
				Assert.Contains(inked, y => y >= 315);
				Assert.Contains(inked, y => y >= 300 && y < 306);
			}
		}
	}
}
