/*
 * Checks AboutForm as a user sees it: each test builds the form, shows it over the whole screen
 * through Ui.ShowFull, and reads controls by name through Ui.Find and Ui.Text. The form builds its
 * layout on its first resize, so a control found before the form is shown is not the one read
 * afterwards. Controls on the registration tab must be made visible by selecting that tab and
 * pumping messages before their visibility can be read. The cases cover the customversion codes,
 * the language tables and their fallback to English, the owner name, the sixth constructor
 * argument and entering a key, whose message boxes Ui.WithDialogs closes and reports by caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorsaVia.Windows.Forms.Tests
{
	public class AboutFormTests
	{
		/// <summary>
		/// One bitmap shared by all tests, so Assert.Same can prove that the form shows the very
		/// instance it was given.
		/// </summary>
		static readonly Image Icon = new Bitmap(32, 32);

		/// <summary>
		/// The non-empty sixth argument "123" leaves the product in its demo state, and the default
		/// user name is non-empty, so the registration tab and its key row are present.
		/// </summary>
		static AboutForm Demo(string customversion, string lang, string username = "Anna", string PL_id = "77")
		{
			return Ui.ShowFull(new AboutForm("Prod", "1.0", Icon, customversion, PL_id, "123", lang, username));
		}

		/// <summary>Shows the registration page, so the visibility of its controls can be read.</summary>
		static TabPage Registration(AboutForm form)
		{
			// A control on a tab page that is not shown reports Visible as false, so the page is
			// selected and messages run for 20 ms before anything on it is checked.
			TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
			tabs.SelectedIndex = 1;
			Ui.Pump(20);
			return tabs.TabPages[1];
		}

		[Fact]
		public void DemoFormShowsProductStateAndKeyRowInGerman()
		{
			using (AboutForm form = Demo("HDG", "DE"))
			{
				Assert.Equal("Prod", form.Text);
				Assert.Equal("Prod", Ui.Text(form, "product_label"));
				Assert.Equal("1.0", Ui.Text(form, "version_label"));
				Assert.Same(Icon, Ui.Find<PictureBox>(form, "producticon_image").Image);
				Assert.Equal("Copyright 2005-" + DateTime.Today.Year + " DorsaVia\nAlle Rechte vorbehalten.", Ui.Text(form, "copyright_label"));
				Assert.Equal("Besuchen Sie uns unter\nhttp://www.dorsavia.com", Ui.Text(form, "customversion_label"));
				Label status = Ui.Find<Label>(form, "register_label");
				Assert.Equal("Eingeschränkte Demoversion", status.Text);
				// Colours are compared by ToArgb, because Color equality also compares how the
				// colour was named, not only its value.
				Assert.Equal(Color.Red.ToArgb(), status.ForeColor.ToArgb());
				TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
				Assert.Equal(new[] { "Über", "Registrierung" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));

				Registration(form);
				Assert.Equal("Dieses Produkt wird registriert für", Ui.Text(form, "label2"));
				Assert.Equal("Anna", Ui.Text(form, "ownername_label"));
				Assert.Equal("Freischaltschlüssel:", Ui.Text(form, "label1"));
				Assert.True(Ui.Find<TextBox>(form, "regcode_textbox").Visible);
				Button enter = Ui.Find<Button>(form, "register_button");
				Assert.True(enter.Visible);
				Assert.Equal("Freischalten", enter.Text);
				// Only the end of the info text is checked, which is where the buy link for this
				// customversion sits.
				Assert.EndsWith("Freischalten.\n\nKaufen bei http://www.handango.com", Ui.Text(form, "infotext_label"));
			}
		}

		/// <summary>
		/// For PL the link ends with the PL_id that Demo passes, 77, and its host depends on the
		/// language. M2D and PG each give a fixed link, and an unknown code such as XY falls back
		/// to the default website.
		/// </summary>
		[Theory]
		[InlineData("PL", "DE", "http://Pocketland.de/77")]
		[InlineData("PL", "ES", "http://Pocketland.es/77")]
		[InlineData("PL", "IT", "http://Pocketland.it/77")]
		[InlineData("PL", "NL", "http://Pocketland.nl/77")]
		[InlineData("PL", "FR", "http://Pocketlandfrance.com/77")]
		[InlineData("M2D", "EN", "http://www.mobile2day.de")]
		[InlineData("PG", "EN", "http://www.pocketgear.com")]
		[InlineData("XY", "EN", "http://www.dorsavia.com")]
		public void BuyLinkFollowsCustomVersionAndLanguage(string customversion, string lang, string link)
		{
			using (AboutForm form = Demo(customversion, lang))
				Assert.EndsWith(" " + link, Ui.Text(form, "infotext_label"));
		}

		[Fact]
		public void UnlockedPlFormAddsPocketlandToTheWebsiteLine()
		{
			// A null sixth argument leaves the form unlocked. For PL the website line then gains a
			// second address below the default one.
			using (AboutForm form = Ui.ShowFull(new AboutForm("Prod", "1.0", Icon, "PL", "77", null, "EN", "Anna")))
			{
				Assert.Equal("Visit us at\nhttp://www.dorsavia.com\nhttp://pocketland.de", Ui.Text(form, "customversion_label"));
				Assert.Equal("Unlocked Full Version", Ui.Text(form, "register_label"));
			}
		}

		[Fact]
		public void PlOtaShowsTheLogoAndTheWebsiteInTheStatusLine()
		{
			// PL_OTA keeps one tab even in the demo state, shows the logo in place of the website
			// line, and moves the website into the status line.
			using (AboutForm form = Demo("PL_OTA", "EN"))
			{
				Assert.Single(Ui.Find<TabControl>(form, "tabControl1").TabPages);
				Assert.True(Ui.Find<PictureBox>(form, "PB_pllogo").Visible);
				Assert.False(Ui.Find<Label>(form, "customversion_label").Visible);
				Assert.Equal("Visit us at http://www.dorsavia.com", Ui.Text(form, "register_label"));
			}
		}

		[Fact]
		public void EmptyOwnerNameHidesTheKeyRowAndTellsWhereToSetIt()
		{
			// An empty owner name replaces the name with a warning and hides the whole key row,
			// because a key cannot be entered without an owner.
			using (AboutForm form = Demo("HDG", "EN", ""))
			{
				Registration(form);
				Assert.Equal("OWNERINFORMATION NOT SET!", Ui.Text(form, "ownername_label"));
				Assert.StartsWith("For registrating this product, you need to set your owner information.", Ui.Text(form, "infotext_label"));
				// The control name is passed as the failure message, so a failing check names the
				// control that was still visible.
				foreach (string name in new[] { "label2", "label1", "regcode_textbox", "register_button" })
					Assert.False(Ui.Find<Control>(form, name).Visible, name);
			}
		}

		[Theory]
		[InlineData(null, "HDG", "Unlocked Full Version")]
		[InlineData("", "HDG", "Unlocked Full Version")]
		[InlineData(" ", "PL_OTA", "Visit us at http://www.dorsavia.com")]
		public void UnlockedFormKeepsNoRegistrationTabAfterItsLayoutIsBuilt(string rpn, string customversion, string status)
		{
			// A null, empty or whitespace sixth argument each count as unlocked. The registration
			// tab is gone once the layout is built, and the status line is not red.
			using (AboutForm form = Ui.ShowFull(new AboutForm("Prod", "1.0", Icon, customversion, "77", rpn, "EN", "Anna")))
			{
				Assert.Equal(new[] { "About" }, Ui.Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
				Label line = Ui.Find<Label>(form, "register_label");
				Assert.Equal(status, line.Text);
				Assert.NotEqual(Color.Red.ToArgb(), line.ForeColor.ToArgb());
			}
		}

		[Fact]
		public void RegistrationDisabledFormShowsOnlyTheAboutTabAndNoStatusLine()
		{
			// The six-argument constructor has no key and no user name. It shows only the About
			// tab and hides the status line completely.
			using (AboutForm form = Ui.ShowFull(new AboutForm("Prod", "1.0", Icon, "HDG", "7", "EN")))
			{
				Assert.Equal("Prod", Ui.Text(form, "product_label"));
				Assert.Equal("Visit us at\nhttp://www.dorsavia.com", Ui.Text(form, "customversion_label"));
				Assert.Single(Ui.Find<TabControl>(form, "tabControl1").TabPages);
				Assert.False(Ui.Find<Label>(form, "register_label").Visible);
			}
		}

		[Fact]
		public void ResizeBuildsTheLayoutOfTheScreenOnceAndAppliesTextsAndStateAgain()
		{
			using (AboutForm form = new AboutForm("Prod", "1.0", Icon, "HDG", "7", "123", "EN", "Anna"))
			{
				// This is taken before the form is shown, so it is the control from the initial
				// layout, which the first resize replaces.
				Label first = Ui.Find<Label>(form, "product_label");
				Ui.ShowFull(form);
				Label built = Ui.Find<Label>(form, "product_label");
				Assert.NotSame(first, built);
				Assert.Equal("Prod", built.Text);
				// The portrait layout of a 240x320 screen puts the icon under the version.
				Assert.Equal(new Point(109, 52), Ui.Find<PictureBox>(form, "producticon_image").Location);
				Assert.Equal("Restricted Demo Version", Ui.Text(form, "register_label"));
				Assert.Equal(2, Ui.Find<TabControl>(form, "tabControl1").TabPages.Count);

				// A second resize must keep the same controls: the layout is built once, and later
				// resizes only apply texts and state.
				form.Height -= 10;
				Assert.Same(built, Ui.Find<Label>(form, "product_label"));
			}
		}

		/// <summary>Types the key and taps Enter; returns the captions of the message boxes shown.</summary>
		static List<string> EnterKey(AboutForm form, string key)
		{
			// Switching to the registration page first makes the button visible when PerformClick
			// is called on it.
			Registration(form);
			Ui.Find<TextBox>(form, "regcode_textbox").Text = key;
			return Ui.WithDialogs(() => Ui.Find<Button>(form, "register_button").PerformClick());
		}

		[Fact]
		public void BlankKeyIsIgnored()
		{
			using (AboutForm form = Demo("HDG", "EN"))
			{
				// A whitespace-only key opens no message box and leaves the typed text as it was.
				Assert.Empty(EnterKey(form, "   "));
				Assert.Equal("   ", Ui.Text(form, "regcode_textbox"));
			}
		}

		[Fact]
		public void WrongKeyIsRefusedThenTheBoxIsClearedAndFocused()
		{
			using (AboutForm form = Demo("HDG", "DE"))
			{
				// A refused key shows one message box, captioned in the form's language. The form
				// then clears and focuses the box, leaves RegCode empty and stays in the demo
				// state.
				Assert.Equal(new[] { "Fehlgeschlagen!" }, EnterKey(form, "12345"));
				TextBox key = Ui.Find<TextBox>(form, "regcode_textbox");
				Assert.Equal("", key.Text);
				Assert.True(key.Focused);
				Assert.Equal("", form.RegCode);
				Assert.Equal("Eingeschränkte Demoversion", Ui.Text(form, "register_label"));
			}
		}

		[Theory]
		[InlineData("EN", "About", "Registration", "Restricted Demo Version")]
		[InlineData("DE", "Über", "Registrierung", "Eingeschränkte Demoversion")]
		[InlineData("ES", "Acerca de", "Registro", "Versión de demostración limitada")]
		[InlineData("FR", "À propos", "Enregistrement", "Version de démonstration limitée")]
		[InlineData("IT", "Informazioni", "Registrazione", "Versione demo limitata")]
		[InlineData("RU", "О программе", "Регистрация", "Ограниченная демоверсия")]
		[InlineData("NL", "About", "Registration", "Restricted Demo Version")]
		public void TextsFollowTheLanguageAndFallBackToEnglish(string lang, string about, string registration, string demo)
		{
			// XY is used so that no customversion text affects the result. NL has no table, so
			// every text comes out in English.
			using (AboutForm form = Demo("XY", lang))
			{
				TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
				Assert.Equal(about, tabs.TabPages[0].Text);
				Assert.Equal(registration, tabs.TabPages[1].Text);
				Assert.Equal(demo, Ui.Text(form, "register_label"));
			}
		}

		[Fact]
		public void EveryTranslationHoldsEveryTextOfTheEnglishTable()
		{
			Func<string, string[]> keys = lang =>
			{
				// Each entry's key is the text before its first '='. Lines are split on '\n' and
				// empty ones are skipped.
				using (StreamReader reader = new StreamReader(typeof(AboutForm).Assembly.GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm." + lang)))
					return reader.ReadToEnd().Split('\n').Where(l => l.Length > 0).Select(l => l.Substring(0, l.IndexOf('='))).ToArray();
			};
			string[] english = keys("EN");
			Assert.Equal(19, english.Length);
			foreach (string lang in new[] { "DE", "ES", "FR", "IT", "RU" })
				Assert.Equal(english, keys(lang));
		}
	}
}
