using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorsaVia.Windows.Forms.Tests
{
	public class LanguageChooserTests
	{
		/// <summary>Shows the dialog, notes what it shows, then taps the named control.</summary>
		static string Choose(string[] codes, string tap, out string[] cells, out Rectangle panel)
		{
			string[] shown = null;
			Rectangle bounds = Rectangle.Empty;
			using (LanguageChooserDialog dialog = new LanguageChooserDialog(codes))
			{
				Ui.WithDialogs(() => dialog.ShowDialog(), form =>
				{
					// Shown full screen, as the handheld shows it.
					form.Bounds = Screen.PrimaryScreen.Bounds;
					// A cell counts only when both its label and its flag are visible.
					// Substring(4) strips "LBL_" to reach the matching "PB_" name.
					shown = Enumerable.Range(1, 9).Select(i => Ui.Find<Control>(form, "LBL_" + i))
						.Where(l => l.Visible && Ui.Find<Control>(form, "PB_" + l.Name.Substring(4)).Visible).Select(l => l.Text).ToArray();
					bounds = Ui.Find<Panel>(form, "PNL_main").Bounds;
					if (tap == null)
						form.Close();
					else
						Ui.Raise(Ui.Find<Control>(form, tap), "OnClick", EventArgs.Empty);
				});
				cells = shown;
				panel = bounds;
				return dialog.SelectedLanguage;
			}
		}

		[Fact]
		public void TapOnANameReturnsItsCodeFromTheKnownCodesInOrder()
		{
			string[] cells;
			Rectangle panel;
			// The unknown "XX" is dropped and the order kept, so the second cell is RU.
			Assert.Equal("RU", Choose(new[] { "DE", "XX", "RU", "EN" }, "LBL_2", out cells, out panel));
			Assert.Equal(new[] { "Deutsch", "Русский", "English" }, cells);
			// Three cells make a panel 96 high, centred on the 240x320 screen.
			Assert.Equal(96, panel.Height);
			Assert.Equal(new Point((240 - panel.Width) / 2, (320 - 96) / 2), panel.Location);
		}

		[Theory]
		[InlineData(new[] { "EN", "DE", "RU", "FR", "IT" }, 156, "PB_5", "IT")]
		[InlineData(new[] { "EN", "DE", "RU", "FR", "IT", "ES", "NL", "DK", "DE", "ES" }, 216, "PB_9", "DE")]
		public void TapOnAFlagReturnsItsCodeAndThePanelHasTheRowsInUse(string[] codes, int height, string flag, string code)
		{
			string[] cells;
			Rectangle panel;
			Assert.Equal(code, Choose(codes, flag, out cells, out panel));
			Assert.Equal(Math.Min(codes.Length, 9), cells.Length);
			Assert.Equal(height, panel.Height);
		}

		[Fact]
		public void NothingTappedGivesEnglish()
		{
			string[] cells;
			Rectangle panel;
			// Closing without a tap gives EN even when only FR was offered.
			Assert.Equal("EN", Choose(new[] { "FR" }, null, out cells, out panel));
			Assert.Equal(new[] { "Français" }, cells);

			// With no codes the dialog closes by itself.
			using (LanguageChooserDialog none = new LanguageChooserDialog(new string[0]))
			{
				Assert.Empty(Ui.WithDialogs(() => none.ShowDialog()));
				Assert.Equal("EN", none.SelectedLanguage);
			}
		}
	}
}
