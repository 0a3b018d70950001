/*
 * Hosts risk-analysis studies as MDI child windows and resizes the main window to suit whichever
 * kind of study is active. Every way of opening a study (constructor argument, File > New, File >
 * Open, Save As, drag-and-drop) ends in LoadSRAFile, which records the path, reads the study's
 * version and picks the child form. The File menu actions find the active child's type by matching
 * text in its title and cast it to that form. The static TempSRAFile carries the chosen path
 * between a dialog and the loading step. Settings and About windows are kept to one instance each,
 * and menu texts are reloaded from the Language resources whenever the UI culture changes.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Drawing;

using LibCore;
using System.Globalization;
using System.Threading;

namespace ZENDANIA
{
	public partial class MDIParentForm : Form
	{
		// Common colors
		public static Color ColorLevel0Light = Color.FromArgb(180, 255, 180);
		public static Color ColorLevel1Light = Color.FromArgb(210, 255, 180);
		public static Color ColorLevel2Light = Color.FromArgb(255, 255, 153);
		public static Color ColorLevel3Light = Color.FromArgb(255, 204, 153);
		public static Color ColorLevel4Light = Color.FromArgb(255, 153, 153);
		/// <summary>
		/// Darker shades of the same five levels, 0 to 4; GetColorFromLevel chooses between this
		/// set and the Light set above.
		/// </summary>
		public static Color ColorLevel0Dark = Color.FromArgb(80, 204, 80);
		public static Color ColorLevel1Dark = Color.FromArgb(153, 204, 85);
		public static Color ColorLevel2Dark = Color.FromArgb(204, 204, 101);
		public static Color ColorLevel3Dark = Color.FromArgb(204, 153, 101);
		public static Color ColorLevel4Dark = Color.FromArgb(204, 101, 101);
		public static Color ColorGrayLightLight = Color.FromArgb(245, 245, 245);
		public static Color ColorGrayLight = Color.FromArgb(224, 224, 224);
		public static Color ColorGrayDark = Color.FromArgb(178, 178, 178);
		public static Color ColorBlueLight = Color.FromArgb(220, 241, 255);
		public static Color ColorBlueDark = Color.FromArgb(157, 215, 255);
		// Color of ReadOnly TextBoxes
		public static Color ColorROTextBoxes = ColorGrayLightLight;

		/// <summary>
		/// Paths passed to LoadSRAFile, used by Open and drag-drop to refuse a second window on the
		/// same file. Contains compares exact strings, so the same file reached through a
		/// differently spelled path is not recognised.
		/// </summary>
		static public List<string> ListOfOpenedSRA = new List<string>();

		/// <summary>
		/// Each of these fields holds at most one live window; its menu handler creates a new one
		/// only when the field is null or the old window is disposed, and otherwise brings the
		/// existing one to the front.
		/// </summary>
		SettingsUserForm FormSettingsUser;
		SettingsE2ScalesForm FormSettingsE2Scales;
		SettingsE2AMForm FormSettingsE2AM;
		SettingsE2TemplatesForm FormSettingsE2Templates;
		AboutForm FormAbout;
		/// <summary>
		/// Cleared before each dialog and read after it closes; a non-empty value then means a file
		/// was chosen. MenuFileNew_Click relies on NewSRAForm filling it in.
		/// </summary>
		static public string TempSRAFile;

		/// <summary>
		/// GetString looks up the current thread's UI culture, so changing CurrentUICulture and
		/// then calling UpdateLanguage is enough to switch the menu language.
		/// </summary>
		ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
		CultureInfo lg_EnglishCulture = new CultureInfo("en-US");
		CultureInfo lg_FrenchCulture = new CultureInfo("fr-FR");

		/// <summary>
		/// Maps a level from 0 to 4 to its colour; any other level returns White. Example: level 3
		/// with light false gives ColorLevel3Dark, (204, 153, 101).
		/// </summary>
		public static Color GetColorFromLevel(int level, bool light)
		{
			Color c = Color.White;
			switch (level)
			{
				case 0: if (light) c = MDIParentForm.ColorLevel0Light; else c = MDIParentForm.ColorLevel0Dark; break;
				case 1: if (light) c = MDIParentForm.ColorLevel1Light; else c = MDIParentForm.ColorLevel1Dark; break;
				case 2: if (light) c = MDIParentForm.ColorLevel2Light; else c = MDIParentForm.ColorLevel2Dark; break;
				case 3: if (light) c = MDIParentForm.ColorLevel3Light; else c = MDIParentForm.ColorLevel3Dark; break;
				case 4: if (light) c = MDIParentForm.ColorLevel4Light; else c = MDIParentForm.ColorLevel4Dark; break;
			}
			return (c);
		}

		public MDIParentForm(string srafile)
		{
			// The menu items must exist before UpdateLanguage writes their texts. A null or empty
			// srafile opens an empty main window.
			InitializeComponent();
			UpdateLanguage();
			if (!String.IsNullOrEmpty(srafile))
				LoadSRAFile(srafile);
		}

		private void UpdateLanguage()
		{
			// These lookups replace the French texts set by the designer; separators have no text
			// and are left alone.
			this.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_Title");
			MenuFile.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFile");
			MenuFileNew.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileNew");
			MenuFileOpen.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileOpen");
			MenuFileSave.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileSave");
			MenuFileSaveAs.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileSaveAs");
			MenuFileClose.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileClose");
			MenuFileExit.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuFileExit");
			MenuSettings.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettings");
			MenuSettingsUser.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsUser");
			MenuSettingsLang.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsLang");
			MenuSettingsLangEN.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsLangEN");
			MenuSettingsLangFR.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsLangFR");
			MenuSettingsE2.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsE2");
			MenuSettingsE2Scales.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsE2Scales");
			MenuSettingsE2AM.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsE2AM");
			MenuSettingsE2Templates.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsE2Templates");
			MenuSettingsE3.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSettingsE3");
			MenuSRA.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSRA");
			fenêtresEnCascadeToolStripMenuItem.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuSRACascade");
			MenuAbout.Text = lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_MenuAbout");
		}

		private void UpdateFormToSRAv2Light()
		{
			// Raising MinimumSize stops the user from shrinking the window below the layout the
			// light child needs, 401 pixels high here against 595 for the full version.
			MinimumSize = new System.Drawing.Size(798, 401);
			Width = 798;
			Height = 401;
			CenterToScreen();
		}

		private void UpdateFormToSRAv2()
		{
			MinimumSize = new System.Drawing.Size(798, 595);
			Width = 798;
			Height = 595;
			CenterToScreen();
		}

		private void UpdateFormToAll()
		{
			// MinimumSize is not reset here, so a minimum set by an earlier layout still applies.
			Width = 950;
			Height = 700;
			CenterToScreen();
		}

		private void LoadSRAFile(string srafile)
		{
			// The path is recorded before its version is read, so a file with an unrecognised
			// version stays in the list even though no child window opens for it.
			ListOfOpenedSRA.Add(srafile);
			string sralanguage = XmlRiskAnalysisFile.GetSRALanguage(srafile);
			string sraversion = XmlRiskAnalysisFile.GetSRAVersion(srafile);
			switch (sraversion)
			{
				case "EBIOS v2 light":
					UpdateFormToSRAv2Light();
					new SRAEv2lightForm(srafile, sralanguage) { MdiParent = this, WindowState = FormWindowState.Maximized }.Show();
					break;
				case "EBIOS v2":
					UpdateFormToSRAv2();
					new SRAEv2Form(srafile, sralanguage) { MdiParent = this, WindowState = FormWindowState.Maximized }.Show();
					break;
				case "EBIOS 2010":
					// A plain empty Form, not maximized, so MDIParentForm_MdiChildActivate never
					// resizes the main window for it.
					new Form() { MdiParent = this, Text = "EBIOS 2010" }.Show();
					break;
			}
			// Reached for every version string, including one that matched no case.
			XmlConfigFile.SetOpenLastRAPath(srafile);
		}

		private void MenuFileNew_Click(object sender, EventArgs e)
		{
			TempSRAFile = String.Empty;
			// Opened modally so TempSRAFile is read only after the dialog has closed; unlike Open,
			// this path does not check ListOfOpenedSRA.
			NewSRAForm newform = new NewSRAForm();
			newform.ShowDialog();
			if (!String.IsNullOrEmpty(TempSRAFile))
				LoadSRAFile(TempSRAFile);
		}

		private void MenuFileOpen_Click(object sender, EventArgs e)
		{
			TempSRAFile = String.Empty;

			OpenFileDialog openfiledialog = new OpenFileDialog();
			openfiledialog.Filter = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_DialogFilter");
			openfiledialog.InitialDirectory = XmlConfigFile.GetDefaultFolder();
			if (openfiledialog.ShowDialog() == DialogResult.OK)
				TempSRAFile = openfiledialog.FileName;

			if (!String.IsNullOrEmpty(TempSRAFile))
			{
				if (!ListOfOpenedSRA.Contains(TempSRAFile))
					LoadSRAFile(TempSRAFile);
				else
					MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_WaringSRAOpenedText"),
						lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_WaringSRAOpenedTitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// The child-activation handler runs again, so the main window is resized to fit
			// whichever child is active (Mono throws on ActivateMdiChild(null)).
			if (ActiveMdiChild != null)
			{
				// Re-applies the size for the active child, because opening a new child can leave
				// the main window sized for a different kind of study.
				MDIParentForm_MdiChildActivate(this, EventArgs.Empty);
			}
		}

		private void MenuFileSave_Click(object sender, EventArgs e)
		{
			if (ActiveMdiChild != null)
			{
				// "EBIOS v2 (" must be tested before "EBIOS v2": every title containing the first
				// also contains the second, so swapping the tests would cast a light child to
				// SRAEv2Form and throw InvalidCastException.
				if (ActiveMdiChild.Text.Contains("EBIOS v2 ("))
				{
					SRAEv2lightForm tmp_SRAEv2lightForm = (SRAEv2lightForm)ActiveMdiChild;
					tmp_SRAEv2lightForm.SaveEbiosv2();
				}
				else if (ActiveMdiChild.Text.Contains("EBIOS v2"))
				{
					SRAEv2Form tmp_SRAEv2Form = (SRAEv2Form)ActiveMdiChild;
					tmp_SRAEv2Form.SaveEbiosv2();
				}
				else if (ActiveMdiChild.Text.Contains("EBIOS 2010"))
				{
				}
			}
		}

		/// <summary>
		/// Copies the study's file as it stands on disk to the new path, closes the child and
		/// reopens it from the copy. The copy is skipped when both full paths are equal
		/// (case-insensitive), since File.Copy onto the same file throws an IOException.
		/// </summary>
		private void MenuFileSaveAs_Click(object sender, EventArgs e)
		{
			if (ActiveMdiChild != null)
			{
				TempSRAFile = String.Empty;

				SaveFileDialog savefiledialog = new SaveFileDialog();
				savefiledialog.Filter = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_DialogFilter");
				savefiledialog.CheckFileExists = false;
				savefiledialog.InitialDirectory = XmlConfigFile.GetDefaultFolder();
				if (savefiledialog.ShowDialog() == DialogResult.OK)
					TempSRAFile = savefiledialog.FileName;

				if (!String.IsNullOrEmpty(TempSRAFile))
				{
					if (ActiveMdiChild.Text.Contains("EBIOS v2 ("))
					{
						SRAEv2lightForm tmp_SRAEv2lightForm = (SRAEv2lightForm)ActiveMdiChild;
						String tmp_srafile = tmp_SRAEv2lightForm.SRAFile;
						if (!String.Equals(Path.GetFullPath(tmp_srafile), Path.GetFullPath(TempSRAFile), StringComparison.OrdinalIgnoreCase))
							File.Copy(tmp_srafile, TempSRAFile, true);
						tmp_SRAEv2lightForm.Close();
						LoadSRAFile(TempSRAFile);
						XmlConfigFile.SetOpenLastRAPath(TempSRAFile);
					}
					else if (ActiveMdiChild.Text.Contains("EBIOS v2"))
					{
						SRAEv2Form tmp_SRAEv2Form = (SRAEv2Form)ActiveMdiChild;
						String tmp_srafile = tmp_SRAEv2Form.SRAFile;
						if (!String.Equals(Path.GetFullPath(tmp_srafile), Path.GetFullPath(TempSRAFile), StringComparison.OrdinalIgnoreCase))
							File.Copy(tmp_srafile, TempSRAFile, true);
						tmp_SRAEv2Form.Close();
						LoadSRAFile(TempSRAFile);
						XmlConfigFile.SetOpenLastRAPath(TempSRAFile);
					}
					else if (ActiveMdiChild.Text.Contains("EBIOS 2010"))
					{
					}
				}
			}
		}

		private void MenuFileClose_Click(object sender, EventArgs e)
		{
			if (ActiveMdiChild != null)
			{
				// Same title-based dispatch as Save; a child whose title matches none of the tests
				// is left open.
				if (ActiveMdiChild.Text.Contains("EBIOS v2 ("))
				{
					SRAEv2lightForm tmp_SRAEv2lightForm = (SRAEv2lightForm)ActiveMdiChild;
					tmp_SRAEv2lightForm.Close();
				}
				else if (ActiveMdiChild.Text.Contains("EBIOS v2"))
				{
					SRAEv2Form tmp_SRAEv2Form = (SRAEv2Form)ActiveMdiChild;
					tmp_SRAEv2Form.Close();
				}
				else if (ActiveMdiChild.Text.Contains("EBIOS 2010"))
				{
				}
			}
		}

		private void MenuFileExit_Click(object sender, EventArgs e)
		{
			// MdiChildren returns a fresh array, so children closed inside the loop do not disturb
			// the iteration. Each child is activated first because MenuFileClose_Click acts only
			// on ActiveMdiChild.
			if (MdiChildren.Length > 0)
				foreach (Form childForm in MdiChildren)
				{
					childForm.Activate();
					MenuFileClose_Click(sender, e);
				}
			// A study whose close prompt was cancelled stays open, and so does the program.
			if (MdiChildren.Length == 0)
				Application.Exit();
		}

		private void MenuSettingsUser_Click(object sender, EventArgs e)
		{
			if ((FormSettingsUser == null) || FormSettingsUser.IsDisposed)
			{
				FormSettingsUser = new SettingsUserForm();
				FormSettingsUser.Show();
			}
			else
				FormSettingsUser.Activate();
		}

		private void MenuSettingsLangEN_Click(object sender, EventArgs e)
		{
			// Only this thread's UI culture changes; already open child windows keep their texts,
			// since only this form's texts are reloaded.
			Thread.CurrentThread.CurrentUICulture = lg_EnglishCulture;
			this.UpdateLanguage();
		}

		private void MenuSettingsLangFR_Click(object sender, EventArgs e)
		{
			Thread.CurrentThread.CurrentUICulture = lg_FrenchCulture;
			this.UpdateLanguage();
		}

		private void MenuSettingsE2Scales_Click(object sender, EventArgs e)
		{
			if ((FormSettingsE2Scales == null) || FormSettingsE2Scales.IsDisposed)
			{
				FormSettingsE2Scales = new SettingsE2ScalesForm();
				FormSettingsE2Scales.Show();
			}
			else
				FormSettingsE2Scales.Activate();
		}

		private void MenuSettingsE2AM_Click(object sender, EventArgs e)
		{
			if ((FormSettingsE2AM == null) || FormSettingsE2AM.IsDisposed)
			{
				FormSettingsE2AM = new SettingsE2AMForm();
				FormSettingsE2AM.Show();
			}
			else
				FormSettingsE2AM.Activate();
		}

		private void MenuSettingsE2Templates_Click(object sender, EventArgs e)
		{
			if ((FormSettingsE2Templates == null) || FormSettingsE2Templates.IsDisposed)
			{
				FormSettingsE2Templates = new SettingsE2TemplatesForm();
				FormSettingsE2Templates.Show();
			}
			else
				FormSettingsE2Templates.Activate();
		}

		private void MenuAbout_Click(object sender, EventArgs e)
		{
			if ((FormAbout == null) || FormAbout.IsDisposed)
			{
				FormAbout = new AboutForm();
				FormAbout.Show();
			}
			else
				FormAbout.Activate();
		}

		private void MDIParentForm_DragEnter(object sender, DragEventArgs e)
		{
			// Any other data leaves Effect at None, so Windows refuses the drop and DragDrop is
			// not raised.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Link;
		}

		private void MDIParentForm_DragDrop(object sender, DragEventArgs e)
		{
			String[] my_dropped_files = (String[])e.Data.GetData(DataFormats.FileDrop);
			// This local shadows the static TempSRAFile, so a drop never changes the shared field.
			// Only the first dropped file is used.
			String TempSRAFile = my_dropped_files[0];

			// String.Compare here is case-sensitive: "study.esra" is accepted, while "study.ESRA"
			// goes to the error message.
			if (String.Compare(Path.GetExtension(TempSRAFile), ".esra") == 0)
			{
				if (!ListOfOpenedSRA.Contains(TempSRAFile))
					LoadSRAFile(TempSRAFile);
				else
					MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_WaringSRAOpenedText"),
						lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_WaringSRAOpenedTitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				if (ActiveMdiChild != null)
				{
					MDIParentForm_MdiChildActivate(this, EventArgs.Empty);
				}
			}
			else
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_ErrorDDText"),
								lg_ResourceManager.GetString("ZENDANIA_MDIParentForm_ErrorDDTitle"),
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void MDIParentForm_MdiChildActivate(object sender, EventArgs e)
		{
			// Only a maximized child resizes the main window; after a cascade the children are in
			// Normal state and the size set by UpdateFormToAll is kept. This handler is also
			// called directly after loads and when the window menu opens.
			if ((ActiveMdiChild != null) && (ActiveMdiChild.WindowState == FormWindowState.Maximized))
			{
				if (ActiveMdiChild.Text.Contains("EBIOS v2 ("))
					UpdateFormToSRAv2Light();
				else if (ActiveMdiChild.Text.Contains("EBIOS v2"))
					UpdateFormToSRAv2();
				else if (ActiveMdiChild.Text.Contains("EBIOS 2010"))
				{
				}
			}
		}

		private void MenuSRA_DropDownOpening(object sender, EventArgs e)
		{
			// Re-applies the size for the active child each time the window list opens, since
			// picking a child from that list activates it.
			if (ActiveMdiChild != null)
			{
				MDIParentForm_MdiChildActivate(this, EventArgs.Empty);
			}
		}

		private void fenêtresEnCascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
			// Cascaded children need more room than one maximized child, so the main window grows
			// to 950 by 700 after the layout.
			UpdateFormToAll();
		}
	}
}
