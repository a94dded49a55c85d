using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// WinForms under Mono wants one form at a time on one thread.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorsaVia.Windows.Forms.Tests
{
	/// <summary>
	/// What a user or the framework does to a form: find a control, let messages run, tap, paint,
	/// answer a dialog.
	/// </summary>
	static class Ui
	{
		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		public static string Text(Control root, string name)
		{
			return Find<Control>(root, name).Text;
		}

		public static void Pump(int ms)
		{
			Stopwatch watch = Stopwatch.StartNew();
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			} while (watch.ElapsedMilliseconds < ms);
		}

		/// <summary>Raises a protected On... method, as the framework does for a tap or a key.</summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
				.Invoke(control, new object[] { e });
		}

		/// <summary>
		/// Delivers a key press to the control as the message loop does: pre-processing, which
		/// handles dialog keys, then the control's own window procedure.
		/// </summary>
		public static void Key(Control control, Keys key)
		{
			Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
			if (!control.PreProcessMessage(ref message))
				typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
			Pump(20);
		}

		public static MouseEventArgs Touch(int x, int y)
		{
			return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
		}

		/// <summary>A picture of one colour.</summary>
		public static Bitmap Fill(Color color, int width, int height)
		{
			Bitmap bitmap = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bitmap))
				g.Clear(color);
			return bitmap;
		}

		public static Bitmap Draw(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}

		/// <summary>
		/// Runs action while a timer closes every form it opens, or hands it to answer; returns
		/// the captions of those forms.
		/// </summary>
		public static List<string> WithDialogs(Action action, Action<Form> answer = null)
		{
			List<string> captions = new List<string>();
			HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToList())
					{
						captions.Add(form.Text);
						if (answer != null) answer(form); else form.Close();
					}
				};
				timer.Start();
				action();
				Pump(150);
			}
			return captions;
		}

		/// <summary>Shows the form over the whole screen, as the handheld shows every form.</summary>
		public static T ShowFull<T>(T form) where T : Form
		{
			form.Show();
			form.Bounds = Screen.PrimaryScreen.Bounds;
			Pump(50);
			return form;
		}
	}
}
