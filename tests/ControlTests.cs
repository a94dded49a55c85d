/*
 * Checks the library's controls by painting them to bitmaps and testing pixel colours, since most
 * of their state shows only in what they draw. Item images are one-colour fills, so the columns of
 * a given colour show where an item lies. Taps, drags and keys are delivered through Ui.Raise and
 * Ui.Key. Ui.Pump lets the controls' timers run between steps, such as the icon bar's snap after a
 * tap or the wait before a drag reports the item it rests on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorsaVia.Windows.Forms.Tests
{
	public class ControlTests
	{
		/// <summary>
		/// The form is shown and pumped for 50 ms so that the control has a handle and its first
		/// layout and paint have run. Callers dispose the form.
		/// </summary>
		static Form Host(Control control)
		{
			Form form = new Form { ClientSize = new Size(240, 200) };
			form.Controls.Add(control);
			form.Show();
			Ui.Pump(50);
			return form;
		}

		/// <summary>The columns of row y in the colour.</summary>
		static int[] Columns(Bitmap bitmap, int y, Color color)
		{
			return Enumerable.Range(0, bitmap.Width).Where(x => bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()).ToArray();
		}

		[Fact]
		public void HeaderShowsTheLogoAndMirrorsTextInItsBoldTitle()
		{
			using (DialogHeader header = new DialogHeader())
			{
				header.Text = "Settings";
				Label title = Ui.Find<Label>(header, "LBL_text");
				Assert.Equal("Settings", title.Text);
				Assert.True(title.Font.Bold);
				Assert.NotNull(Ui.Find<PictureBox>(header, "PB_mwlogo").Image);
			}
		}

		[Fact]
		public void ImagesAreTheQvgaOnesOnThisScreenAndEachHasAVgaOneOfTwiceItsSize()
		{
			// On a 96-dpi screen Core.IsHighResolution is false, so the 15 by 15 QVGA logo is
			// loaded.
			using (DialogHeader header = new DialogHeader())
				Assert.Equal(new Size(15, 15), Ui.Find<PictureBox>(header, "PB_mwlogo").Image.Size);
			var assembly = typeof(DialogHeader).Assembly;
			string[] qvga = assembly.GetManifestResourceNames().Where(n => n.Contains("_QVGA")).ToArray();
			Assert.Equal(11, qvga.Length);
			// Each of the 11 QVGA resources needs a VGA resource under the same name with _VGA in
			// place of _QVGA, at exactly twice its width and height.
			foreach (string name in qvga)
				using (Image small = Image.FromStream(assembly.GetManifestResourceStream(name)))
				using (Image large = Image.FromStream(assembly.GetManifestResourceStream(name.Replace("_QVGA", "_VGA"))))
					Assert.Equal(new Size(small.Width * 2, small.Height * 2), large.Size);
		}

		/// <summary>
		/// Eight distinct colours, none of them white or black, so items can be told apart from the
		/// white active image and the black tap image.
		/// </summary>
		static readonly Color[] Strip = { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.Orange, Color.Purple };

		/// <summary>Eight items 60 wide on a 240 wide bar, so the strip slides; snapped on item 0.</summary>
		static HorizontalTouchIconBar Bar(List<int> changed, List<int> selected)
		{
			// Eight items of 60 make a 480-wide strip on a 240-wide bar. The 300 ms pump lets the
			// initial snap onto item 0 finish.
			HorizontalTouchIconBar bar = new HorizontalTouchIconBar { Size = new Size(240, 40), ItemWidth = 60 };
			foreach (Color color in Strip)
				bar.Items.Add(new TouchIconBarItem { Image = Ui.Fill(color, 60, 40), ActiveImage = Ui.Fill(Color.White, 60, 40), TapImage = Ui.Fill(Color.Black, 60, 40) });
			bar.ActiveItemChanged += id => changed.Add(id);
			bar.ActiveItemSelected += id => selected.Add(id);
			Host(bar);
			Ui.Pump(300);
			return bar;
		}

		[Fact]
		public void TapSelectsTheItemUnderTheFingerWhichSnapsThere()
		{
			List<int> changed = new List<int>(), selected = new List<int>();
			HorizontalTouchIconBar bar = Bar(changed, selected);
			// An item given its own image again keeps it.
			bar.Items[0].ActiveImage = bar.Items[0].ActiveImage;
			// The tapped point shows item 3 of the slid strip.
			int x = Columns(Ui.Draw(bar), 20, Strip[3]).First() + 5;

			// A press and a release at the same point count as a tap: ActiveItemChanged fires once
			// with 3, and ActiveItemSelected does not fire.
			Ui.Raise(bar, "OnMouseDown", Ui.Touch(x, 20));
			Ui.Raise(bar, "OnMouseUp", Ui.Touch(x, 20));
			Assert.Equal(new[] { 3 }, changed);
			Assert.Empty(selected);
			Assert.Equal(3, bar.ActiveID);

			// After 500 ms the snap has finished. Item 3 is drawn as its 60-column white active
			// image, with items 2 and 4 directly to its left and right.
			Ui.Pump(500);
			Bitmap snapped = Ui.Draw(bar);
			int[] active = Columns(snapped, 20, Color.White);
			Assert.Equal(60, active.Length);
			Assert.Empty(Columns(snapped, 20, Strip[3]));
			Assert.Equal(Strip[2].ToArgb(), snapped.GetPixel(active.First() - 1, 20).ToArgb());
			Assert.Equal(Strip[4].ToArgb(), snapped.GetPixel(active.Last() + 1, 20).ToArgb());

			// After a minimized host gave it no size, the strip follows a new item width.
			bar.Width = 0;
			Ui.Pump(50);
			bar.ItemWidth = 30;
			bar.Width = 240;
			Ui.Pump(300);
			// Eight items of 30 make a strip exactly 240 wide, the width of the bar, so item 7
			// lies at columns 210 to 239.
			Assert.Equal(Enumerable.Range(210, 30), Columns(Ui.Draw(bar), 20, Strip[7]));
			bar.FindForm().Dispose();
		}

		[Fact]
		public void DragFollowsTheFingerAndReportsTheItemOnceItRests()
		{
			List<int> changed = new List<int>(), selected = new List<int>();
			HorizontalTouchIconBar bar = Bar(changed, selected);
			// 30 columns into the first white column is the middle of item 0, which is the active
			// item.
			int start = Columns(Ui.Draw(bar), 20, Color.White).First() + 30;
			// An item with only its Image shows it under the finger while dragged.
			bar.Items[0].ActiveImage = null;
			bar.Items[0].TapImage = null;

			Ui.Raise(bar, "OnMouseDown", Ui.Touch(start, 20));
			// A press on the active item reports it as selected at once. Because item 0 now has
			// only its Image, that image is drawn under the finger.
			Assert.Equal(new[] { 0 }, selected);
			Assert.Equal(Strip[0].ToArgb(), Ui.Draw(bar).GetPixel(start, 20).ToArgb());
			// At x = 150 the active item becomes 5, and the item under the finger is drawn black
			// over columns 120 to 179, a slot centred on the finger. Selection is not reported
			// yet.
			Ui.Raise(bar, "OnMouseMove", Ui.Touch(150, 20));
			Assert.Equal(5, bar.ActiveID);
			Assert.Equal(Enumerable.Range(120, 60), Columns(Ui.Draw(bar), 20, Color.Black));
			Assert.Equal(new[] { 0 }, selected);

			Ui.Pump(300);
			// After the finger has rested for 300 ms, the item under it is reported as selected.
			Assert.Equal(new[] { 0, 5 }, selected);
			Ui.Raise(bar, "OnMouseUp", Ui.Touch(150, 20));
			Assert.Equal(new[] { 5 }, changed);
			bar.FindForm().Dispose();
		}

		[Fact]
		public void LeftAndRightKeysStepTheSelectionWithinTheItems()
		{
			List<int> changed = new List<int>(), selected = new List<int>();
			HorizontalTouchIconBar bar = Bar(changed, selected);
			// The button gives focus somewhere else to go, so the test shows that the arrow keys
			// move the selection rather than the focus.
			bar.FindForm().Controls.Add(new Button { Top = 100 });
			bar.Focus();
			foreach (Keys key in new[] { Keys.Right, Keys.Right, Keys.Left, Keys.Left, Keys.Left })
				Ui.Key(bar, key);
			// Left from item 0 stays at 0 and still reports it. The last step to the right is
			// likewise held at 7.
			Assert.Equal(new[] { 1, 2, 1, 0, 0 }, changed);
			Assert.True(bar.Focused);
			bar.SetID(7);
			Ui.Key(bar, Keys.Right);
			Assert.Equal(7, changed.Last());
			bar.FindForm().Dispose();
		}

		[Fact]
		public void AnnouncerCentresTheTitleWithItsShadowAndWrapsALongSubtitleBelow()
		{
			// Painted before any resize, then given no height, as in a minimized form.
			using (ModuleAnnouncer unsized = new ModuleAnnouncer { BackColor = Color.Black })
			{
				// Painting before any resize must already fill the control with BackColor, and a
				// height of 0 must not throw.
				Assert.Equal(Color.Black.ToArgb(), Ui.Draw(unsized).GetPixel(0, 0).ToArgb());
				unsized.Height = 0;
			}
			ModuleAnnouncer announcer = new ModuleAnnouncer { Size = new Size(240, 160), BackColor = Color.Black, ForeColor = Color.White };
			// The background image is drawn once at the top left. The text scan below skips only
			// that 10 by 10 corner.
			announcer.BackgroundImage = Ui.Fill(Color.Blue, 10, 10);
			Form form = Host(announcer);
			announcer.Show("Title", "A subtitle far too long for one line of this announcer, so it wraps");
			Bitmap drawn = Ui.Draw(announcer);
			Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(0, 0).ToArgb());

			List<Point> text = new List<Point>();
			for (int y = 0; y < 160; y++)
				for (int x = 0; x < 240; x++)
					if (x >= 10 || y >= 10)
						if (drawn.GetPixel(x, y).ToArgb() != Color.Black.ToArgb())
							text.Add(new Point(x, y));
			// Above the middle, the title shows both its grey shadow at 127, 127, 127 and its
			// white face.
			Assert.Contains(text, p => p.Y < 80 && drawn.GetPixel(p.X, p.Y).ToArgb() == Color.FromArgb(127, 127, 127).ToArgb());
			Assert.Contains(text, p => p.Y < 80 && drawn.GetPixel(p.X, p.Y).ToArgb() == Color.White.ToArgb());
			int[] rows = text.Where(p => p.Y >= 80).Select(p => p.Y).Distinct().ToArray();
			// Text rows below the middle spread over more than 40 pixels, so the long subtitle has
			// wrapped onto further lines.
			Assert.True(rows.Max() - rows.Min() > 40, "three lines below the middle");
			// No text lies within 6 pixels of either side, so the wrapped lines keep that margin.
			Assert.DoesNotContain(text, p => p.X < 6 || p.X >= 234);
			form.Dispose();
		}
	}
}
