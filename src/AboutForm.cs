/*
 * Shows an about box with the product name, version, icon and vendor text and, for a locked
 * product, a key-entry tab whose input is checked against a code computed from the owner name and
 * RPN. The control fields are built by one of several layout methods that each recreate every
 * control. The constructors build the portrait layout, and AboutForm_Resize disposes the controls
 * and rebuilds the layout that fits the screen's shape whenever that shape changes. After each
 * rebuild RedesignForm reapplies texts, images and tab removal, then calls RearrangeForm, which
 * sets the registered or demo view from RPN, customversion and username. RearrangeForm also runs
 * on GotFocus and after a correct key, which clears RPN and puts the code in RegCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaVia.Windows.Forms
{
	/// <summary>
	/// Display state is kept in the private fields below, not in the controls, because the controls
	/// are replaced on each orientation change and must be refilled from these fields. RegCode is
	/// the only public result.
	/// </summary>
	public class AboutForm : Form
	{
		#region variables
		/// <summary>
		/// Icon passed in by the caller, kept so that each rebuilt producticon_image can be given
		/// it again.
		/// </summary>
		private Image prodiconimage;
		/// <summary>
		/// Long version text, written to version_label after every rebuild.
		/// </summary>
		private string version;
		private string prodname;
		/// <summary>
		/// Selects the variant text. "PL_OTA", "PL", "HDG", "M2D" and "PG" have their own branches
		/// in RedesignForm and RearrangeForm, and any other value gets the generic website text. It
		/// must not be null, since CompareTo is called on it.
		/// </summary>
		private string customversion;
		/// <summary>
		/// Null means registered as far as RearrangeForm is concerned; it is set to null for an
		/// unlocked product and after a matching key.
		/// </summary>
		private string RPN;
		/// <summary>
		/// Appended after the shop address that RearrangeForm picks for the "PL" variant.
		/// </summary>
		private string PL_id;
		/// <summary>
		/// Language code given to LanguageManager and to GetWebsite. For "PL" the values "ES",
		/// "IT", "NL" and "FR" change the shop address, and any other value keeps the default one.
		/// It must not be null in that branch.
		/// </summary>
		private string lang;
		/// <summary>
		/// Owner name the key is computed from. Null marks the registration-disabled form, which
		/// RedesignForm uses to hide the status line.
		/// </summary>
		private string username;
		/// <summary>
		/// Layout last built by AboutForm_Resize: 1 portrait, 2 landscape, 3 square. It starts at
		/// 0, so the first Resize always rebuilds, even though the constructor has already built
		/// the portrait controls.
		/// </summary>
		private int orientation = 0;
		/// <summary>
		/// Empty until a correct key is entered. register_button_Click then stores the computed
		/// code here, so a non-empty value tells the caller that registration succeeded.
		/// </summary>
		public string RegCode = "";
		/// <summary>
		/// Created once per form and kept across rebuilds; every shown string passes through its
		/// Translate or GetWebsite.
		/// </summary>
		LanguageManager myLanguageManager;
		/// <summary>
		/// This field and every control field below are reassigned by each layout method, so a
		/// reference to one of them taken before an orientation change points to a disposed control
		/// afterwards.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label copyright_label;
		private System.Windows.Forms.Label product_label;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage about_page;
		private System.Windows.Forms.TabPage registration_page;
		private System.Windows.Forms.PictureBox toplogo_image;
		private System.Windows.Forms.Label version_label;
		private System.Windows.Forms.Label infotext_label;
		private System.Windows.Forms.TextBox regcode_textbox;
		private System.Windows.Forms.Label register_label;
		private System.Windows.Forms.Button register_button;
		/// <summary>
		/// Soft keyboard for key entry. It is disabled after a correct key and disposed before each
		/// rebuild.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Panel reg_panel;
		private System.Windows.Forms.Label ownername_label;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Logo picture read from the form's resources. The layouts hide it, and RedesignForm shows
		/// it only for "PL_OTA", in place of customversion_label.
		/// </summary>
		private System.Windows.Forms.PictureBox PB_pllogo;
		private System.Windows.Forms.Label customversion_label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox producticon_image;
		/// <summary>
		/// Disposed in Dispose if it has been set.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region constructors
		/// <summary>
			/// Registration enabled About Form
			/// </summary>
			public AboutForm(string productname,string version_long, Image iconimage,string customversion,string PL_id, string RPN, string lang, string username)
			{
				// RPN null, empty or whitespace means the product is unlocked: it is kept as null,
				// and the registration tab is removed below and after each layout build. username
				// is the owner name the key is computed from; an empty string shows the
				// owner-information hint instead of the key row.
				this.prodiconimage = iconimage;
				this.prodname = productname;
				this.version = version_long;
				this.RPN = RPN;
				this.lang = lang;
				this.username = username;
				this.PL_id = PL_id;
				this.customversion = customversion;

				// One embedded translation is loaded per listed language.
				// GetManifestResourceStream finds a resource only by its exact full name, so the
				// names must match the embedded files.
				myLanguageManager = new LanguageManager("EN",lang);
				myLanguageManager.AddTranslation("EN",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.EN"));
				myLanguageManager.AddTranslation("DE",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.DE"));
				myLanguageManager.AddTranslation("ES",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.ES"));
				myLanguageManager.AddTranslation("FR",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.FR"));
				myLanguageManager.AddTranslation("IT",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.IT"));
				myLanguageManager.AddTranslation("RU",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.RU"));

				// Builds the portrait controls without running RedesignForm. The labels therefore
				// keep the layout's placeholder texts until the first Resize rebuild, and the
				// registration texts keep them until GotFocus runs RearrangeForm.
				this.InitializeComponent_PORTRAIT();

				this.Text = this.prodname;

				//Remove registration tab if productstatus is "unlocked".
				if(this.RPN == null || this.RPN.Trim().Length == 0) 
				{
			
					// Index 1 is the registration page, because every layout adds about_page first
					// and registration_page second.
					this.tabControl1.TabPages.RemoveAt(1);
					// Normalised to null, so RearrangeForm, RedesignForm and register_button_Click
					// need to test only for null.
					this.RPN = null;
				}
			}

		/// <summary>
		/// Registration disabled!
		/// </summary>
		public AboutForm(string productname,string version_long, Image iconimage,string customversion,string PL_id, string lang)
		{
			this.prodiconimage = iconimage;
			this.prodname = productname;
			this.version = version_long;
			// A null RPN sends RearrangeForm into the registered branch, so the key row stays
			// hidden as well.
			this.RPN = null;
			this.lang = lang;
			this.username = null;
			this.PL_id = PL_id;
			this.customversion = customversion;

			// Same translation setup as in the other constructor.
			myLanguageManager = new LanguageManager("EN",lang);
			myLanguageManager.AddTranslation("EN",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.EN"));
			myLanguageManager.AddTranslation("DE",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.DE"));
			myLanguageManager.AddTranslation("ES",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.ES"));
			myLanguageManager.AddTranslation("FR",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.FR"));
			myLanguageManager.AddTranslation("IT",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.IT"));
			myLanguageManager.AddTranslation("RU",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._translations.AboutForm.RU"));

			this.InitializeComponent_PORTRAIT();

			// The registration tab and the status line are hidden, since this form never offers
			// key entry; RedesignForm hides them again after each layout build.
			this.tabControl1.TabPages.RemoveAt(1);
			this.register_label.Visible = false;
			this.Text = this.prodname;
		}
		#endregion

		#region public

		/// <summary>
		/// Reapplies everything a rebuild lost: captions, product texts, images and translated tab
		/// and button labels. It then removes the registration tab where needed, chooses the
		/// variant text and ends with RearrangeForm. It must run only right after a layout method,
		/// because TabPages[1] and RemoveAt(1) assume the freshly built pair of tabs. On a tab
		/// control that already has only one page, both would fail.
		/// </summary>
		private void RedesignForm() 
		{
			// The layout methods set the caption to their placeholder, so it is set again here.
			this.Text = this.prodname;
			this.product_label.Text = this.prodname;
			this.version_label.Text = this.version;

			// GraphicsManagerClass supplies the header picture by name and extension. It is set on
			// each rebuild because the new picture box starts empty.
			this.toplogo_image.Image = GraphicsManagerClass.GetImage("AboutForm.about", ".jpg");
			this.producticon_image.Image = prodiconimage;

			this.label1.Text = myLanguageManager.Translate("Key") + ":";
			this.register_button.Text = myLanguageManager.Translate("Enter");
			this.tabControl1.TabPages[0].Text = myLanguageManager.Translate("About");
			// Named before the removal below, because after RemoveAt(1) there is no page at index
			// 1.
			this.tabControl1.TabPages[1].Text = myLanguageManager.Translate("Registration");

			// The end year is read from DateTime.Today at each rebuild.
			this.copyright_label.Text = "Copyright 2005-" + DateTime.Today.Year + " DorsaVia\n" + myLanguageManager.Translate("All rights reserved.");

			// An unlocked product and PL_OTA have no registration tab; the registration-disabled
			// form, the only one without an owner name, has no status line either.
			if (this.RPN == null || this.customversion.CompareTo("PL_OTA") == 0)
				this.tabControl1.TabPages.RemoveAt(1);
			if (this.username == null)
				this.register_label.Visible = false;

			// PL_OTA shows the logo picture instead of the website text.
			if (this.customversion.CompareTo("PL_OTA") == 0) 
			{
				// With the website text hidden, the logo takes its place in the bottom-docked
				// stack.
				this.customversion_label.Visible = false;
				this.PB_pllogo.Visible = true;
			}
			else
			{
				// The extra address line is added only for an unlocked "PL" product, giving three
				// lines: greeting, website and address. A RPN cleared by a correct key shows here
				// only at the next rebuild, because register_button_Click calls RearrangeForm and
				// not this method.
				if(this.customversion.CompareTo("PL") == 0 && this.RPN == null) 
				{
					this.customversion_label.Text = myLanguageManager.Translate("Visit us at") + "\n" + myLanguageManager.GetWebsite(this.lang) + "\nhttp://pocketland.de";
				}
				else
				{
					this.customversion_label.Text = myLanguageManager.Translate("Visit us at") + "\n" + myLanguageManager.GetWebsite(this.lang);
				}
			}

			// Kept as a separate method so that GotFocus and a correct key can reapply the
			// state-dependent texts and visibility without a rebuild.
			this.RearrangeForm();
		}

		/// <summary>
		/// RPN null gives the registered view with the key row and hint hidden. A non-null RPN
		/// gives the demo view with the purchase hint and, if username is non-empty, the key row.
		/// It changes only properties of the current controls, so unlike RedesignForm it can run
		/// any number of times per build.
		/// </summary>
		private void RearrangeForm() 
		{
			// Refreshed on each run; the empty-name case below overwrites it with a hint.
			this.ownername_label.Text = this.username;

			if (this.RPN == null)
			{
				if (this.customversion.CompareTo("PL_OTA") == 0) 
				{
					// For "PL_OTA" the status line shows the website in both states instead of the
					// registration state.
					this.register_label.Text = myLanguageManager.Translate("Visit us at") + " " + myLanguageManager.GetWebsite(this.lang);
				}
				else
				{
					// Every other variant names the unlocked state.
					this.register_label.Text = myLanguageManager.Translate("Unlocked Full Version");
				}

				// The wording of label2 switches between the registered and the future tense with
				// the state.
				this.label2.Text = myLanguageManager.Translate("This product is registered for");
				// Grey for every variant in this branch. After a correct key this replaces the red
				// that the demo branch set on the same label.
				this.register_label.ForeColor = Color.FromArgb(175,175,175);
				// Hides the whole key row and hint. After a correct key the registration tab is
				// still present until the next rebuild, but it shows only the owner name.
				this.infotext_label.Visible = false;
				this.register_button.Visible = false;
				this.regcode_textbox.Visible = false;
				this.label1.Visible = false;
			} 
			else 
			{
				// For "PL_OTA" the colour is left unchanged here, so it keeps the black set by the
				// layout.
				if (this.customversion.CompareTo("PL_OTA") == 0) 
				{
					this.register_label.Text = myLanguageManager.Translate("Visit us at") + " " + myLanguageManager.GetWebsite(this.lang);
				}
				else
				{
					this.register_label.Text = myLanguageManager.Translate("Restricted Demo Version");
					// The only place where the status line turns red, marking the demo state.
					this.register_label.ForeColor = Color.Red;
				}

				this.label2.Text = myLanguageManager.Translate("This product will be registered for");
				this.infotext_label.Visible = true;

				// Two line breaks separate the instruction from the purchase line, but only one on
				// a square screen, where both sides of the primary screen are equal.
				string vertical_par = "\n\n";
				if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) vertical_par = "\n";

				// Every variant builds the same instruction sentence and differs only in the
				// purchase address after "Buy at". Unknown variants use the language's website.
				if (this.customversion.CompareTo("PL") == 0) 
				{
					// Default shop address with PL_id appended; the checks below replace it for
					// ES, IT, NL and FR.
					string link = "http://Pocketland.de/" + this.PL_id;
					if (this.lang.CompareTo("ES") == 0) link = "http://Pocketland.es/" + this.PL_id;
					if (this.lang.CompareTo("IT") == 0) link = "http://Pocketland.it/" + this.PL_id;
					if (this.lang.CompareTo("NL") == 0) link = "http://Pocketland.nl/" + this.PL_id;
					if (this.lang.CompareTo("FR") == 0) link = "http://Pocketlandfrance.com/" + this.PL_id;

					// vertical_par sits between the instruction and the purchase line.
					this.infotext_label.Text = myLanguageManager.Translate("Please enter the acquired key and approve your input with the enter-button.") + vertical_par + myLanguageManager.Translate("Buy at") + " " + link;
				}
				else if (this.customversion.CompareTo("HDG") == 0) 
				{
					this.infotext_label.Text = myLanguageManager.Translate("Please enter the acquired key and approve your input with the enter-button.") + vertical_par + myLanguageManager.Translate("Buy at") + " http://www.handango.com";
				}
				else if (this.customversion.CompareTo("M2D") == 0) 
				{
					this.infotext_label.Text = myLanguageManager.Translate("Please enter the acquired key and approve your input with the enter-button.") + vertical_par + myLanguageManager.Translate("Buy at") + " http://www.mobile2day.de";
				}
				else if (this.customversion.CompareTo("PG") == 0) 
				{
					this.infotext_label.Text = myLanguageManager.Translate("Please enter the acquired key and approve your input with the enter-button.") + vertical_par + myLanguageManager.Translate("Buy at") + " http://www.pocketgear.com";
				}
				else
				{
					infotext_label.Text = myLanguageManager.Translate("Please enter the acquired key and approve your input with the enter-button.") + vertical_par + myLanguageManager.Translate("Buy at") + " " + myLanguageManager.GetWebsite(this.lang);
				}

				// The key is computed from the owner name, so an empty name hides label2 and the
				// key row, puts a warning in place of the name, and overwrites the instruction
				// just set above with a hint where to enter the owner information.
				if(this.username.CompareTo("") == 0) 
				{
					this.label2.Visible = false;
					this.regcode_textbox.Visible = false;
					this.label1.Visible = false;
					this.register_button.Visible = false;		

					this.ownername_label.Text = myLanguageManager.Translate("OWNERINFORMATION NOT SET!");
					this.infotext_label.Text = myLanguageManager.Translate("For registrating this product, you need to set your owner information. You can set this data at Start->Settings->Personal->Owner Information.");
				}
				else 
				{
					// Set explicitly in both directions, so the result does not depend on what an
					// earlier run left on these controls.
					this.label2.Visible = true;
					this.regcode_textbox.Visible = true;
					this.label1.Visible = true;
					this.register_button.Visible = true;
				}
			}
		}
		#endregion

		#region eventhandlers
		/// <summary>
		/// Reapplies the registration texts each time the form regains focus. It reads only the
		/// stored fields, so it restores the view but does not pick up a changed owner name.
		/// </summary>
		private void AboutForm_GotFocus(object sender, EventArgs e) 
		{
			RearrangeForm();
		}

		/// <summary>
		/// Compares the trimmed entry with the code computed from username and RPN. A blank entry
		/// does nothing. A mismatch shows an error, clears the box and refocuses it. A match stores
		/// the code in RegCode, clears RPN and reruns RearrangeForm.
		/// </summary>
		private void register_button_Click(object sender, EventArgs e)
		{
			if(this.regcode_textbox.Text.Trim().Length > 0) 
			{
				// The expected key is recomputed on every click from the stored owner name and RPN
				// rather than being cached.
				string code = RPNCodeEvaluator.CalculateCode(this.username,this.RPN);
			
				// String.CompareTo is case-sensitive, so only surrounding whitespace is forgiven;
				// any other difference counts as a mismatch.
				if(this.regcode_textbox.Text.Trim().CompareTo(code) != 0) 
				{
					// The message box is modal, so the box is cleared and refocused only after the
					// user dismisses it.
					MessageBox.Show(myLanguageManager.Translate("You entered key is invalid! Please try again."),myLanguageManager.Translate("Failed!"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.regcode_textbox.Text = "";
					this.regcode_textbox.Focus();
				}
				else 
				{
					MessageBox.Show(myLanguageManager.Translate("Thank you for registering this product!"),myLanguageManager.Translate("Thank you!"),MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);	
					// RegCode gets the computed code, not the typed text, so no whitespace from
					// the entry carries over.
					this.RegCode = code;
					// Clearing RPN is what switches the form to the registered state, both for
					// RearrangeForm now and for RedesignForm at the next rebuild.
					this.RPN = null;
					try 
					{
						// Hides the soft keyboard after success. An exception from the input panel
						// is swallowed so that the registered view is still applied.
						if(this.inputPanel1.Enabled) this.inputPanel1.Enabled = false;
					}
					catch (Exception){}

					// Runs without a rebuild: the tab stays, its key row is hidden and the status
					// line turns grey.
					RearrangeForm();
				}
			}
		}
		#endregion

		/// <summary>
		/// Classifies the primary screen by shape, not the form, and rebuilds only when that class
		/// changes. For example, 240x320 gives 1 (portrait), 320x240 gives 2 (landscape) and
		/// 240x240 gives 3 (square). A Resize that keeps the same class does nothing.
		/// </summary>
		private void AboutForm_Resize(object sender, System.EventArgs e)
		{
			int orientation_local;
			// Equal sides are tested first, so a square screen never counts as landscape or
			// portrait.
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) 
			{
				orientation_local = 3;
			} 
			else if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) 
			{
				orientation_local = 2;
			} 
			else 
			{
				orientation_local = 1;
			}

			if(orientation_local != this.orientation) 
			{
				// Set before the build, since the layout's own ClientSize raises a nested Resize
				// that must not build a second set of controls under this one.
				this.orientation = orientation_local;
				// Each layout method creates a fresh set of controls and assigns them to the same
				// fields, so the old set is removed first; otherwise both sets would sit on the
				// form. It is disposed with its menu and keyboard, so their handles are released.
				// Texts, images and visibility set on the old controls are lost and are applied
				// again below.
				Control[] oldControls = new Control[this.Controls.Count];
				this.Controls.CopyTo(oldControls, 0);
				this.Controls.Clear();
				foreach (Control oldControl in oldControls)
					oldControl.Dispose();
				this.mainMenu1.Dispose();
				this.inputPanel1.Dispose();

				// orientation_local is always 1, 2 or 3, so one of these cases always runs and the
				// fields never stay pointing at the disposed controls.
				switch(orientation_local)
				{
					case 1:
						this.InitializeComponent_PORTRAIT();
						break;
					case 2:
						this.InitializeComponent_LANDSCAPE();
						break;
					case 3:
						this.InitializeComponent_SQUARE();
						break;
				}

				// Only the height of 31 matters here: the logo is docked to the bottom, so its
				// width follows the page.
				this.PB_pllogo.Size = new Size(0,31);
				// On screens narrower than 320 pixels the key button gets one more pixel of
				// height, for example 20 becomes 21 on a 240-wide screen.
				if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width < 320) 
				{
					this.register_button.Size = new Size(this.register_button.Size.Width,this.register_button.Size.Height + 1);
				}

				// Runs on the new controls after the size changes and restores texts, images, tab
				// removal and the registration state.
				RedesignForm();
			}
	
		}

		#region Dispose-Methode

		/// <summary>
		/// When called with disposing true, the component container is disposed as well;
		/// base.Dispose then disposes the form together with its child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds a 240x268 control tree with the same field assignments and event wiring as the
		/// layout methods below. It differs from the portrait layout in the tab index and in the
		/// sizes on the registration page.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.copyright_label = new System.Windows.Forms.Label();
			this.product_label = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.about_page = new System.Windows.Forms.TabPage();
			this.producticon_image = new System.Windows.Forms.PictureBox();
			this.customversion_label = new System.Windows.Forms.Label();
			this.PB_pllogo = new System.Windows.Forms.PictureBox();
			this.register_label = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.registration_page = new System.Windows.Forms.TabPage();
			this.infotext_label = new System.Windows.Forms.Label();
			this.reg_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.regcode_textbox = new System.Windows.Forms.TextBox();
			this.register_button = new System.Windows.Forms.Button();
			this.ownername_label = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toplogo_image = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabControl1.SuspendLayout();
			this.about_page.SuspendLayout();
			this.registration_page.SuspendLayout();
			this.reg_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// copyright_label
			// 
			this.copyright_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.copyright_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.copyright_label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.copyright_label.Location = new System.Drawing.Point(0, 173);
			this.copyright_label.Name = "copyright_label";
			this.copyright_label.Size = new System.Drawing.Size(240, 28);
			this.copyright_label.Text = "(C)2005-2006 DorsaVia Max Mustermann - Alle Rechte vorbehalten";
			this.copyright_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// product_label
			// 
			this.product_label.BackColor = System.Drawing.Color.White;
			this.product_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.product_label.ForeColor = System.Drawing.Color.Black;
			this.product_label.Location = new System.Drawing.Point(5, 7);
			this.product_label.Name = "product_label";
			this.product_label.Size = new System.Drawing.Size(240, 20);
			this.product_label.Text = "PRODUCT";
			this.product_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.about_page);
			this.tabControl1.Controls.Add(this.registration_page);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 44);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 224);
			this.tabControl1.TabIndex = 0;
			// 
			// about_page
			// 
			this.about_page.BackColor = System.Drawing.Color.White;
			this.about_page.Controls.Add(this.producticon_image);
			this.about_page.Controls.Add(this.customversion_label);
			this.about_page.Controls.Add(this.PB_pllogo);
			this.about_page.Controls.Add(this.register_label);
			this.about_page.Controls.Add(this.copyright_label);
			this.about_page.Controls.Add(this.version_label);
			this.about_page.Controls.Add(this.product_label);
			this.about_page.Location = new System.Drawing.Point(0, 0);
			this.about_page.Name = "about_page";
			this.about_page.Size = new System.Drawing.Size(240, 201);
			this.about_page.Text = "Über";
			// 
			// producticon_image
			// 
			this.producticon_image.Location = new System.Drawing.Point(109, 52);
			this.producticon_image.Name = "producticon_image";
			this.producticon_image.Size = new System.Drawing.Size(32, 32);
			this.producticon_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// 
			// customversion_label
			// 
			this.customversion_label.BackColor = System.Drawing.Color.White;
			this.customversion_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.customversion_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.customversion_label.ForeColor = System.Drawing.Color.Black;
			this.customversion_label.Location = new System.Drawing.Point(0, 97);
			this.customversion_label.Name = "customversion_label";
			this.customversion_label.Size = new System.Drawing.Size(240, 30);
			this.customversion_label.Text = "CUSTOM VERSION LABEL";
			this.customversion_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// PB_pllogo
			// 
			this.PB_pllogo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PB_pllogo.Image = ((System.Drawing.Image)(resources.GetObject("PB_pllogo.Image")));
			this.PB_pllogo.Location = new System.Drawing.Point(0, 127);
			this.PB_pllogo.Name = "PB_pllogo";
			this.PB_pllogo.Size = new System.Drawing.Size(240, 31);
			this.PB_pllogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PB_pllogo.Visible = false;
			// 
			// register_label
			// 
			this.register_label.BackColor = System.Drawing.Color.White;
			this.register_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.register_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.register_label.ForeColor = System.Drawing.Color.Black;
			this.register_label.Location = new System.Drawing.Point(0, 158);
			this.register_label.Name = "register_label";
			this.register_label.Size = new System.Drawing.Size(240, 15);
			this.register_label.Text = "Freigeschaltete Vollversion";
			this.register_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// version_label
			// 
			this.version_label.BackColor = System.Drawing.Color.White;
			this.version_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.version_label.ForeColor = System.Drawing.Color.Black;
			this.version_label.Location = new System.Drawing.Point(5, 27);
			this.version_label.Name = "version_label";
			this.version_label.Size = new System.Drawing.Size(240, 26);
			this.version_label.Text = "VERSION";
			this.version_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// registration_page
			// 
			this.registration_page.BackColor = System.Drawing.Color.White;
			this.registration_page.Controls.Add(this.infotext_label);
			this.registration_page.Controls.Add(this.reg_panel);
			this.registration_page.Controls.Add(this.ownername_label);
			this.registration_page.Controls.Add(this.label2);
			this.registration_page.Location = new System.Drawing.Point(0, 0);
			this.registration_page.Name = "registration_page";
			this.registration_page.Size = new System.Drawing.Size(240, 201);
			this.registration_page.Text = "Registrierung";
			// 
			// infotext_label
			// 
			this.infotext_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infotext_label.Location = new System.Drawing.Point(0, 62);
			this.infotext_label.Name = "infotext_label";
			this.infotext_label.Size = new System.Drawing.Size(240, 139);
			this.infotext_label.Text = "Infotext";
			this.infotext_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// reg_panel
			// 
			this.reg_panel.Controls.Add(this.label1);
			this.reg_panel.Controls.Add(this.regcode_textbox);
			this.reg_panel.Controls.Add(this.register_button);
			this.reg_panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.reg_panel.Location = new System.Drawing.Point(0, 30);
			this.reg_panel.Name = "reg_panel";
			this.reg_panel.Size = new System.Drawing.Size(240, 32);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 19);
			this.label1.Text = "Freischaltschlüssel:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// regcode_textbox
			// 
			this.regcode_textbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.regcode_textbox.Location = new System.Drawing.Point(113, 5);
			this.regcode_textbox.MaxLength = 5;
			this.regcode_textbox.Name = "regcode_textbox";
			this.regcode_textbox.Size = new System.Drawing.Size(49, 21);
			this.regcode_textbox.TabIndex = 1;
			// 
			// register_button
			// 
			this.register_button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.register_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.register_button.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(25)), ((System.Byte)(25)));
			this.register_button.Location = new System.Drawing.Point(161, 5);
			this.register_button.Name = "register_button";
			this.register_button.Size = new System.Drawing.Size(74, 20);
			this.register_button.TabIndex = 2;
			this.register_button.Text = "Freischalten";
			this.register_button.Click += new System.EventHandler(this.register_button_Click);
			// 
			// ownername_label
			// 
			this.ownername_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ownername_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.ownername_label.Location = new System.Drawing.Point(0, 15);
			this.ownername_label.Name = "ownername_label";
			this.ownername_label.Size = new System.Drawing.Size(240, 15);
			this.ownername_label.Text = "Max Mustermann";
			this.ownername_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 15);
			this.label2.Text = "Dieses Produkt wird registriert für:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// toplogo_image
			// 
			this.toplogo_image.Dock = System.Windows.Forms.DockStyle.Top;
			this.toplogo_image.Location = new System.Drawing.Point(0, 0);
			this.toplogo_image.Name = "toplogo_image";
			this.toplogo_image.Size = new System.Drawing.Size(240, 44);
			// 
			// AboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(225)), ((System.Byte)(225)));
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toplogo_image);
			this.Menu = this.mainMenu1;
			this.Name = "AboutForm";
			this.Text = "AboutForm";
			this.Resize += new System.EventHandler(this.AboutForm_Resize);
			this.GotFocus += new System.EventHandler(this.AboutForm_GotFocus);
			this.tabControl1.ResumeLayout(false);
			this.about_page.ResumeLayout(false);
			this.registration_page.ResumeLayout(false);
			this.reg_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region components
		#region V.240.SQUARE
		/// <summary>
		/// Square layout for a 240x240 screen: a 44-pixel header picture, then a tab control
		/// filling the remaining 144 pixels of the 188-pixel client area. The icon sits at the top
		/// right, next to the product and version lines, instead of below them.
		/// </summary>
		private void InitializeComponent_SQUARE() 
		{
			// The resources supply the logo picture for PB_pllogo.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			// Every control, the menu and the keyboard are created anew, replacing whatever the
			// fields held, so the previous set must already have been removed and disposed.
			this.copyright_label = new System.Windows.Forms.Label();
			this.product_label = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.about_page = new System.Windows.Forms.TabPage();
			this.producticon_image = new System.Windows.Forms.PictureBox();
			this.customversion_label = new System.Windows.Forms.Label();
			this.PB_pllogo = new System.Windows.Forms.PictureBox();
			this.register_label = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.registration_page = new System.Windows.Forms.TabPage();
			this.infotext_label = new System.Windows.Forms.Label();
			this.reg_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.regcode_textbox = new System.Windows.Forms.TextBox();
			this.register_button = new System.Windows.Forms.Button();
			this.ownername_label = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toplogo_image = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			// Layout is suspended on each container until all properties are set, so docking is
			// computed at the ResumeLayout calls at the end.
			this.tabControl1.SuspendLayout();
			this.about_page.SuspendLayout();
			this.registration_page.SuspendLayout();
			this.reg_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// copyright_label
			// 
			this.copyright_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.copyright_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.copyright_label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.copyright_label.Location = new System.Drawing.Point(0, 93);
			this.copyright_label.Name = "copyright_label";
			this.copyright_label.Size = new System.Drawing.Size(240, 28);
			this.copyright_label.Text = "(C)2005-2006 DorsaVia Max Mustermann - Alle Rechte vorbehalten";
			this.copyright_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// product_label
			// 
			this.product_label.BackColor = System.Drawing.Color.White;
			this.product_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.product_label.ForeColor = System.Drawing.Color.Black;
			this.product_label.Location = new System.Drawing.Point(0, 0);
			this.product_label.Name = "product_label";
			this.product_label.Size = new System.Drawing.Size(240, 20);
			// Texts set in the layouts are placeholders that RedesignForm and RearrangeForm
			// replace after the build.
			this.product_label.Text = "PRODUCT";
			this.product_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.about_page);
			// Added second, so it sits at index 1, which the constructors and RedesignForm rely
			// on.
			this.tabControl1.Controls.Add(this.registration_page);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 44);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 144);
			this.tabControl1.TabIndex = 8;
			// 
			// about_page
			// 
			this.about_page.BackColor = System.Drawing.Color.White;
			this.about_page.Controls.Add(this.producticon_image);
			this.about_page.Controls.Add(this.customversion_label);
			this.about_page.Controls.Add(this.PB_pllogo);
			this.about_page.Controls.Add(this.register_label);
			this.about_page.Controls.Add(this.copyright_label);
			this.about_page.Controls.Add(this.version_label);
			this.about_page.Controls.Add(this.product_label);
			this.about_page.Location = new System.Drawing.Point(0, 0);
			this.about_page.Name = "about_page";
			this.about_page.Size = new System.Drawing.Size(240, 121);
			this.about_page.Text = "Über";
			// 
			// producticon_image
			// 
			this.producticon_image.Location = new System.Drawing.Point(203, 5);
			this.producticon_image.Name = "producticon_image";
			this.producticon_image.Size = new System.Drawing.Size(32, 32);
			this.producticon_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// 
			// customversion_label
			// 
			this.customversion_label.BackColor = System.Drawing.Color.White;
			this.customversion_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.customversion_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.customversion_label.ForeColor = System.Drawing.Color.Black;
			this.customversion_label.Location = new System.Drawing.Point(0, 9);
			this.customversion_label.Name = "customversion_label";
			this.customversion_label.Size = new System.Drawing.Size(240, 30);
			this.customversion_label.Text = "CUSTOM VERSION LABEL";
			this.customversion_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// PB_pllogo
			// 
			this.PB_pllogo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PB_pllogo.Image = ((System.Drawing.Image)(resources.GetObject("PB_pllogo.Image")));
			this.PB_pllogo.Location = new System.Drawing.Point(0, 47);
			this.PB_pllogo.Name = "PB_pllogo";
			this.PB_pllogo.Size = new System.Drawing.Size(240, 31);
			this.PB_pllogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// Hidden by default; RedesignForm shows it only for "PL_OTA".
			this.PB_pllogo.Visible = false;
			// 
			// register_label
			// 
			this.register_label.BackColor = System.Drawing.Color.White;
			this.register_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.register_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.register_label.ForeColor = System.Drawing.Color.Black;
			this.register_label.Location = new System.Drawing.Point(0, 78);
			this.register_label.Name = "register_label";
			this.register_label.Size = new System.Drawing.Size(240, 15);
			this.register_label.Text = "Freigeschaltete Vollversion";
			this.register_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// version_label
			// 
			this.version_label.BackColor = System.Drawing.Color.White;
			this.version_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.version_label.ForeColor = System.Drawing.Color.Black;
			this.version_label.Location = new System.Drawing.Point(0, 20);
			this.version_label.Name = "version_label";
			this.version_label.Size = new System.Drawing.Size(240, 20);
			this.version_label.Text = "VERSION";
			this.version_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// registration_page
			// 
			this.registration_page.BackColor = System.Drawing.Color.White;
			// The top-docked rows stack downward: label2 from 0 to 15, the owner name from 15 to
			// 30, reg_panel from 30 to 62, and infotext_label fills the rest from 62.
			this.registration_page.Controls.Add(this.infotext_label);
			this.registration_page.Controls.Add(this.reg_panel);
			this.registration_page.Controls.Add(this.ownername_label);
			this.registration_page.Controls.Add(this.label2);
			this.registration_page.Location = new System.Drawing.Point(0, 0);
			this.registration_page.Name = "registration_page";
			this.registration_page.Size = new System.Drawing.Size(232, 118);
			this.registration_page.Text = "Registrierung";
			// 
			// infotext_label
			// 
			this.infotext_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infotext_label.Location = new System.Drawing.Point(0, 62);
			this.infotext_label.Name = "infotext_label";
			this.infotext_label.Size = new System.Drawing.Size(232, 56);
			this.infotext_label.Text = "Infotext";
			this.infotext_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// reg_panel
			// 
			this.reg_panel.Controls.Add(this.label1);
			this.reg_panel.Controls.Add(this.regcode_textbox);
			this.reg_panel.Controls.Add(this.register_button);
			this.reg_panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.reg_panel.Location = new System.Drawing.Point(0, 30);
			this.reg_panel.Name = "reg_panel";
			this.reg_panel.Size = new System.Drawing.Size(232, 32);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 19);
			this.label1.Text = "Freischaltschlüssel:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// regcode_textbox
			// 
			this.regcode_textbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.regcode_textbox.Location = new System.Drawing.Point(113, 5);
			// The key entry accepts at most 5 characters.
			this.regcode_textbox.MaxLength = 5;
			this.regcode_textbox.Name = "regcode_textbox";
			this.regcode_textbox.Size = new System.Drawing.Size(49, 21);
			this.regcode_textbox.TabIndex = 1;
			// 
			// register_button
			// 
			this.register_button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.register_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.register_button.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(25)), ((System.Byte)(25)));
			this.register_button.Location = new System.Drawing.Point(161, 5);
			this.register_button.Name = "register_button";
			this.register_button.Size = new System.Drawing.Size(74, 20);
			this.register_button.TabIndex = 2;
			this.register_button.Text = "Freischalten";
			// Each build wires the click handler to its own new button.
			this.register_button.Click += new System.EventHandler(this.register_button_Click);
			// 
			// ownername_label
			// 
			this.ownername_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ownername_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.ownername_label.Location = new System.Drawing.Point(0, 15);
			this.ownername_label.Name = "ownername_label";
			this.ownername_label.Size = new System.Drawing.Size(232, 15);
			this.ownername_label.Text = "Max Mustermann";
			this.ownername_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(232, 15);
			this.label2.Text = "Dieses Produkt wird registriert für:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// toplogo_image
			// 
			this.toplogo_image.Dock = System.Windows.Forms.DockStyle.Top;
			this.toplogo_image.Location = new System.Drawing.Point(0, 0);
			this.toplogo_image.Name = "toplogo_image";
			this.toplogo_image.Size = new System.Drawing.Size(240, 44);
			// 
			// AboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(225)), ((System.Byte)(225)));
			// 188 = 44 for the header picture + 144 for the tab control.
			this.ClientSize = new System.Drawing.Size(240, 188);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toplogo_image);
			this.Menu = this.mainMenu1;
			this.Name = "AboutForm";
			this.Text = "AboutForm";
			// Subscribed after ClientSize is set, so the ClientSize assignment above raises Resize
			// only through handlers attached by earlier builds.
			this.Resize += new System.EventHandler(this.AboutForm_Resize);
			this.GotFocus += new System.EventHandler(this.AboutForm_GotFocus);
			this.tabControl1.ResumeLayout(false);
			this.about_page.ResumeLayout(false);
			this.registration_page.ResumeLayout(false);
			this.reg_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region V.320.LANDSCAPE

		/// <summary>
		/// Landscape layout for a 320x240 screen, with the same structure as the square one but 320
		/// wide: a 44-pixel header, a tab control of 144 pixels in the 188-pixel client area, and
		/// the icon at the top right at x 282.
		/// </summary>
		private void InitializeComponent_LANDSCAPE() 
		{
			// The resources supply the logo picture for PB_pllogo.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.copyright_label = new System.Windows.Forms.Label();
			this.product_label = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.about_page = new System.Windows.Forms.TabPage();
			this.producticon_image = new System.Windows.Forms.PictureBox();
			this.customversion_label = new System.Windows.Forms.Label();
			this.PB_pllogo = new System.Windows.Forms.PictureBox();
			this.register_label = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.registration_page = new System.Windows.Forms.TabPage();
			this.infotext_label = new System.Windows.Forms.Label();
			this.reg_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.regcode_textbox = new System.Windows.Forms.TextBox();
			this.register_button = new System.Windows.Forms.Button();
			this.ownername_label = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toplogo_image = new System.Windows.Forms.PictureBox();
			// The menu and soft keyboard are recreated too, since AboutForm_Resize disposed the
			// previous ones.
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabControl1.SuspendLayout();
			this.about_page.SuspendLayout();
			this.registration_page.SuspendLayout();
			this.reg_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// copyright_label
			// 
			this.copyright_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.copyright_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.copyright_label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.copyright_label.Location = new System.Drawing.Point(0, 93);
			this.copyright_label.Name = "copyright_label";
			this.copyright_label.Size = new System.Drawing.Size(320, 28);
			this.copyright_label.Text = "(C)2005-2006 DorsaVia Max Mustermann - Alle Rechte vorbehalten";
			this.copyright_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// product_label
			// 
			this.product_label.BackColor = System.Drawing.Color.White;
			this.product_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.product_label.ForeColor = System.Drawing.Color.Black;
			this.product_label.Location = new System.Drawing.Point(0, 6);
			this.product_label.Name = "product_label";
			this.product_label.Size = new System.Drawing.Size(320, 20);
			this.product_label.Text = "PRODUCT";
			this.product_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.about_page);
			// Added second, so it sits at index 1, the index the code relies on.
			this.tabControl1.Controls.Add(this.registration_page);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 44);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(320, 144);
			this.tabControl1.TabIndex = 8;
			// 
			// about_page
			// 
			this.about_page.BackColor = System.Drawing.Color.White;
			this.about_page.Controls.Add(this.producticon_image);
			this.about_page.Controls.Add(this.customversion_label);
			this.about_page.Controls.Add(this.PB_pllogo);
			this.about_page.Controls.Add(this.register_label);
			this.about_page.Controls.Add(this.copyright_label);
			this.about_page.Controls.Add(this.version_label);
			this.about_page.Controls.Add(this.product_label);
			this.about_page.Location = new System.Drawing.Point(0, 0);
			this.about_page.Name = "about_page";
			this.about_page.Size = new System.Drawing.Size(320, 121);
			this.about_page.Text = "Über";
			// 
			// producticon_image
			// 
			this.producticon_image.Location = new System.Drawing.Point(282, 6);
			this.producticon_image.Name = "producticon_image";
			this.producticon_image.Size = new System.Drawing.Size(32, 32);
			this.producticon_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// 
			// customversion_label
			// 
			this.customversion_label.BackColor = System.Drawing.Color.White;
			this.customversion_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.customversion_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.customversion_label.ForeColor = System.Drawing.Color.Black;
			this.customversion_label.Location = new System.Drawing.Point(0, 9);
			this.customversion_label.Name = "customversion_label";
			this.customversion_label.Size = new System.Drawing.Size(320, 30);
			this.customversion_label.Text = "CUSTOM VERSION LABEL";
			this.customversion_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// PB_pllogo
			// 
			this.PB_pllogo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PB_pllogo.Image = ((System.Drawing.Image)(resources.GetObject("PB_pllogo.Image")));
			this.PB_pllogo.Location = new System.Drawing.Point(0, 47);
			this.PB_pllogo.Name = "PB_pllogo";
			this.PB_pllogo.Size = new System.Drawing.Size(320, 31);
			this.PB_pllogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PB_pllogo.Visible = false;
			// 
			// register_label
			// 
			this.register_label.BackColor = System.Drawing.Color.White;
			this.register_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.register_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.register_label.ForeColor = System.Drawing.Color.Black;
			this.register_label.Location = new System.Drawing.Point(0, 78);
			this.register_label.Name = "register_label";
			this.register_label.Size = new System.Drawing.Size(320, 15);
			this.register_label.Text = "Freigeschaltete Vollversion";
			this.register_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// version_label
			// 
			this.version_label.BackColor = System.Drawing.Color.White;
			this.version_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.version_label.ForeColor = System.Drawing.Color.Black;
			this.version_label.Location = new System.Drawing.Point(0, 26);
			this.version_label.Name = "version_label";
			this.version_label.Size = new System.Drawing.Size(320, 26);
			this.version_label.Text = "VERSION";
			this.version_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// registration_page
			// 
			this.registration_page.BackColor = System.Drawing.Color.White;
			// Same top-docked stack as in the square layout, ending with infotext_label filling
			// the page from 62.
			this.registration_page.Controls.Add(this.infotext_label);
			this.registration_page.Controls.Add(this.reg_panel);
			this.registration_page.Controls.Add(this.ownername_label);
			this.registration_page.Controls.Add(this.label2);
			this.registration_page.Location = new System.Drawing.Point(0, 0);
			this.registration_page.Name = "registration_page";
			this.registration_page.Size = new System.Drawing.Size(312, 118);
			this.registration_page.Text = "Registrierung";
			// 
			// infotext_label
			// 
			this.infotext_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infotext_label.Location = new System.Drawing.Point(0, 62);
			this.infotext_label.Name = "infotext_label";
			this.infotext_label.Size = new System.Drawing.Size(312, 56);
			this.infotext_label.Text = "Infotext";
			this.infotext_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// reg_panel
			// 
			this.reg_panel.Controls.Add(this.label1);
			this.reg_panel.Controls.Add(this.regcode_textbox);
			this.reg_panel.Controls.Add(this.register_button);
			this.reg_panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.reg_panel.Location = new System.Drawing.Point(0, 30);
			this.reg_panel.Name = "reg_panel";
			this.reg_panel.Size = new System.Drawing.Size(312, 32);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 19);
			this.label1.Text = "Freischaltschlüssel:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// regcode_textbox
			// 
			this.regcode_textbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.regcode_textbox.Location = new System.Drawing.Point(113, 5);
			// The key entry accepts at most 5 characters.
			this.regcode_textbox.MaxLength = 5;
			this.regcode_textbox.Name = "regcode_textbox";
			this.regcode_textbox.Size = new System.Drawing.Size(49, 21);
			this.regcode_textbox.TabIndex = 1;
			// 
			// register_button
			// 
			this.register_button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.register_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.register_button.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(25)), ((System.Byte)(25)));
			this.register_button.Location = new System.Drawing.Point(161, 5);
			this.register_button.Name = "register_button";
			this.register_button.Size = new System.Drawing.Size(74, 20);
			this.register_button.TabIndex = 2;
			this.register_button.Text = "Freischalten";
			this.register_button.Click += new System.EventHandler(this.register_button_Click);
			// 
			// ownername_label
			// 
			this.ownername_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ownername_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.ownername_label.Location = new System.Drawing.Point(0, 15);
			this.ownername_label.Name = "ownername_label";
			this.ownername_label.Size = new System.Drawing.Size(312, 15);
			this.ownername_label.Text = "Max Mustermann";
			this.ownername_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 15);
			this.label2.Text = "Dieses Produkt wird registriert für:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// toplogo_image
			// 
			this.toplogo_image.Dock = System.Windows.Forms.DockStyle.Top;
			this.toplogo_image.Location = new System.Drawing.Point(0, 0);
			this.toplogo_image.Name = "toplogo_image";
			this.toplogo_image.Size = new System.Drawing.Size(320, 44);
			// 
			// AboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(225)), ((System.Byte)(225)));
			// 188 = 44 for the header picture + 144 for the tab control.
			this.ClientSize = new System.Drawing.Size(320, 188);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toplogo_image);
			this.Menu = this.mainMenu1;
			this.Name = "AboutForm";
			this.Text = "AboutForm";
			this.Resize += new System.EventHandler(this.AboutForm_Resize);
			this.GotFocus += new System.EventHandler(this.AboutForm_GotFocus);
			this.tabControl1.ResumeLayout(false);
			this.about_page.ResumeLayout(false);
			this.registration_page.ResumeLayout(false);
			this.reg_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region V.240.PORTRAIT.HVGA

		/// <summary>
		/// Portrait layout, the one the constructors build first: a 240x268 client area, a 44-pixel
		/// header and a tab control of 224. The icon sits at (109, 52), below the version line
		/// instead of beside it.
		/// </summary>
		private void InitializeComponent_PORTRAIT() 
		{
			// The resources supply the logo picture for PB_pllogo.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.copyright_label = new System.Windows.Forms.Label();
			this.product_label = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.about_page = new System.Windows.Forms.TabPage();
			this.producticon_image = new System.Windows.Forms.PictureBox();
			this.customversion_label = new System.Windows.Forms.Label();
			this.PB_pllogo = new System.Windows.Forms.PictureBox();
			this.register_label = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.registration_page = new System.Windows.Forms.TabPage();
			this.infotext_label = new System.Windows.Forms.Label();
			this.reg_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.regcode_textbox = new System.Windows.Forms.TextBox();
			this.register_button = new System.Windows.Forms.Button();
			this.ownername_label = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toplogo_image = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabControl1.SuspendLayout();
			this.about_page.SuspendLayout();
			this.registration_page.SuspendLayout();
			this.reg_panel.SuspendLayout();
			// As in the other layouts, nothing is laid out until the ResumeLayout calls at the
			// end.
			this.SuspendLayout();
			// 
			// copyright_label
			// 
			this.copyright_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.copyright_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.copyright_label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.copyright_label.Location = new System.Drawing.Point(0, 173);
			this.copyright_label.Name = "copyright_label";
			this.copyright_label.Size = new System.Drawing.Size(240, 28);
			this.copyright_label.Text = "(C)2005-2006 DorsaVia Max Mustermann - Alle Rechte vorbehalten";
			this.copyright_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// product_label
			// 
			this.product_label.BackColor = System.Drawing.Color.White;
			this.product_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.product_label.ForeColor = System.Drawing.Color.Black;
			this.product_label.Location = new System.Drawing.Point(5, 7);
			this.product_label.Name = "product_label";
			this.product_label.Size = new System.Drawing.Size(240, 20);
			this.product_label.Text = "PRODUCT";
			this.product_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.about_page);
			// Added second, so it sits at index 1, the index the code relies on.
			this.tabControl1.Controls.Add(this.registration_page);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 44);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 224);
			this.tabControl1.TabIndex = 8;
			// 
			// about_page
			// 
			this.about_page.BackColor = System.Drawing.Color.White;
			this.about_page.Controls.Add(this.producticon_image);
			this.about_page.Controls.Add(this.customversion_label);
			this.about_page.Controls.Add(this.PB_pllogo);
			this.about_page.Controls.Add(this.register_label);
			this.about_page.Controls.Add(this.copyright_label);
			this.about_page.Controls.Add(this.version_label);
			this.about_page.Controls.Add(this.product_label);
			this.about_page.Location = new System.Drawing.Point(0, 0);
			this.about_page.Name = "about_page";
			this.about_page.Size = new System.Drawing.Size(240, 201);
			this.about_page.Text = "Über";
			// 
			// producticon_image
			// 
			this.producticon_image.Location = new System.Drawing.Point(109, 52);
			this.producticon_image.Name = "producticon_image";
			this.producticon_image.Size = new System.Drawing.Size(32, 32);
			this.producticon_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// 
			// customversion_label
			// 
			this.customversion_label.BackColor = System.Drawing.Color.White;
			this.customversion_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.customversion_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.customversion_label.ForeColor = System.Drawing.Color.Black;
			this.customversion_label.Location = new System.Drawing.Point(0, 97);
			this.customversion_label.Name = "customversion_label";
			// 50 pixels tall here, against 30 in the other layouts, leaving room for the three
			// lines RedesignForm writes for an unlocked "PL" product.
			this.customversion_label.Size = new System.Drawing.Size(240, 50);
			this.customversion_label.Text = "CUSTOM VERSION LABEL";
			this.customversion_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// PB_pllogo
			// 
			this.PB_pllogo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PB_pllogo.Image = ((System.Drawing.Image)(resources.GetObject("PB_pllogo.Image")));
			this.PB_pllogo.Location = new System.Drawing.Point(0, 127);
			this.PB_pllogo.Name = "PB_pllogo";
			this.PB_pllogo.Size = new System.Drawing.Size(240, 31);
			this.PB_pllogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PB_pllogo.Visible = false;
			// 
			// register_label
			// 
			this.register_label.BackColor = System.Drawing.Color.White;
			this.register_label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.register_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.register_label.ForeColor = System.Drawing.Color.Black;
			this.register_label.Location = new System.Drawing.Point(0, 158);
			this.register_label.Name = "register_label";
			this.register_label.Size = new System.Drawing.Size(240, 15);
			this.register_label.Text = "Freigeschaltete Vollversion";
			this.register_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// version_label
			// 
			this.version_label.BackColor = System.Drawing.Color.White;
			this.version_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.version_label.ForeColor = System.Drawing.Color.Black;
			this.version_label.Location = new System.Drawing.Point(5, 27);
			this.version_label.Name = "version_label";
			this.version_label.Size = new System.Drawing.Size(240, 26);
			this.version_label.Text = "VERSION";
			this.version_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// registration_page
			// 
			this.registration_page.BackColor = System.Drawing.Color.White;
			// Top-docked rows as in the other layouts: label2 from 0 to 15, the owner name from 15
			// to 30, reg_panel from 30 to 62, then infotext_label filling the rest.
			this.registration_page.Controls.Add(this.infotext_label);
			this.registration_page.Controls.Add(this.reg_panel);
			this.registration_page.Controls.Add(this.ownername_label);
			this.registration_page.Controls.Add(this.label2);
			this.registration_page.Location = new System.Drawing.Point(0, 0);
			this.registration_page.Name = "registration_page";
			this.registration_page.Size = new System.Drawing.Size(312, 118);
			this.registration_page.Text = "Registrierung";
			// 
			// infotext_label
			// 
			this.infotext_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infotext_label.Location = new System.Drawing.Point(0, 62);
			this.infotext_label.Name = "infotext_label";
			this.infotext_label.Size = new System.Drawing.Size(312, 56);
			this.infotext_label.Text = "Infotext";
			this.infotext_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// reg_panel
			// 
			this.reg_panel.Controls.Add(this.label1);
			this.reg_panel.Controls.Add(this.regcode_textbox);
			this.reg_panel.Controls.Add(this.register_button);
			this.reg_panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.reg_panel.Location = new System.Drawing.Point(0, 30);
			this.reg_panel.Name = "reg_panel";
			this.reg_panel.Size = new System.Drawing.Size(312, 32);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 19);
			this.label1.Text = "Freischaltschlüssel:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// regcode_textbox
			// 
			this.regcode_textbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.regcode_textbox.Location = new System.Drawing.Point(113, 5);
			// The key entry accepts at most 5 characters.
			this.regcode_textbox.MaxLength = 5;
			this.regcode_textbox.Name = "regcode_textbox";
			this.regcode_textbox.Size = new System.Drawing.Size(49, 21);
			this.regcode_textbox.TabIndex = 1;
			// 
			// register_button
			// 
			this.register_button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(175)), ((System.Byte)(175)));
			this.register_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.register_button.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(25)), ((System.Byte)(25)));
			this.register_button.Location = new System.Drawing.Point(161, 5);
			this.register_button.Name = "register_button";
			this.register_button.Size = new System.Drawing.Size(74, 20);
			this.register_button.TabIndex = 2;
			this.register_button.Text = "Freischalten";
			// Each build wires the click handler to its own new button.
			this.register_button.Click += new System.EventHandler(this.register_button_Click);
			// 
			// ownername_label
			// 
			this.ownername_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ownername_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.ownername_label.Location = new System.Drawing.Point(0, 15);
			this.ownername_label.Name = "ownername_label";
			this.ownername_label.Size = new System.Drawing.Size(312, 15);
			this.ownername_label.Text = "Max Mustermann";
			this.ownername_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 15);
			this.label2.Text = "Dieses Produkt wird registriert für:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// toplogo_image
			// 
			this.toplogo_image.Dock = System.Windows.Forms.DockStyle.Top;
			this.toplogo_image.Location = new System.Drawing.Point(0, 0);
			this.toplogo_image.Name = "toplogo_image";
			this.toplogo_image.Size = new System.Drawing.Size(240, 44);
			// 
			// AboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(225)), ((System.Byte)(225)));
			// 268 = 44 for the header picture + 224 for the tab control.
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toplogo_image);
			this.Menu = this.mainMenu1;
			this.Name = "AboutForm";
			this.Text = "AboutForm";
			this.Resize += new System.EventHandler(this.AboutForm_Resize);
			this.GotFocus += new System.EventHandler(this.AboutForm_GotFocus);
			this.tabControl1.ResumeLayout(false);
			this.about_page.ResumeLayout(false);
			this.registration_page.ResumeLayout(false);
			this.reg_panel.ResumeLayout(false);
			// ResumeLayout(false) re-enables layout without forcing an immediate pass; the docking
			// set above is applied at the form's next layout.
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
