/*
 * Opens one risk-analysis study file in a child window, shows its captions in the study's own
 * language, and writes the window's contents back to the file on request. The main constructor
 * runs a fixed sequence: it builds the controls, stores the file path and language, sets the
 * thread UI culture and all captions, prepares the panels, and then loads the study into the tabs.
 * UpdateLanguage runs again on each activation, because the culture is shared by every window on
 * the thread. LoadEbiosv2 and SaveEbiosv2 share the RAEbiosv2 object and go through the tabs in
 * the same order. The level grids are seeded by Ev2PanelInitializeE2 and Ev2PanelInitializeE3 with
 * five coloured rows each.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Data;
using System.Threading;
using System.Globalization;

#endregion

namespace ZENDANIA
{
	public partial class SRAEv2lightForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resources are read from the "ZENDANIA.Language" resource set in this assembly. A missing key
		/// makes GetString return null, which leaves the control text empty rather than raising an
		/// error.
		/// </summary>
		private System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());
		/// <summary>
		/// Both cultures are created once per window and reused, so switching languages on
		/// activation creates no new CultureInfo objects. Only "en-US" selects English; any other
		/// language string, including null, falls through to French.
		/// </summary>
		private CultureInfo lg_EnglishCulture = new CultureInfo("en-US");
		private CultureInfo lg_FrenchCulture = new CultureInfo("fr-FR");

		/// <summary>
		/// Builds the controls only. SRAFile and SRALanguage stay unset, no captions are loaded
		/// from resources and no study is loaded, so the window keeps the designer texts.
		/// </summary>
		public SRAEv2lightForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The order matters. InitializeComponent must run first because UpdateLanguage writes into
		/// controls and grid columns that it creates. The two fields must be set before
		/// UpdateLanguage because the title is built from SRAFile and the culture is chosen from
		/// SRALanguage. LoadEbiosv2 comes last, after the panels have been prepared.
		/// </summary>
		public SRAEv2lightForm(string SRAFile, string SRALanguage)
		{
			InitializeComponent();

			this.SRAFile = SRAFile;
			this.SRALanguage = SRALanguage;

			UpdateLanguage();

			UpdateForm();

			LoadEbiosv2();
		}

		void SRAEv2lightForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing is only cancelled by Cancel. Yes saves the study first; Yes and No both let
			// the window close and remove this file from MDIParentForm.ListOfOpenedSRA. The title
			// shown in brackets is the current window Text, so it carries the file name set in
			// UpdateLanguage.
			switch(MessageBox.Show(String.Format("[{0}]{1}{1}{2}", Text, Environment.NewLine, lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_WarningCloseText")), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_WarningCloseTitle"), MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question))
		    {
				// Yes saves before the file is removed from the open list, so the entry is removed
				// only if SaveEbiosv2 returns normally. Closing the message box with Escape or its
				// close button returns Cancel, which keeps the window open.
				case System.Windows.Forms.DialogResult.Yes:
					SaveEbiosv2();
					MDIParentForm.ListOfOpenedSRA.Remove(SRAFile);
					break;
				case System.Windows.Forms.DialogResult.No:
					MDIParentForm.ListOfOpenedSRA.Remove(SRAFile);
					break;
				case System.Windows.Forms.DialogResult.Cancel:
					e.Cancel = true;
					break;
			}
		}
		/// <summary>
		/// Several study windows can use different languages on the same thread. Re-applying the
		/// language each time this window gets focus restores its own culture and texts after
		/// another window has changed them. Mono raises no Activated for an MDI child, so this
		/// also runs when the focus enters the window's tabs.
		/// </summary>
		void SRAEv2lightForm_Activated(object sender, System.EventArgs e)
		{
			UpdateLanguage();
		}

		void UpdateLanguage()
    	{
			// CultureInfo.ToString gives the culture name, for example "fr-FR". The culture is
			// replaced only when that name differs from SRALanguage. With SRALanguage "de-DE",
			// every activation finds a mismatch and sets fr-FR again, which has no further effect.
			// The culture must be set before the GetString calls below, because GetString without
			// a culture argument reads CurrentUICulture.
			if (Thread.CurrentThread.CurrentUICulture.ToString() != SRALanguage)
    		{
    			switch (SRALanguage)
    			{
    				case "en-US":
						Thread.CurrentThread.CurrentUICulture = lg_EnglishCulture;
						break;
					default:
						Thread.CurrentThread.CurrentUICulture = lg_FrenchCulture;
			    		break;
    			}
    		}

    		// The title is the resource title, " EBIOS v2 (", the resource light code, ") - " and
    		// then the bare file name. For "C:\data\study1.xml" the title ends with "- study1". If
    		// SRAFile is null, Path returns null and String.Format leaves that part empty.
    		Text = String.Format("{0} EBIOS v2 ({1}) - {2}", lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Title"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"), Path.GetFileNameWithoutExtension(SRAFile));

			// Each of these methods sets the captions of one tab and none reads anything another
			// one writes, so their order has no effect on the result.
			LanguageC1();
			LanguageC2();
			LanguageC3();
			LanguageC4();
			LanguageC5();
			LanguageC7();
    	}
		void LanguageC1()
    	{
    		Ebiosv2C1GBDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1GBDesc");
    		Ebiosv2C1LabelAuthor.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelAuthor");
    		Ebiosv2C1LabelTitle.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelTitle");
    		Ebiosv2C1LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelDesc");
    	}
		void LanguageC2()
    	{
    		// In C2, C3, C4, C5 and C7 the first assignment sets the caption of the ControlN
    		// container itself. The lines that follow set its labels and buttons.
    		Ebiosv2Control2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control2");
			Ebiosv2C2LabelGBAssEnt.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelGBAssEnt");
    		Ebiosv2C2AssetButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2AssetButton");
    		Ebiosv2C2EntitButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2EntitButton");
    		Ebiosv2C2MatrixButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2MatrixButton");
    	}
		void LanguageC3()
    	{
    		Ebiosv2Control3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control3");
    		Ebiosv2C3LabelGBScale.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelGBScale");
    		Ebiosv2C3LabelTemplate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelTemplate");
			// The four criterion tabs D, I, C and T use the same Enable, Disable and column-header
			// keys, and only the tab caption key differs between them. Each levels grid must have
			// at least three columns, or the Columns indexer throws ArgumentOutOfRangeException.
			Ebiosv2C3ScaleTabCriterionD.Text = lg_ResourceManager.GetString("Global_CriterionD");
    		Ebiosv2C3ScaleCriterionDEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
    		Ebiosv2C3ScaleCriterionDLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
    		Ebiosv2C3ScaleCriterionDLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
    		Ebiosv2C3ScaleCriterionDLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
    		Ebiosv2C3ScaleCriterionDDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			Ebiosv2C3ScaleTabCriterionI.Text = lg_ResourceManager.GetString("Global_CriterionI");
    		Ebiosv2C3ScaleCriterionIEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
    		Ebiosv2C3ScaleCriterionILevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
    		Ebiosv2C3ScaleCriterionILevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
    		Ebiosv2C3ScaleCriterionILevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
    		Ebiosv2C3ScaleCriterionIDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			Ebiosv2C3ScaleTabCriterionC.Text = lg_ResourceManager.GetString("Global_CriterionC");
    		Ebiosv2C3ScaleCriterionCEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
    		Ebiosv2C3ScaleCriterionCLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
    		Ebiosv2C3ScaleCriterionCLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
    		Ebiosv2C3ScaleCriterionCLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
    		Ebiosv2C3ScaleCriterionCDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			Ebiosv2C3ScaleTabCriterionT.Text = lg_ResourceManager.GetString("Global_CriterionT");
    		Ebiosv2C3ScaleCriterionTEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
    		Ebiosv2C3ScaleCriterionTLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
    		Ebiosv2C3ScaleCriterionTLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
    		Ebiosv2C3ScaleCriterionTLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
    		Ebiosv2C3ScaleCriterionTDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
    		Ebiosv2C3LabelGBNeeds.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelGBNeeds");
    		// Column 0 has its own key. Columns 1 to 4 take the short criterion names in the order
    		// D, I, C, T, which is the order of the four scale tabs, so the grid needs at least
    		// five columns.
    		Ebiosv2C3Needs.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_Ebiosv2C3NeedsColumns0");
    		Ebiosv2C3Needs.Columns[1].HeaderText = lg_ResourceManager.GetString("Global_CriterionDShort");
    		Ebiosv2C3Needs.Columns[2].HeaderText = lg_ResourceManager.GetString("Global_CriterionIShort");
    		Ebiosv2C3Needs.Columns[3].HeaderText = lg_ResourceManager.GetString("Global_CriterionCShort");
    		Ebiosv2C3Needs.Columns[4].HeaderText = lg_ResourceManager.GetString("Global_CriterionTShort");
    		Ebiosv2C3NeedButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3NeedButton");
    	}
		void LanguageC4()
    	{
   			Ebiosv2Control4.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control4");
    		Ebiosv2C4LabelGBVulns.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBVulns");
    		Ebiosv2C4VulnButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4VulnButton");
    		Ebiosv2C4VulnMatrixButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4VulnMatrixButton");
    		Ebiosv2C4LabelGBScale.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBScale");
    		Ebiosv2C4LabelScaleTemplate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelScaleTemplate");
    		// These headers reuse the criterion-level keys, so this scale grid shows the same
    		// three headers as the four criterion grids.
    		Ebiosv2C4ScaleLevelsDGV.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
    		Ebiosv2C4ScaleLevelsDGV.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
    		Ebiosv2C4ScaleLevelsDGV.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
    	}
		void LanguageC5()
    	{
   			Ebiosv2Control5.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control5");
    		Ebiosv2C5LabelGBRisks1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBRisks1");
    		Ebiosv2C5LabelLegend.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelLegend");
    		Ebiosv2C5LabelGBRisks2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBRisks2");
    		Ebiosv2C5RiskButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5RiskButton");
    	}
		void LanguageC7()
    	{
   			Ebiosv2Control7.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control7");
   			Ebiosv2C7LabelGBTemplates.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBTemplates");
    		Ebiosv2C7BrowseTemplates.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7BrowseTemplates");
   			Ebiosv2C7LabelGBExcel.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcel");
    		Ebiosv2C7LabelGBExcelText3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcelText3");
    		Ebiosv2C7ExcelE1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE1");
    		Ebiosv2C7ExcelE2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE2");
    		Ebiosv2C7ExcelE3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE3");
    		Ebiosv2C7ExcelE4.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE4");
    		Ebiosv2C7ExcelExport.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelExport");
    	}

    	/// <summary>
    	/// Only delegates to Ev2PanelInitializeForm. It runs after UpdateLanguage and before
    	/// LoadEbiosv2.
    	/// </summary>
    	void UpdateForm()
    	{
			Ev2PanelInitializeForm();
    	}

		void LoadEbiosv2()
		{
			// A new RAEbiosv2 is built from the path and language on every call, so any earlier
			// in-memory state of the study is dropped.
			RAEbiosv2 = new LibE2.RiskAnalysis(SRAFile, SRALanguage);

			// Scales and attack methods are created only when still null, so an object that is
			// already set is kept on a repeated load.
			if (ScalesEbiosv2 == null)
			{
				ScalesEbiosv2 = new LibE2.Scales();
			}
			if (AMEbiosv2 == null)
			{
				AMEbiosv2 = new LibE2.AttackMethods();
			}

			// The tab fills run only after RAEbiosv2 and both helper objects have been assigned,
			// and they follow the same tab order used by SaveEbiosv2 and the language methods.
			Ev2C1ObjectsFill();
			Ev2C2ObjectsFill();
			Ev2C3ObjectsFill();
			Ev2C4ObjectsFill();
			Ev2C5ObjectsFill();
			Ev2C7ObjectsFill();
		}

		/// <summary>
		/// RAEbiosv2 is created in LoadEbiosv2, so saving depends on a load having run first. The
		/// tab saves run in load order, and the two RAEbiosv2 calls come only after every tab has
		/// been saved. SaveRAVersion always receives the fixed value 1.
		/// </summary>
		public void SaveEbiosv2()
		{
			Ev2C1ObjectsSave();
			Ev2C2ObjectsSave();
			Ev2C3ObjectsSave();
			Ev2C4ObjectsSave();
			Ev2C5ObjectsSave();
			Ev2C7ObjectsSave();

			RAEbiosv2.SaveRASettings();
			RAEbiosv2.SaveRAVersion(1);
		}

		void Ev2PanelInitializeE2()
		{
			// Appends five rows, levels 0 to 4, to each of the four criterion grids. In each row
			// the first cell is false, the second holds the level number and the third holds empty
			// text. Rows are added, not replaced, so the grids must start empty for the levels to
			// sit at indexes 0 to 4, which the colouring below relies on.
			DataGridViewRow Ev2PScaleCriterionRow;
			for (int i = 0; i < 5; i++)
    		{
				Ev2PScaleCriterionRow = new DataGridViewRow();
				// A DataGridViewRow can belong to only one grid, so every grid gets its own new
				// row. CreateCells builds the cells from that grid's columns, so the cell types
				// match its column templates.
				Ev2PScaleCriterionRow.CreateCells(Ebiosv2C3ScaleCriterionDLevels);
				Ev2PScaleCriterionRow.Cells[0].Value = false;
				Ev2PScaleCriterionRow.Cells[1].Value = i;
				Ev2PScaleCriterionRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionDLevels.Rows.Add(Ev2PScaleCriterionRow);

				Ev2PScaleCriterionRow = new DataGridViewRow();
				Ev2PScaleCriterionRow.CreateCells(Ebiosv2C3ScaleCriterionILevels);
				Ev2PScaleCriterionRow.Cells[0].Value = false;
				Ev2PScaleCriterionRow.Cells[1].Value = i;
				Ev2PScaleCriterionRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionILevels.Rows.Add(Ev2PScaleCriterionRow);

				Ev2PScaleCriterionRow = new DataGridViewRow();
				Ev2PScaleCriterionRow.CreateCells(Ebiosv2C3ScaleCriterionCLevels);
				Ev2PScaleCriterionRow.Cells[0].Value = false;
				Ev2PScaleCriterionRow.Cells[1].Value = i;
				Ev2PScaleCriterionRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionCLevels.Rows.Add(Ev2PScaleCriterionRow);

				Ev2PScaleCriterionRow = new DataGridViewRow();
				Ev2PScaleCriterionRow.CreateCells(Ebiosv2C3ScaleCriterionTLevels);
				Ev2PScaleCriterionRow.Cells[0].Value = false;
				Ev2PScaleCriterionRow.Cells[1].Value = i;
				Ev2PScaleCriterionRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionTLevels.Rows.Add(Ev2PScaleCriterionRow);
    		}

			// In each grid, the level cell of row n gets the light colour for level n. Setting
			// SelectionBackColor to the same value keeps that colour visible when the cell is
			// selected. These lines assume the loop above created exactly rows 0 to 4.
			Ebiosv2C3ScaleCriterionDLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			Ebiosv2C3ScaleCriterionILevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			Ebiosv2C3ScaleCriterionCLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			Ebiosv2C3ScaleCriterionTLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

    	}

    	/// <summary>
    	/// Seeds the single scale grid in the C4 panel the same way as the criterion grids: five
    	/// appended rows for levels 0 to 4, each with a false first cell, the level number and
    	/// empty text. The grid must start empty for the rows to land at indexes 0 to 4.
    	/// </summary>
    	void Ev2PanelInitializeE3()
		{
			DataGridViewRow Ev2PScaleRow;
			for (int i = 0; i < 5; i++)
    		{
				Ev2PScaleRow = new DataGridViewRow();
				Ev2PScaleRow.CreateCells(Ebiosv2C4ScaleLevelsDGV);
				Ev2PScaleRow.Cells[0].Value = false;
				Ev2PScaleRow.Cells[1].Value = i;
				Ev2PScaleRow.Cells[2].Value = string.Empty;
				Ebiosv2C4ScaleLevelsDGV.Rows.Add(Ev2PScaleRow);
    		}

			// Row n's level cell gets the colour for level n as both its normal and its selected
			// background, matching the four criterion grids.
			Ebiosv2C4ScaleLevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
    	}
	}
}
