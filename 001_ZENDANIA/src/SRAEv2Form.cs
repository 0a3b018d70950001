/*
 * Hosts one EBIOS v2 risk analysis in an MDI child window, driven by the file path and language
 * given to the constructor. Construction sets the thread's UI culture, relabels all eight tabs
 * from the "ZENDANIA.Language" resources, prepares the panels, and then builds a RiskAnalysis from
 * the file for the per-tab fill methods to load, tab 1 through tab 8. Saving runs the per-tab save
 * methods for tabs 1 to 7, then writes the analysis settings and, when the version list has
 * entries, the selected version. Closing asks whether to save first. Unless the user cancels,
 * closing takes the file path out of the parent's shared list of opened analyses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ZENDANIA;
using LibE2;
using LibCore;

namespace ZENDANIA
{
	public partial class SRAEv2Form : Form
	{
		//Language
		private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
		/// <summary>
		/// Built once per window and reused, so UpdateLanguage only assigns an existing culture.
		/// "en-US" selects the English one, and any other language value, even null or empty,
		/// selects the French one.
		/// </summary>
		private CultureInfo lg_EnglishCulture = new CultureInfo("en-US");
		private CultureInfo lg_FrenchCulture = new CultureInfo("fr-FR");
		
		/// <summary>
		/// Only builds the controls: SRAFile and SRALanguage stay unset, nothing is relabelled and
		/// no analysis is loaded.
		/// </summary>
		public SRAEv2Form()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The two fields must be set before UpdateLanguage, which compares the culture with
		/// SRALanguage and puts SRAFile's name in the title. Relabelling and panel setup run before
		/// LoadEbiosv2, so the fill methods write into prepared controls.
		/// </summary>
		public SRAEv2Form(string SRAFile, string SRALanguage)
		{
			InitializeComponent();
			this.SRAFile = SRAFile;
			this.SRALanguage = SRALanguage;
			UpdateLanguage();
			UpdateForm();
			LoadEbiosv2();
		}
		
		//Trigger closing
		void SRAEv2Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The message puts the window title in brackets, then a blank line, then the warning:
			// {1} is used twice to give two line breaks. For a title "X", the text is "[X]", two
			// newlines, then the warning.
			switch (MessageBox.Show(string.Format("[{0}]{1}{1}{2}",
				this.Text, Environment.NewLine,
				lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_WarningCloseText")),
				lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_WarningCloseTitle"),
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question))
			{
					// The entry leaves the shared list only after SaveEbiosv2 returns. If saving
					// throws, the removal on the next line is skipped.
					case DialogResult.Yes:
						SaveEbiosv2();
						// Remove this file from the ListOfOpenedSRA
						MDIParentForm.ListOfOpenedSRA.Remove(SRAFile);
						break;
					// Unsaved edits are dropped, but the list entry is freed just as for Yes.
					case DialogResult.No:
						// Remove this file from the ListOfOpenedSRA
						MDIParentForm.ListOfOpenedSRA.Remove(SRAFile);
						break;
					// Setting e.Cancel keeps the window open and leaves its entry in the shared
					// list.
					case DialogResult.Cancel:
						e.Cancel = true;
						break;
			}
		}
		
		void SRAEv2Form_Activated(object sender, EventArgs e)
		{
			// The UI culture is per thread and shared by every child window, so each activation
			// restores this analysis's own language and relabels the form. Mono raises no
			// Activated for an MDI child, so this also runs when the focus enters the window's tabs.
			UpdateLanguage();
		}
		
		/// <summary>
		/// Switches the culture before reading any resource, because ResourceManager.GetString
		/// without a culture argument uses the current UI culture. Swapping the order would relabel
		/// the form in whichever language another window left on the thread.
		/// </summary>
		void UpdateLanguage()
		{
			//Change language
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() != SRALanguage)
			{
				// Only "en-US" is matched. A value such as "de-DE" falls to French, and then the
				// check above differs on every call, so the French culture is simply reassigned
				// each time.
				switch (SRALanguage)
				{
					case "en-US":
						System.Threading.Thread.CurrentThread.CurrentUICulture = lg_EnglishCulture;
						break;
					default:
						System.Threading.Thread.CurrentThread.CurrentUICulture = lg_FrenchCulture;
						break;
				}
			}
			//End of language
			
			//Language
			Text = string.Format("{0} EBIOS v2 - {1}",
						lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Title"),
						(Path.GetFileNameWithoutExtension(SRAFile)));
			// Each call relabels the controls of one tab, and no call reads what another one
			// writes.
			LanguageC1();
			LanguageC2();
			LanguageC3();
			LanguageC4();
			LanguageC5();
			LanguageC6();
			LanguageC7();
			LanguageC8();
		}
		
		/// <summary>
		/// Relabels tab 1: the description group (author, title, description) and the version group
		/// with its add and remove buttons.
		/// </summary>
		void LanguageC1()
		{
			Ebiosv2Control1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control1");
			Ebiosv2C1GBDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1GBDesc");
			Ebiosv2C1LabelAuthor.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelAuthor");
			Ebiosv2C1LabelTitle.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelTitle");
			Ebiosv2C1LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelDesc");
			Ebiosv2C1GBVers.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1GBVers");
			Ebiosv2C1LabelVersions.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelVersions");
			Ebiosv2C1LabelDate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelDate");
			Ebiosv2C1LabelComment.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelComment");
			Ebiosv2C1VersionButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1VersionButtonAdd");
			Ebiosv2C1VersionButtonRemove.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1VersionButtonRemove");
		}
		
		/// <summary>
		/// Relabels tab 2: the context group, the constraint and hypothesis buttons, and the asset,
		/// entity and matrix buttons.
		/// </summary>
		void LanguageC2()
		{
			Ebiosv2Control2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control2");
			Ebiosv2C2LabelGBContext.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelGBContext");
			Ebiosv2C2LabelPerimeter.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelPerimeter");
			Ebiosv2C2LabelSystem.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelSystem");
			Ebiosv2C2LabelGBConstHyp.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelGBConstHyp");
			Ebiosv2C2ConstrButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2ConstrButton");
			Ebiosv2C2HypoButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2HypoButton");
			Ebiosv2C2LabelGBAssEnt.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2LabelGBAssEnt");
			Ebiosv2C2AssetButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2AssetButton");
			Ebiosv2C2EntitButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2EntitButton");
			Ebiosv2C2MatrixButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2MatrixButton");
		}
		
		/// <summary>
		/// Relabels tab 3: the scale template, four criterion tabs built alike, the impacts button
		/// and the needs grid.
		/// </summary>
		void LanguageC3()
		{
			Ebiosv2Control3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control3");
			Ebiosv2C3LabelGBScale.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelGBScale");
			Ebiosv2C3LabelTemplate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelTemplate");
			//Criterion D
			Ebiosv2C3ScaleTabCriterionD.Text = lg_ResourceManager.GetString("Global_CriterionD");
			// The four criterion tabs share the same "ZENDANIA_SettingsE2ScalesForm_Criterion"
			// keys. Only the tab captions, from the Global_Criterion keys, differ, so editing one
			// shared key changes all four tabs at once.
			Ebiosv2C3ScaleCriterionDEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
			Ebiosv2C3ScaleCriterionDDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
			Ebiosv2C3ScaleCriterionDDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
			Ebiosv2C3ScaleCriterionDDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
			// Headers are set by column position. Each levels grid needs at least three columns
			// when this runs, or the indexer throws ArgumentOutOfRangeException.
			Ebiosv2C3ScaleCriterionDLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C3ScaleCriterionDLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C3ScaleCriterionDLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C3ScaleCriterionDDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			//Criterion I
			Ebiosv2C3ScaleTabCriterionI.Text = lg_ResourceManager.GetString("Global_CriterionI");
			Ebiosv2C3ScaleCriterionIEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
			Ebiosv2C3ScaleCriterionIDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
			Ebiosv2C3ScaleCriterionIDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
			Ebiosv2C3ScaleCriterionIDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
			Ebiosv2C3ScaleCriterionILevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C3ScaleCriterionILevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C3ScaleCriterionILevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C3ScaleCriterionIDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			//Criterion C
			Ebiosv2C3ScaleTabCriterionC.Text = lg_ResourceManager.GetString("Global_CriterionC");
			Ebiosv2C3ScaleCriterionCEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
			Ebiosv2C3ScaleCriterionCDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
			Ebiosv2C3ScaleCriterionCDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
			Ebiosv2C3ScaleCriterionCDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
			Ebiosv2C3ScaleCriterionCLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C3ScaleCriterionCLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C3ScaleCriterionCLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C3ScaleCriterionCDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			//Criterion T
			Ebiosv2C3ScaleTabCriterionT.Text = lg_ResourceManager.GetString("Global_CriterionT");
			Ebiosv2C3ScaleCriterionTEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
			Ebiosv2C3ScaleCriterionTDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
			Ebiosv2C3ScaleCriterionTDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
			Ebiosv2C3ScaleCriterionTDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
			Ebiosv2C3ScaleCriterionTLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C3ScaleCriterionTLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C3ScaleCriterionTLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C3ScaleCriterionTDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
			Ebiosv2C3LabelImpacts.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelImpacts");
			Ebiosv2C3ImpButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3ImpButton");
			Ebiosv2C3LabelGBNeeds.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3LabelGBNeeds");
			// The needs grid expects five columns: a first column, then one per criterion in the
			// order D, I, C, T, each with its short caption.
			Ebiosv2C3Needs.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_Ebiosv2C3NeedsColumns0");
			Ebiosv2C3Needs.Columns[1].HeaderText = lg_ResourceManager.GetString("Global_CriterionDShort");
			Ebiosv2C3Needs.Columns[2].HeaderText = lg_ResourceManager.GetString("Global_CriterionIShort");
			Ebiosv2C3Needs.Columns[3].HeaderText = lg_ResourceManager.GetString("Global_CriterionCShort");
			Ebiosv2C3Needs.Columns[4].HeaderText = lg_ResourceManager.GetString("Global_CriterionTShort");
			Ebiosv2C3NeedButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C3NeedButton");
		}
		
		/// <summary>
		/// Relabels tab 4: attack methods, the vulnerability and vulnerability-matrix buttons, the
		/// three-column scale grid and threats.
		/// </summary>
		void LanguageC4()
		{
			Ebiosv2Control4.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control4");
			Ebiosv2C4LabelGBAM.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBAM");
			Ebiosv2C4LabelGBVulns.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBVulns");
			Ebiosv2C4VulnButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4VulnButton");
			Ebiosv2C4VulnMatrixButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4VulnMatrixButton");
			Ebiosv2C4LabelGBScale.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBScale");
			Ebiosv2C4LabelScaleTemplate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelScaleTemplate");
			Ebiosv2C4ScaleLevelsDGV.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C4ScaleLevelsDGV.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C4ScaleLevelsDGV.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C4LabelGBThreats.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelGBThreats");
			Ebiosv2C4ThreatButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4ThreatButton");
		}
		
		/// <summary>
		/// Relabels tab 5: the two risk groups with their legend and button, the scale grid, and
		/// the objectives and matrix buttons.
		/// </summary>
		void LanguageC5()
		{
			Ebiosv2Control5.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control5");
			Ebiosv2C5LabelGBRisks1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBRisks1");
			Ebiosv2C5LabelLegend.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelLegend");
			Ebiosv2C5LabelGBRisks2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBRisks2");
			Ebiosv2C5RiskButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5RiskButton");
			Ebiosv2C5LabelGBScale.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBScale");
			// Uses tab 4's scale-template key, so both tabs always show the same template label.
			Ebiosv2C5LabelTemplate.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4LabelScaleTemplate");
			Ebiosv2C5ScaleLevelsDGV.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
			Ebiosv2C5ScaleLevelsDGV.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
			Ebiosv2C5ScaleLevelsDGV.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
			Ebiosv2C5LabelGBObje.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5LabelGBObje");
			Ebiosv2C5ObjButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5ObjButton");
			Ebiosv2C5MatriButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5MatriButton");
		}
		
		/// <summary>
		/// Relabels tab 6: the measures and matrix buttons, the grid and coverage groups, and the
		/// risk labels.
		/// </summary>
		void LanguageC6()
		{
			Ebiosv2Control6.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control6");
			Ebiosv2C6LabelGBMeasures.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6LabelGBMeasures");
			Ebiosv2C6MeasureButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6MeasureButton");
			Ebiosv2C6MatriButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6MatriButton");
			Ebiosv2C6LabelGBGrid.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6LabelGBGrid");
			Ebiosv2C6LabelLegend.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6LabelLegend");
			Ebiosv2C6LabelGBCoverage.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6LabelGBCoverage");
			Ebiosv2C6MatriMeasuresButton.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6MatriMeasuresButton");
			Ebiosv2C6LabelRisk.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6LabelRisk");
			// The opportunity and loss labels use tab 8's keys, so the wording matches the
			// comparison labels there.
			Ebiosv2C6LabelOpp.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskOpp");
			Ebiosv2C6LabelLoss.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskLoss");
		}
		
		/// <summary>
		/// Relabels tab 7: the template browser and the Excel export group, with its three text
		/// lines, five E options and export button.
		/// </summary>
		void LanguageC7()
		{
			Ebiosv2Control7.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control7");
			Ebiosv2C7LabelGBTemplates.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBTemplates");
			Ebiosv2C7BrowseTemplates.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7BrowseTemplates");
			Ebiosv2C7LabelGBExcel.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcel");
			Ebiosv2C7LabelGBExcelText1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcelText1");
			Ebiosv2C7LabelGBExcelText2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcelText2");
			Ebiosv2C7LabelGBExcelText3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7LabelGBExcelText3");
			Ebiosv2C7ExcelE1.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE1");
			Ebiosv2C7ExcelE2.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE2");
			Ebiosv2C7ExcelE3.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE3");
			Ebiosv2C7ExcelE4.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE4");
			Ebiosv2C7ExcelE5.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelE5");
			Ebiosv2C7ExcelExport.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ExcelExport");
		}
		
		/// <summary>
		/// Relabels tab 8: versions, trends and the side-by-side old and new risk labels.
		/// </summary>
		void LanguageC8()
		{
			Ebiosv2Control8.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2Control8");
			Ebiosv2C8LabelGBVersions.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelGBVersions");
			Ebiosv2C8Button.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8Button");
			Ebiosv2C8LabelGBTrends.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelGBTrends");
			Ebiosv2C8LabelGBRisks.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelGBRisks");
			Ebiosv2C8LabelRisks.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRisks");
			// The name resource is a format string whose {0} gets "-" until a risk is shown. If
			// the key is missing, GetString returns null and string.Format throws
			// ArgumentNullException.
			Ebiosv2C8LabelRiskOldName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"), "-");
			Ebiosv2C8LabelRiskOldOpp.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskOpp");
			Ebiosv2C8LabelRiskOldLoss.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskLoss");
			Ebiosv2C8LabelRiskNewName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"), "-");
			Ebiosv2C8LabelRiskNewOpp.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskOpp");
			Ebiosv2C8LabelRiskNewLoss.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskLoss");
		}
		//End of language
		
		void UpdateForm()
		{
			// The constructor runs this before LoadEbiosv2, so panels are set up before any fill
			// method writes into them.
			Ev2PanelInitializeForm();
		}
		
		//Open Ebiosv2 and fill elements
		void LoadEbiosv2()
		{
			// Rebuilds the analysis from the file and language on each call, replacing any earlier
			// RiskAnalysis. Every fill and save step below goes through this instance.
			RAEbiosv2 = new RiskAnalysis(SRAFile, SRALanguage);
			
			
			// Unlike the analysis, the scales and attack methods are created only when still null,
			// so instances that already exist survive a reload.
			if (ScalesEbiosv2 == null)
			{
				ScalesEbiosv2 = new Scales();
			}
			if (AMEbiosv2 == null)
			{
				AMEbiosv2 = new AttackMethods();
			}
			
			
			//1st window
			Ev2C1ObjectsFill();
			
			//2nd window
			Ev2C2ObjectsFill();
			
			//3rd window
			Ev2C3ObjectsFill();
			
			//4th window
			Ev2C4ObjectsFill();

			//5th window
			Ev2C5ObjectsFill();
			
			//6th window
			Ev2C6ObjectsFill();
			
			//7th window
			Ev2C7ObjectsFill();

			//8th window
			Ev2C8ObjectsFill();
		}
		
		//Save to Ebiosv2
		public void SaveEbiosv2()
		{
			//1st window
			Ev2C1ObjectsSave();
			
			//2nd window
			Ev2C2ObjectsSave();
			
			//3rd window
			Ev2C3ObjectsSave();
			
			//4th window
			Ev2C4ObjectsSave();
			
			//5th window
			Ev2C5ObjectsSave();
			
			//6th window
			Ev2C6ObjectsSave();
			
			//7th window
			Ev2C7ObjectsSave();

			//Save the risk analysis settings
			RAEbiosv2.SaveRASettings();
			
			//Save current version
			if (Ebiosv2C1Versions.Items.Count > 0)
			{
				// Runs before the version is written, and only when the list has entries, so an
				// analysis without versions saves just its settings.
				Ev2C1UpdateVersion();
				// The selected entry's text must be a whole number: "3" writes version 3. With
				// entries but no selection, SelectedItem is null and this line throws; text that
				// is not a number makes int.Parse throw FormatException.
				RAEbiosv2.SaveRAVersion(int.Parse(Ebiosv2C1Versions.SelectedItem.ToString()));
			}
		}
	}
}
