/*
 * Collects the title, description, author, language, EBIOS method and target path for a new risk
 * analysis, creates that analysis file, and leaves its path in MDIParentForm.TempSRAFile before
 * closing. The constructor builds the controls and replaces their designer texts with strings from
 * the "ZENDANIA.Language" resources. It then preselects the author, language and method from the
 * XmlConfigFile defaults. ButtonOk_Click rejects an empty path. Otherwise it fills a cRASettings
 * and calls XmlRiskAnalysisFile.CreateFile, and for the light method it also records an initial
 * version entry through RiskAnalysis.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LibE2;
using LibE2.DAO;
using LibCore;

namespace ZENDANIA
{
	public partial class NewSRAForm : Form
	{
		/// <summary>
		/// Every text this form loads at run time comes from the embedded "ZENDANIA.Language"
		/// resources of the executing assembly.
		/// </summary>
		ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

		public NewSRAForm()
		{
			InitializeComponent();
			// LoadLanguage must run after InitializeComponent, because it overwrites the texts the
			// designer code sets. LoadSettings then sets the initial selections.
			LoadLanguage();
			LoadSettings();
		}

		void LoadLanguage()
		{
			// General
			Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_Title");

			// Left column
			GroupBoxDesc.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxDesc");
			GroupBoxLabelTitle.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxLabelTitle");
			GroupBoxLabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxLabelDesc");
			GroupBoxLabelAuthor.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxLabelAuthor");
			GroupBoxMethod.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxMethod");
			RadioButtonEv2light.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv2light");
			RadioButtonEv2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv2");
			RadioButtonEv3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv3");

			// Right column
			GroupBoxLanguage.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxLanguage");
			GroupBoxFile.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_GroupBoxFile");
			
			// Buttons
			ButtonOk.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_ButtonOk");
			ButtonCancel.Text = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_ButtonCancel");
		}

		void LoadSettings()
		{
			TextBoxAuthor.Text = XmlConfigFile.GetDefaultAuthor();
			string loa_Language = XmlConfigFile.GetDefaultLanguage();
			string loa_EbiosVersion = XmlConfigFile.GetDefaultEbiosVersion();

			// Any default language other than exactly "en-US", including null, selects index 1,
			// the French entry.
			if (string.Compare(loa_Language, "en-US") == 0)
			{
				ComboBoxLanguage.SelectedIndex = 0;
			}
			else
			{
				ComboBoxLanguage.SelectedIndex = 1;
			}

			switch(loa_EbiosVersion)
			{
				case "EBIOS v2 light":
					RadioButtonEv2light.Checked = true;
					break;
				case "EBIOS v2":
					RadioButtonEv2.Checked = true;
					break;
				// Any stored version other than the two v2 strings checks the third radio button.
				default:
					RadioButtonEv3.Checked = true;
					break;
			}
		}
		
		void ButtonBrowse_Click(object sender, EventArgs e)
		{
			SaveFileDialog lo_Dialog = new SaveFileDialog();
			lo_Dialog.Filter = lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_DialogFilter");
			// The chosen file need not exist yet, since CreateFile writes it later.
			lo_Dialog.CheckFileExists = false;
			lo_Dialog.InitialDirectory = XmlConfigFile.GetDefaultFolder();
			if (lo_Dialog.ShowDialog() == DialogResult.OK)
			{
				TextBoxFile.Text = lo_Dialog.FileName;			
			}
		}

		void ButtonOk_Click(object sender, EventArgs e)
		{
			// Check if a file name is given
			if (string.IsNullOrEmpty(TextBoxFile.Text))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_ErrorFileText"),
				                lg_ResourceManager.GetString("ZENDANIA_NewSRAForm_ErrorFileTitle"),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;				
			}
			
			string loa_File = TextBoxFile.Text;
			
			// Create informations about this risk analysis
			cRASettings lo_Settings = new cRASettings();
			lo_Settings.Title = TextBoxTitle.Text;
			lo_Settings.Description = TextBoxDesc.Text;
			lo_Settings.Author = TextBoxAuthor.Text;
			// Indexes 0 and 1 follow the combo's item order, English then French. LoadSettings
			// always selects one of them, so Language is normally set here.
			switch(ComboBoxLanguage.SelectedIndex)
			{
				case 0:
					lo_Settings.Language = "en-US";
					break;
				case 1:
					lo_Settings.Language = "fr-FR";
					break;
			}
			
			// Create the file depending on the risk analysis choosen
			if (RadioButtonEv2light.Checked)
			{
				lo_Settings.EbiosVersion = "EBIOS v2 light";
				// CreateFile must run before RiskAnalysis is opened on the same path, because the
				// version entry is added to the file just written.
				LibE2.DAO.XmlRiskAnalysisFile.CreateFile(loa_File, lo_Settings);
				// Add version EBIOS v2 light
				sVersion ls_Version = new sVersion();
				ls_Version.Id = 0;
				ls_Version.Date = DateTime.Today.ToLongDateString();
				// Version 0 carries today's long date and a comment built from the localized light
				// code.
				ls_Version.Comment = string.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
				RiskAnalysis lo_Sra = new RiskAnalysis(loa_File, lo_Settings.Language);
				lo_Sra.AddRaVersion(ls_Version);
				// The new path is stored in MDIParentForm.TempSRAFile before this form closes.
				MDIParentForm.TempSRAFile = loa_File;
			}
			else if (RadioButtonEv2.Checked)
			{
				lo_Settings.EbiosVersion = "EBIOS v2";
				LibE2.DAO.XmlRiskAnalysisFile.CreateFile(loa_File, lo_Settings);
				MDIParentForm.TempSRAFile = loa_File;
			}
			else
			{
				MessageBox.Show("Fonctionnalité non encore développée, bascule en version 2.");
				lo_Settings.EbiosVersion = "EBIOS v2";
				LibE2.DAO.XmlRiskAnalysisFile.CreateFile(loa_File, lo_Settings);
				MDIParentForm.TempSRAFile = loa_File;
			}			
			// The form closes only after a file was created; an empty path returns earlier and
			// leaves the form open.
			Close();
		}
		
		void ButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
