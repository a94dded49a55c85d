using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DorsaVia.Windows.Forms.Example
{
	/// <summary>
	/// Uses the library as a caller would: a splash while loading, a language choice, then a main
	/// form with the header, the announcer and the icon bar, and menu items for About and a splash.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			string[] steps = { "Loading settings...", "Loading modules...", "Ready" };
			SplashForm splash = new SplashForm(steps.Length, "Example", "Version 1.0", Picture(Color.SteelBlue, 32, 32));
			splash.Shown += delegate
			{
				new Thread(() =>
				{
					foreach (string step in steps)
					{
						Thread.Sleep(500);
						splash.dUpdateStatus(step);
					}
					splash.CloseSplashscreen(null, EventArgs.Empty);
				}).Start();
			};
			Application.Run(splash);

			string lang;
			using (LanguageChooserDialog chooser = new LanguageChooserDialog(new[] { "EN", "DE", "ES", "FR", "IT", "RU" }))
			{
				chooser.ShowDialog();
				lang = chooser.SelectedLanguage;
			}
			Application.Run(new MainForm(lang));
		}

		public static Image Picture(Color color, int width, int height)
		{
			Bitmap picture = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(picture))
				g.Clear(color);
			return picture;
		}
	}

	class MainForm : Form
	{
		string lang;

		public MainForm(string lang)
		{
			this.lang = lang;
			Text = "Example";
			WindowState = FormWindowState.Maximized;

			DialogHeader header = new DialogHeader { Text = "Modules", Dock = DockStyle.Top };
			ModuleAnnouncer announcer = new ModuleAnnouncer { Dock = DockStyle.Fill, BackColor = Color.Black, ForeColor = Color.White };
			HorizontalTouchIconBar bar = new HorizontalTouchIconBar { Dock = DockStyle.Bottom, Height = 60, ItemWidth = 60 };
			string[] titles = { "Mail", "Calendar", "Contacts", "Notes", "Tasks" };
			Color[] colors = { Color.SteelBlue, Color.SeaGreen, Color.Goldenrod, Color.IndianRed, Color.MediumPurple };
			for (int i = 0; i < titles.Length; i++)
				bar.Items.Add(new TouchIconBarItem
				{
					Title = titles[i],
					Subtitle = "Tap or drag the icons below to choose the module " + titles[i],
					Image = Program.Picture(colors[i], 60, 60),
					ActiveImage = Program.Picture(ControlPaint.Light(colors[i]), 60, 60)
				});
			bar.ActiveItemChanged += id => announcer.Show(bar.Items[id].Title, bar.Items[id].Subtitle);

			// The control added last is docked first: the header and the bar take their edges,
			// the announcer fills the rest.
			Controls.Add(announcer);
			Controls.Add(bar);
			Controls.Add(header);
			announcer.Show(titles[0], bar.Items[0].Subtitle);

			Menu = new MainMenu();
			Menu.MenuItems.Add("About", delegate { ShowAbout(); });
			Menu.MenuItems.Add("Splash", delegate { ShowSplash(); });
		}

		void ShowAbout()
		{
			using (AboutForm about = new AboutForm("Example", "Version 1.0", Program.Picture(Color.SteelBlue, 32, 32), "", "", "1001", lang, Environment.UserName))
			{
				// Shown full screen as the handheld shows every form; the layout is built on the
				// first Resize.
				about.WindowState = FormWindowState.Maximized;
				about.ShowDialog();
			}
		}

		void ShowSplash()
		{
			FullscreenSplash splash = new FullscreenSplash();
			splash.SplashImage = Program.Picture(Color.SteelBlue, 240, 200);
			splash.Click += delegate { splash.Close(); };
			splash.Show();
			splash.SetVersionText("Version 1.0");
			splash.SetStatusText("Tap to close");
		}
	}
}
