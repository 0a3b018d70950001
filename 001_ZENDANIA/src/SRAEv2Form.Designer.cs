using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENDANIA
{
	public partial class SRAEv2Form : Form
	{
		/// <summary>
		/// Holds the non-control components and is released in Dispose.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the eight step tabs; steps C2 to C8 each sit on their own panel, which
		/// Ev2C1FillVersions disables while the study has no version.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SRAEv2Form));
			this.Ebiosv2Controls = new TabControl();
			this.Ebiosv2Control1 = new TabPage();
			this.Ebiosv2Control2 = new TabPage();
			this.Ebiosv2Control3 = new TabPage();
			this.Ebiosv2Control4 = new TabPage();
			this.Ebiosv2Control5 = new TabPage();
			this.Ebiosv2Control6 = new TabPage();
			this.Ebiosv2Control7 = new TabPage();
			this.Ebiosv2Control8 = new TabPage();
			this.Ebiosv2C1GBDesc = new GroupBox();
			this.Ebiosv2C1LabelAuthor = new Label();
			this.Ebiosv2C1Author = new TextBox();
			this.Ebiosv2C1LabelTitle = new Label();
			this.Ebiosv2C1Title = new TextBox();
			this.Ebiosv2C1LabelDesc = new Label();
			this.Ebiosv2C1Desc = new TextBox();
			this.Ebiosv2C1GBVers = new GroupBox();
			this.Ebiosv2C1LabelVersions = new Label();
			this.Ebiosv2C1Versions = new ComboBox();
			this.Ebiosv2C1LabelDate = new Label();
			this.Ebiosv2C1VersionDate = new DateTimePicker();
			this.Ebiosv2C1LabelComment = new Label();
			this.Ebiosv2C1VersionDesc = new TextBox();
			this.Ebiosv2C1VersionButtonAdd = new Button();
			this.Ebiosv2C1VersionButtonRemove = new Button();
			this.PanelEbiosv2C2 = new Panel();
			this.Ebiosv2C2LabelGBContext = new GroupBox();
			this.Ebiosv2C2LabelPerimeter = new Label();
			this.Ebiosv2C2Perimeter = new TextBox();
			this.Ebiosv2C2LabelSystem = new Label();
			this.Ebiosv2C2System = new TextBox();
			this.Ebiosv2C2LabelGBConstHyp = new GroupBox();
			this.Ebiosv2C2Constraints = new ListBox();
			this.Ebiosv2C2ConstrButton = new Button();
			this.Ebiosv2C2Hypotheses = new ListBox();
			this.Ebiosv2C2HypoButton = new Button();
			this.Ebiosv2C2LabelGBAssEnt = new GroupBox();
			this.Ebiosv2C2Assets = new ListBox();
			this.Ebiosv2C2AssetButton = new Button();
			this.Ebiosv2C2Entities = new ListBox();
			this.Ebiosv2C2EntitButton = new Button();
			this.Ebiosv2C2MatrixButton = new Button();
			this.PanelEbiosv2C3 = new Panel();
			this.Ebiosv2C3LabelGBScale = new GroupBox();
			this.Ebiosv2C3LabelTemplate = new Label();
			this.Ebiosv2C3ScalesList = new ComboBox();
			this.Ebiosv2C3ScaleCriteria = new TabControl();
			this.Ebiosv2C3ScaleTabCriterionD = new TabPage();
			this.Ebiosv2C3ScaleCriterionDEnable = new CheckBox();
			this.Ebiosv2C3ScaleCriterionDDisable = new Label();
			this.Ebiosv2C3ScalePanelD = new Panel();
			this.Ebiosv2C3ScaleCriterionDDescLabel1 = new Label();
			this.Ebiosv2C3ScaleCriterionDDescAsset = new TextBox();
			this.Ebiosv2C3ScaleCriterionDDescLabel2 = new Label();
			this.Ebiosv2C3ScaleCriterionDDescFunc = new TextBox();
			this.Ebiosv2C3ScaleCriterionDDescLabel3 = new Label();
			this.Ebiosv2C3ScaleCriterionDDescInfo = new TextBox();
			this.Ebiosv2C3ScaleCriterionDLevels = new DataGridView();
			this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleTabCriterionI = new TabPage();
			this.Ebiosv2C3ScaleCriterionIEnable = new CheckBox();
			this.Ebiosv2C3ScaleCriterionIDisable = new Label();
			this.Ebiosv2C3ScalePanelI = new Panel();
			this.Ebiosv2C3ScaleCriterionIDescLabel1 = new Label();
			this.Ebiosv2C3ScaleCriterionIDescAsset = new TextBox();
			this.Ebiosv2C3ScaleCriterionIDescLabel2 = new Label();
			this.Ebiosv2C3ScaleCriterionIDescFunc = new TextBox();
			this.Ebiosv2C3ScaleCriterionIDescLabel3 = new Label();
			this.Ebiosv2C3ScaleCriterionIDescInfo = new TextBox();
			this.Ebiosv2C3ScaleCriterionILevels = new DataGridView();
			this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleTabCriterionC = new TabPage();
			this.Ebiosv2C3ScaleCriterionCEnable = new CheckBox();
			this.Ebiosv2C3ScaleCriterionCDisable = new Label();
			this.Ebiosv2C3ScalePanelC = new Panel();
			this.Ebiosv2C3ScaleCriterionCDescLabel1 = new Label();
			this.Ebiosv2C3ScaleCriterionCDescAsset = new TextBox();
			this.Ebiosv2C3ScaleCriterionCDescLabel2 = new Label();
			this.Ebiosv2C3ScaleCriterionCDescFunc = new TextBox();
			this.Ebiosv2C3ScaleCriterionCDescLabel3 = new Label();
			this.Ebiosv2C3ScaleCriterionCDescInfo = new TextBox();
			this.Ebiosv2C3ScaleCriterionCLevels = new DataGridView();
			this.dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleTabCriterionT = new TabPage();
			this.Ebiosv2C3ScaleCriterionTEnable = new CheckBox();
			this.Ebiosv2C3ScaleCriterionTDisable = new Label();
			this.Ebiosv2C3ScalePanelT = new Panel();
			this.Ebiosv2C3ScaleCriterionTDescLabel1 = new Label();
			this.Ebiosv2C3ScaleCriterionTDescAsset = new TextBox();
			this.Ebiosv2C3ScaleCriterionTDescLabel2 = new Label();
			this.Ebiosv2C3ScaleCriterionTDescFunc = new TextBox();
			this.Ebiosv2C3ScaleCriterionTDescLabel3 = new Label();
			this.Ebiosv2C3ScaleCriterionTDescInfo = new TextBox();
			this.Ebiosv2C3ScaleCriterionTLevels = new DataGridView();
			this.dataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C3LabelImpacts = new Label();
			this.Ebiosv2C3Impacts = new ListBox();
			this.Ebiosv2C3ImpButton = new Button();
			this.Ebiosv2C3LabelGBNeeds = new GroupBox();
			this.Ebiosv2C3Needs = new DataGridView();
			this.Assets = new DataGridViewTextBoxColumn();
			this.CriterionD = new DataGridViewTextBoxColumn();
			this.CriterionI = new DataGridViewTextBoxColumn();
			this.CriterionC = new DataGridViewTextBoxColumn();
			this.CriterionT = new DataGridViewTextBoxColumn();
			this.Ebiosv2C3NeedButton = new Button();
			this.PanelEbiosv2C4 = new Panel();
			this.Ebiosv2C4LabelGBAM = new GroupBox();
			this.Ebiosv2C4AttackMethods = new ListBox();
			this.Ebiosv2C4LabelGBScale = new GroupBox();
			this.Ebiosv2C4LabelScaleTemplate = new Label();
			this.Ebiosv2C4Scales = new ComboBox();
			this.Ebiosv2C4ScaleLevelsDGV = new DataGridView();
			this.dataGridViewCheckBoxColumn5 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C4LabelGBVulns = new GroupBox();
			this.Ebiosv2C4VulnButton = new Button();
			this.Ebiosv2C4VulnMatrixButton = new Button();
			this.Ebiosv2C4LabelGBThreats = new GroupBox();
			this.Ebiosv2C4ThreatButton = new Button();
			this.PanelEbiosv2C5 = new Panel();
			this.Ebiosv2C5LabelGBRisks1 = new GroupBox();
			this.Ebiosv2C5RiskGrid = new DataGridView();
			this.Ebiosv2C5LabelLegend = new Label();
			this.Ebiosv2C5LabelGBRisks2 = new GroupBox();
			this.Ebiosv2C5Risks = new ListBox();
			this.Ebiosv2C5RiskButton = new Button();
			this.Ebiosv2C5LabelGBScale = new GroupBox();
			this.Ebiosv2C5LabelTemplate = new Label();
			this.Ebiosv2C5Scales = new ComboBox();
			this.Ebiosv2C5ScaleLevelsDGV = new DataGridView();
			this.dataGridViewCheckBoxColumn6 = new DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C5LabelGBObje = new GroupBox();
			this.Ebiosv2C5ObjButton = new Button();
			this.Ebiosv2C5MatriButton = new Button();
			this.PanelEbiosv2C6 = new Panel();
			this.Ebiosv2C6LabelGBMeasures = new GroupBox();
			this.Ebiosv2C6Measures = new ListBox();
			this.Ebiosv2C6MeasureButton = new Button();
			this.Ebiosv2C6MatriButton = new Button();
			this.Ebiosv2C6LabelGBGrid = new GroupBox();
			this.Ebiosv2C6RiskGrid = new DataGridView();
			this.Ebiosv2C6LabelLegend = new Label();
			this.Ebiosv2C6LabelGBCoverage = new GroupBox();
			this.Ebiosv2C6Risks = new ListBox();
			this.Ebiosv2C6CoverageMeasures = new ListBox();
			this.Ebiosv2C6LabelOpp = new Label();
			this.Ebiosv2C6RiskOpp = new TextBox();
			this.Ebiosv2C6MatriMeasuresButton = new Button();
			this.Ebiosv2C6LabelLoss = new Label();
			this.Ebiosv2C6RiskLoss = new TextBox();
			this.Ebiosv2C6LabelRisk = new Label();
			this.Ebiosv2C6RiskDesc = new TextBox();
			this.PanelEbiosv2C7 = new Panel();
			this.Ebiosv2C7LabelGBTemplates = new GroupBox();
			this.Ebiosv2C7Excel = new ComboBox();
			this.Ebiosv2C7BrowseTemplates = new Button();
			this.Ebiosv2C7LabelGBExcel = new GroupBox();
			this.Ebiosv2C7LabelGBExcelText1 = new Label();
			this.Ebiosv2C7LabelGBExcelText2 = new Label();
			this.Ebiosv2C7LabelGBExcelText3 = new Label();
			this.Ebiosv2C7ExcelE1 = new CheckBox();
			this.Ebiosv2C7ExcelE2 = new CheckBox();
			this.Ebiosv2C7ExcelE3 = new CheckBox();
			this.Ebiosv2C7ExcelE4 = new CheckBox();
			this.Ebiosv2C7ExcelE5 = new CheckBox();
			this.Ebiosv2C7ExcelDesc = new TextBox();
			this.Ebiosv2C7ExcelExport = new Button();
			this.PanelEbiosv2C8 = new Panel();
			this.Ebiosv2C8LabelGBVersions = new GroupBox();
			this.Ebiosv2C8Versions = new ListBox();
			this.Ebiosv2C8Button = new Button();
			this.Ebiosv2C8LabelGBTrends = new GroupBox();
			this.Ebiosv2C8TrendsComp = new DataGridView();
			this.Items = new DataGridViewTextBoxColumn();
			this.V1 = new DataGridViewTextBoxColumn();
			this.V2 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C8TrendsNeeds = new DataGridView();
			this.Needs = new DataGridViewTextBoxColumn();
			this.V3 = new DataGridViewTextBoxColumn();
			this.V4 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C8TrendsOpp = new DataGridView();
			this.Opp = new DataGridViewTextBoxColumn();
			this.V5 = new DataGridViewTextBoxColumn();
			this.V6 = new DataGridViewTextBoxColumn();
			this.Ebiosv2C8LabelGBRisks = new GroupBox();
			this.Ebiosv2C8TrendsRisks = new DataGridView();
			this.Ebiosv2C8LabelRisks = new Label();
			this.Ebiosv2C8RisksList = new ListBox();
			this.Ebiosv2C8LabelRiskOldName = new Label();
			this.Ebiosv2C8LabelRiskOldOpp = new Label();
			this.Ebiosv2C8RisksOppOld = new TextBox();
			this.Ebiosv2C8LabelRiskOldLoss = new Label();
			this.Ebiosv2C8RisksLossOld = new TextBox();
			this.Ebiosv2C8RisksDescOld = new TextBox();
			this.Ebiosv2C8LabelRiskNewName = new Label();
			this.Ebiosv2C8LabelRiskNewOpp = new Label();
			this.Ebiosv2C8RisksOppNew = new TextBox();
			this.Ebiosv2C8LabelRiskNewLoss = new Label();
			this.Ebiosv2C8RisksLossNew = new TextBox();
			this.Ebiosv2C8RisksDescNew = new TextBox();
			this.Ebiosv2Controls.SuspendLayout();
			this.Ebiosv2Control1.SuspendLayout();
			this.Ebiosv2Control2.SuspendLayout();
			this.Ebiosv2Control3.SuspendLayout();
			this.Ebiosv2Control4.SuspendLayout();
			this.Ebiosv2Control5.SuspendLayout();
			this.Ebiosv2Control6.SuspendLayout();
			this.Ebiosv2Control7.SuspendLayout();
			this.Ebiosv2Control8.SuspendLayout();
			this.Ebiosv2C1GBDesc.SuspendLayout();
			this.Ebiosv2C1GBVers.SuspendLayout();
			this.PanelEbiosv2C2.SuspendLayout();
			this.Ebiosv2C2LabelGBContext.SuspendLayout();
			this.Ebiosv2C2LabelGBConstHyp.SuspendLayout();
			this.Ebiosv2C2LabelGBAssEnt.SuspendLayout();
			this.PanelEbiosv2C3.SuspendLayout();
			this.Ebiosv2C3LabelGBScale.SuspendLayout();
			this.Ebiosv2C3ScaleCriteria.SuspendLayout();
			this.Ebiosv2C3ScaleTabCriterionD.SuspendLayout();
			this.Ebiosv2C3ScalePanelD.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionDLevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionI.SuspendLayout();
			this.Ebiosv2C3ScalePanelI.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionILevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionC.SuspendLayout();
			this.Ebiosv2C3ScalePanelC.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionCLevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionT.SuspendLayout();
			this.Ebiosv2C3ScalePanelT.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionTLevels)).BeginInit();
			this.Ebiosv2C3LabelGBNeeds.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C3Needs)).BeginInit();
			this.PanelEbiosv2C4.SuspendLayout();
			this.Ebiosv2C4LabelGBAM.SuspendLayout();
			this.Ebiosv2C4LabelGBScale.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C4ScaleLevelsDGV)).BeginInit();
			this.Ebiosv2C4LabelGBVulns.SuspendLayout();
			this.Ebiosv2C4LabelGBThreats.SuspendLayout();
			this.PanelEbiosv2C5.SuspendLayout();
			this.Ebiosv2C5LabelGBRisks1.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C5RiskGrid)).BeginInit();
			this.Ebiosv2C5LabelGBRisks2.SuspendLayout();
			this.Ebiosv2C5LabelGBScale.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C5ScaleLevelsDGV)).BeginInit();
			this.Ebiosv2C5LabelGBObje.SuspendLayout();
			this.PanelEbiosv2C6.SuspendLayout();
			this.Ebiosv2C6LabelGBMeasures.SuspendLayout();
			this.Ebiosv2C6LabelGBGrid.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C6RiskGrid)).BeginInit();
			this.Ebiosv2C6LabelGBCoverage.SuspendLayout();
			this.PanelEbiosv2C7.SuspendLayout();
			this.Ebiosv2C7LabelGBTemplates.SuspendLayout();
			this.Ebiosv2C7LabelGBExcel.SuspendLayout();
			this.PanelEbiosv2C8.SuspendLayout();
			this.Ebiosv2C8LabelGBVersions.SuspendLayout();
			this.Ebiosv2C8LabelGBTrends.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C8TrendsComp)).BeginInit();
			((ISupportInitialize)(this.Ebiosv2C8TrendsNeeds)).BeginInit();
			((ISupportInitialize)(this.Ebiosv2C8TrendsOpp)).BeginInit();
			this.Ebiosv2C8LabelGBRisks.SuspendLayout();
			((ISupportInitialize)(this.Ebiosv2C8TrendsRisks)).BeginInit();
			this.SuspendLayout();
			// 
			// Ebiosv2Controls
			// 
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control1);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control2);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control3);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control4);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control5);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control6);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control7);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control8);
			this.Ebiosv2Controls.Dock = DockStyle.Fill;
			this.Ebiosv2Controls.Name = "Ebiosv2Controls";
			this.Ebiosv2Controls.SelectedIndex = 0;
			this.Ebiosv2Controls.TabIndex = 0;
			this.Ebiosv2Controls.SelectedIndexChanged += new EventHandler(this.Ebiosv2Controls_SelectedIndexChanged);
			this.Ebiosv2Controls.Enter += new EventHandler(this.SRAEv2Form_Activated);
			this.Ebiosv2Controls.GotFocus += new EventHandler(this.SRAEv2Form_Activated);
			// 
			// Ebiosv2Control1
			// 
			this.Ebiosv2Control1.Controls.Add(this.Ebiosv2C1GBDesc);
			this.Ebiosv2Control1.Controls.Add(this.Ebiosv2C1GBVers);
			this.Ebiosv2Control1.Location = new Point(4, 22);
			this.Ebiosv2Control1.Name = "Ebiosv2Control1";
			this.Ebiosv2Control1.Padding = new Padding(3);
			this.Ebiosv2Control1.Size = new Size(660, 482);
			this.Ebiosv2Control1.TabIndex = 0;
			this.Ebiosv2Control1.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control2
			// 
			this.Ebiosv2Control2.Controls.Add(this.PanelEbiosv2C2);
			this.Ebiosv2Control2.Location = new Point(4, 22);
			this.Ebiosv2Control2.Name = "Ebiosv2Control2";
			this.Ebiosv2Control2.Padding = new Padding(3);
			this.Ebiosv2Control2.Size = new Size(660, 482);
			this.Ebiosv2Control2.TabIndex = 1;
			this.Ebiosv2Control2.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control3
			// 
			this.Ebiosv2Control3.Controls.Add(this.PanelEbiosv2C3);
			this.Ebiosv2Control3.Location = new Point(4, 22);
			this.Ebiosv2Control3.Name = "Ebiosv2Control3";
			this.Ebiosv2Control3.Padding = new Padding(3);
			this.Ebiosv2Control3.Size = new Size(660, 482);
			this.Ebiosv2Control3.TabIndex = 2;
			this.Ebiosv2Control3.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control4
			// 
			this.Ebiosv2Control4.Controls.Add(this.PanelEbiosv2C4);
			this.Ebiosv2Control4.Location = new Point(4, 22);
			this.Ebiosv2Control4.Name = "Ebiosv2Control4";
			this.Ebiosv2Control4.Padding = new Padding(3);
			this.Ebiosv2Control4.Size = new Size(660, 482);
			this.Ebiosv2Control4.TabIndex = 3;
			this.Ebiosv2Control4.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control5
			// 
			this.Ebiosv2Control5.Controls.Add(this.PanelEbiosv2C5);
			this.Ebiosv2Control5.Location = new Point(4, 22);
			this.Ebiosv2Control5.Name = "Ebiosv2Control5";
			this.Ebiosv2Control5.Padding = new Padding(3);
			this.Ebiosv2Control5.Size = new Size(660, 482);
			this.Ebiosv2Control5.TabIndex = 4;
			this.Ebiosv2Control5.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control6
			// 
			this.Ebiosv2Control6.Controls.Add(this.PanelEbiosv2C6);
			this.Ebiosv2Control6.Location = new Point(4, 22);
			this.Ebiosv2Control6.Name = "Ebiosv2Control6";
			this.Ebiosv2Control6.Padding = new Padding(3);
			this.Ebiosv2Control6.Size = new Size(660, 482);
			this.Ebiosv2Control6.TabIndex = 5;
			this.Ebiosv2Control6.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control7
			// 
			this.Ebiosv2Control7.Controls.Add(this.PanelEbiosv2C7);
			this.Ebiosv2Control7.Location = new Point(4, 22);
			this.Ebiosv2Control7.Name = "Ebiosv2Control7";
			this.Ebiosv2Control7.Padding = new Padding(3);
			this.Ebiosv2Control7.Size = new Size(660, 482);
			this.Ebiosv2Control7.TabIndex = 6;
			this.Ebiosv2Control7.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2Control8
			// 
			this.Ebiosv2Control8.Controls.Add(this.PanelEbiosv2C8);
			this.Ebiosv2Control8.Location = new Point(4, 22);
			this.Ebiosv2Control8.Name = "Ebiosv2Control8";
			this.Ebiosv2Control8.Padding = new Padding(3);
			this.Ebiosv2Control8.Size = new Size(660, 482);
			this.Ebiosv2Control8.TabIndex = 7;
			this.Ebiosv2Control8.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C1GBDesc
			// 
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelAuthor);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Author);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelTitle);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Title);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelDesc);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Desc);
			this.Ebiosv2C1GBDesc.Location = new Point(12, 12);
			this.Ebiosv2C1GBDesc.Name = "Ebiosv2C1GBDesc";
			this.Ebiosv2C1GBDesc.Size = new Size(310, 290);
			this.Ebiosv2C1GBDesc.TabIndex = 0;
			this.Ebiosv2C1GBDesc.TabStop = false;
			// 
			// Ebiosv2C1LabelAuthor
			// 
			this.Ebiosv2C1LabelAuthor.AutoSize = true;
			this.Ebiosv2C1LabelAuthor.Location = new Point(10, 22);
			this.Ebiosv2C1LabelAuthor.Name = "Ebiosv2C1LabelAuthor";
			this.Ebiosv2C1LabelAuthor.TabIndex = 0;
			// 
			// Ebiosv2C1Author
			// 
			this.Ebiosv2C1Author.Location = new Point(100, 19);
			this.Ebiosv2C1Author.Name = "Ebiosv2C1Author";
			this.Ebiosv2C1Author.Size = new Size(200, 20);
			this.Ebiosv2C1Author.TabIndex = 1;
			// 
			// Ebiosv2C1LabelTitle
			// 
			this.Ebiosv2C1LabelTitle.AutoSize = true;
			this.Ebiosv2C1LabelTitle.Location = new Point(10, 48);
			this.Ebiosv2C1LabelTitle.Name = "Ebiosv2C1LabelTitle";
			this.Ebiosv2C1LabelTitle.TabIndex = 2;
			// 
			// Ebiosv2C1Title
			// 
			this.Ebiosv2C1Title.Location = new Point(100, 45);
			this.Ebiosv2C1Title.Name = "Ebiosv2C1Title";
			this.Ebiosv2C1Title.Size = new Size(200, 20);
			this.Ebiosv2C1Title.TabIndex = 3;
			// 
			// Ebiosv2C1LabelDesc
			// 
			this.Ebiosv2C1LabelDesc.AutoSize = true;
			this.Ebiosv2C1LabelDesc.Location = new Point(10, 74);
			this.Ebiosv2C1LabelDesc.Name = "Ebiosv2C1LabelDesc";
			this.Ebiosv2C1LabelDesc.TabIndex = 4;
			// 
			// Ebiosv2C1Desc
			// 
			this.Ebiosv2C1Desc.Location = new Point(100, 71);
			this.Ebiosv2C1Desc.Multiline = true;
			this.Ebiosv2C1Desc.Name = "Ebiosv2C1Desc";
			this.Ebiosv2C1Desc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C1Desc.Size = new Size(200, 208);
			this.Ebiosv2C1Desc.TabIndex = 5;
			// 
			// Ebiosv2C1GBVers
			// 
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1LabelVersions);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1Versions);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1LabelDate);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1VersionDate);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1LabelComment);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1VersionDesc);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1VersionButtonAdd);
			this.Ebiosv2C1GBVers.Controls.Add(this.Ebiosv2C1VersionButtonRemove);
			this.Ebiosv2C1GBVers.Location = new Point(334, 12);
			this.Ebiosv2C1GBVers.Name = "Ebiosv2C1GBVers";
			this.Ebiosv2C1GBVers.Size = new Size(314, 290);
			this.Ebiosv2C1GBVers.TabIndex = 1;
			this.Ebiosv2C1GBVers.TabStop = false;
			// 
			// Ebiosv2C1LabelVersions
			// 
			this.Ebiosv2C1LabelVersions.AutoSize = true;
			this.Ebiosv2C1LabelVersions.Location = new Point(10, 22);
			this.Ebiosv2C1LabelVersions.Name = "Ebiosv2C1LabelVersions";
			this.Ebiosv2C1LabelVersions.TabIndex = 0;
			// 
			// Ebiosv2C1Versions
			// 
			this.Ebiosv2C1Versions.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Ebiosv2C1Versions.FormattingEnabled = true;
			this.Ebiosv2C1Versions.Location = new Point(100, 19);
			this.Ebiosv2C1Versions.Name = "Ebiosv2C1Versions";
			this.Ebiosv2C1Versions.Size = new Size(100, 21);
			this.Ebiosv2C1Versions.TabIndex = 1;
			this.Ebiosv2C1Versions.SelectedIndexChanged += new EventHandler(this.Ebiosv2C1Versions_SelectedIndexChanged);
			// 
			// Ebiosv2C1LabelDate
			// 
			this.Ebiosv2C1LabelDate.AutoSize = true;
			this.Ebiosv2C1LabelDate.Location = new Point(10, 48);
			this.Ebiosv2C1LabelDate.Name = "Ebiosv2C1LabelDate";
			this.Ebiosv2C1LabelDate.TabIndex = 2;
			// 
			// Ebiosv2C1VersionDate
			// 
			this.Ebiosv2C1VersionDate.Location = new Point(100, 45);
			this.Ebiosv2C1VersionDate.Name = "Ebiosv2C1VersionDate";
			this.Ebiosv2C1VersionDate.Size = new Size(204, 20);
			this.Ebiosv2C1VersionDate.TabIndex = 3;
			// 
			// Ebiosv2C1LabelComment
			// 
			this.Ebiosv2C1LabelComment.AutoSize = true;
			this.Ebiosv2C1LabelComment.Location = new Point(10, 74);
			this.Ebiosv2C1LabelComment.Name = "Ebiosv2C1LabelComment";
			this.Ebiosv2C1LabelComment.TabIndex = 4;
			// 
			// Ebiosv2C1VersionDesc
			// 
			this.Ebiosv2C1VersionDesc.Location = new Point(100, 71);
			this.Ebiosv2C1VersionDesc.Multiline = true;
			this.Ebiosv2C1VersionDesc.Name = "Ebiosv2C1VersionDesc";
			this.Ebiosv2C1VersionDesc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C1VersionDesc.Size = new Size(204, 176);
			this.Ebiosv2C1VersionDesc.TabIndex = 5;
			// 
			// Ebiosv2C1VersionButtonAdd
			// 
			this.Ebiosv2C1VersionButtonAdd.Location = new Point(10, 256);
			this.Ebiosv2C1VersionButtonAdd.Name = "Ebiosv2C1VersionButtonAdd";
			this.Ebiosv2C1VersionButtonAdd.Size = new Size(145, 23);
			this.Ebiosv2C1VersionButtonAdd.TabIndex = 6;
			this.Ebiosv2C1VersionButtonAdd.UseVisualStyleBackColor = true;
			this.Ebiosv2C1VersionButtonAdd.Click += new EventHandler(this.Ebiosv2C1VersionButtonAdd_Click);
			// 
			// Ebiosv2C1VersionButtonRemove
			// 
			this.Ebiosv2C1VersionButtonRemove.Location = new Point(159, 256);
			this.Ebiosv2C1VersionButtonRemove.Name = "Ebiosv2C1VersionButtonRemove";
			this.Ebiosv2C1VersionButtonRemove.Size = new Size(145, 23);
			this.Ebiosv2C1VersionButtonRemove.TabIndex = 7;
			this.Ebiosv2C1VersionButtonRemove.UseVisualStyleBackColor = true;
			this.Ebiosv2C1VersionButtonRemove.Click += new EventHandler(this.Ebiosv2C1VersionButtonRemove_Click);
			// 
			// PanelEbiosv2C2
			// 
			this.PanelEbiosv2C2.Controls.Add(this.Ebiosv2C2LabelGBContext);
			this.PanelEbiosv2C2.Controls.Add(this.Ebiosv2C2LabelGBConstHyp);
			this.PanelEbiosv2C2.Controls.Add(this.Ebiosv2C2LabelGBAssEnt);
			this.PanelEbiosv2C2.Dock = DockStyle.Fill;
			this.PanelEbiosv2C2.Name = "PanelEbiosv2C2";
			this.PanelEbiosv2C2.TabIndex = 0;
			// 
			// Ebiosv2C2LabelGBContext
			// 
			this.Ebiosv2C2LabelGBContext.Controls.Add(this.Ebiosv2C2LabelPerimeter);
			this.Ebiosv2C2LabelGBContext.Controls.Add(this.Ebiosv2C2Perimeter);
			this.Ebiosv2C2LabelGBContext.Controls.Add(this.Ebiosv2C2LabelSystem);
			this.Ebiosv2C2LabelGBContext.Controls.Add(this.Ebiosv2C2System);
			this.Ebiosv2C2LabelGBContext.Location = new Point(12, 12);
			this.Ebiosv2C2LabelGBContext.Name = "Ebiosv2C2LabelGBContext";
			this.Ebiosv2C2LabelGBContext.Size = new Size(310, 140);
			this.Ebiosv2C2LabelGBContext.TabIndex = 0;
			this.Ebiosv2C2LabelGBContext.TabStop = false;
			// 
			// Ebiosv2C2LabelPerimeter
			// 
			this.Ebiosv2C2LabelPerimeter.AutoSize = true;
			this.Ebiosv2C2LabelPerimeter.Location = new Point(10, 22);
			this.Ebiosv2C2LabelPerimeter.Name = "Ebiosv2C2LabelPerimeter";
			this.Ebiosv2C2LabelPerimeter.TabIndex = 0;
			// 
			// Ebiosv2C2Perimeter
			// 
			this.Ebiosv2C2Perimeter.Location = new Point(100, 19);
			this.Ebiosv2C2Perimeter.Multiline = true;
			this.Ebiosv2C2Perimeter.Name = "Ebiosv2C2Perimeter";
			this.Ebiosv2C2Perimeter.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C2Perimeter.Size = new Size(200, 50);
			this.Ebiosv2C2Perimeter.TabIndex = 1;
			// 
			// Ebiosv2C2LabelSystem
			// 
			this.Ebiosv2C2LabelSystem.AutoSize = true;
			this.Ebiosv2C2LabelSystem.Location = new Point(10, 78);
			this.Ebiosv2C2LabelSystem.Name = "Ebiosv2C2LabelSystem";
			this.Ebiosv2C2LabelSystem.TabIndex = 2;
			// 
			// Ebiosv2C2System
			// 
			this.Ebiosv2C2System.Location = new Point(100, 75);
			this.Ebiosv2C2System.Multiline = true;
			this.Ebiosv2C2System.Name = "Ebiosv2C2System";
			this.Ebiosv2C2System.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C2System.Size = new Size(200, 50);
			this.Ebiosv2C2System.TabIndex = 3;
			// 
			// Ebiosv2C2LabelGBConstHyp
			// 
			this.Ebiosv2C2LabelGBConstHyp.Controls.Add(this.Ebiosv2C2Constraints);
			this.Ebiosv2C2LabelGBConstHyp.Controls.Add(this.Ebiosv2C2ConstrButton);
			this.Ebiosv2C2LabelGBConstHyp.Controls.Add(this.Ebiosv2C2Hypotheses);
			this.Ebiosv2C2LabelGBConstHyp.Controls.Add(this.Ebiosv2C2HypoButton);
			this.Ebiosv2C2LabelGBConstHyp.Location = new Point(12, 160);
			this.Ebiosv2C2LabelGBConstHyp.Name = "Ebiosv2C2LabelGBConstHyp";
			this.Ebiosv2C2LabelGBConstHyp.Size = new Size(310, 300);
			this.Ebiosv2C2LabelGBConstHyp.TabIndex = 1;
			this.Ebiosv2C2LabelGBConstHyp.TabStop = false;
			// 
			// Ebiosv2C2Constraints
			// 
			this.Ebiosv2C2Constraints.FormattingEnabled = true;
			this.Ebiosv2C2Constraints.Location = new Point(10, 19);
			this.Ebiosv2C2Constraints.Name = "Ebiosv2C2Constraints";
			this.Ebiosv2C2Constraints.Size = new Size(290, 101);
			this.Ebiosv2C2Constraints.TabIndex = 0;
			this.Ebiosv2C2Constraints.DoubleClick += new EventHandler(this.Ebiosv2C2Constraints_DoubleClick);
			// 
			// Ebiosv2C2ConstrButton
			// 
			this.Ebiosv2C2ConstrButton.Location = new Point(10, 124);
			this.Ebiosv2C2ConstrButton.Name = "Ebiosv2C2ConstrButton";
			this.Ebiosv2C2ConstrButton.Size = new Size(290, 23);
			this.Ebiosv2C2ConstrButton.TabIndex = 1;
			this.Ebiosv2C2ConstrButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2ConstrButton.Click += new EventHandler(this.Ebiosv2C2ConstrButton_Click);
			// 
			// Ebiosv2C2Hypotheses
			// 
			this.Ebiosv2C2Hypotheses.FormattingEnabled = true;
			this.Ebiosv2C2Hypotheses.Location = new Point(10, 155);
			this.Ebiosv2C2Hypotheses.Name = "Ebiosv2C2Hypotheses";
			this.Ebiosv2C2Hypotheses.Size = new Size(290, 101);
			this.Ebiosv2C2Hypotheses.TabIndex = 2;
			this.Ebiosv2C2Hypotheses.DoubleClick += new EventHandler(this.Ebiosv2C2Hypotheses_DoubleClick);
			// 
			// Ebiosv2C2HypoButton
			// 
			this.Ebiosv2C2HypoButton.Location = new Point(10, 268);
			this.Ebiosv2C2HypoButton.Name = "Ebiosv2C2HypoButton";
			this.Ebiosv2C2HypoButton.Size = new Size(290, 23);
			this.Ebiosv2C2HypoButton.TabIndex = 3;
			this.Ebiosv2C2HypoButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2HypoButton.Click += new EventHandler(this.Ebiosv2C2HypoButton_Click);
			// 
			// Ebiosv2C2LabelGBAssEnt
			// 
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2Assets);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2AssetButton);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2Entities);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2EntitButton);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2MatrixButton);
			this.Ebiosv2C2LabelGBAssEnt.Location = new Point(334, 12);
			this.Ebiosv2C2LabelGBAssEnt.Name = "Ebiosv2C2LabelGBAssEnt";
			this.Ebiosv2C2LabelGBAssEnt.Size = new Size(314, 448);
			this.Ebiosv2C2LabelGBAssEnt.TabIndex = 2;
			this.Ebiosv2C2LabelGBAssEnt.TabStop = false;
			// 
			// Ebiosv2C2Assets
			// 
			this.Ebiosv2C2Assets.FormattingEnabled = true;
			this.Ebiosv2C2Assets.Location = new Point(10, 19);
			this.Ebiosv2C2Assets.Name = "Ebiosv2C2Assets";
			this.Ebiosv2C2Assets.Size = new Size(294, 179);
			this.Ebiosv2C2Assets.TabIndex = 0;
			this.Ebiosv2C2Assets.DoubleClick += new EventHandler(this.Ebiosv2C2Assets_DoubleClick);
			// 
			// Ebiosv2C2AssetButton
			// 
			this.Ebiosv2C2AssetButton.Location = new Point(10, 202);
			this.Ebiosv2C2AssetButton.Name = "Ebiosv2C2AssetButton";
			this.Ebiosv2C2AssetButton.Size = new Size(294, 23);
			this.Ebiosv2C2AssetButton.TabIndex = 1;
			this.Ebiosv2C2AssetButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2AssetButton.Click += new EventHandler(this.Ebiosv2C2AssetButton_Click);
			// 
			// Ebiosv2C2Entities
			// 
			this.Ebiosv2C2Entities.FormattingEnabled = true;
			this.Ebiosv2C2Entities.Location = new Point(10, 233);
			this.Ebiosv2C2Entities.Name = "Ebiosv2C2Entities";
			this.Ebiosv2C2Entities.Size = new Size(294, 179);
			this.Ebiosv2C2Entities.TabIndex = 2;
			this.Ebiosv2C2Entities.DoubleClick += new EventHandler(this.Ebiosv2C2Entities_DoubleClick);
			// 
			// Ebiosv2C2EntitButton
			// 
			this.Ebiosv2C2EntitButton.Location = new Point(10, 416);
			this.Ebiosv2C2EntitButton.Name = "Ebiosv2C2EntitButton";
			this.Ebiosv2C2EntitButton.Size = new Size(142, 23);
			this.Ebiosv2C2EntitButton.TabIndex = 3;
			this.Ebiosv2C2EntitButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2EntitButton.Click += new EventHandler(this.Ebiosv2C2EntitButton_Click);
			// 
			// Ebiosv2C2MatrixButton
			// 
			this.Ebiosv2C2MatrixButton.Location = new Point(162, 416);
			this.Ebiosv2C2MatrixButton.Name = "Ebiosv2C2MatrixButton";
			this.Ebiosv2C2MatrixButton.Size = new Size(142, 23);
			this.Ebiosv2C2MatrixButton.TabIndex = 4;
			this.Ebiosv2C2MatrixButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2MatrixButton.Click += new EventHandler(this.Ebiosv2C2MatrixButton_Click);
			// 
			// PanelEbiosv2C3
			// 
			this.PanelEbiosv2C3.Controls.Add(this.Ebiosv2C3LabelGBScale);
			this.PanelEbiosv2C3.Controls.Add(this.Ebiosv2C3LabelImpacts);
			this.PanelEbiosv2C3.Controls.Add(this.Ebiosv2C3Impacts);
			this.PanelEbiosv2C3.Controls.Add(this.Ebiosv2C3ImpButton);
			this.PanelEbiosv2C3.Controls.Add(this.Ebiosv2C3LabelGBNeeds);
			this.PanelEbiosv2C3.Dock = DockStyle.Fill;
			this.PanelEbiosv2C3.Name = "PanelEbiosv2C3";
			this.PanelEbiosv2C3.TabIndex = 0;
			// 
			// Ebiosv2C3LabelGBScale
			// 
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3LabelTemplate);
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3ScalesList);
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3ScaleCriteria);
			this.Ebiosv2C3LabelGBScale.Location = new Point(12, 12);
			this.Ebiosv2C3LabelGBScale.Name = "Ebiosv2C3LabelGBScale";
			this.Ebiosv2C3LabelGBScale.Size = new Size(330, 448);
			this.Ebiosv2C3LabelGBScale.TabIndex = 0;
			this.Ebiosv2C3LabelGBScale.TabStop = false;
			// 
			// Ebiosv2C3LabelTemplate
			// 
			this.Ebiosv2C3LabelTemplate.AutoSize = true;
			this.Ebiosv2C3LabelTemplate.Location = new Point(10, 22);
			this.Ebiosv2C3LabelTemplate.Name = "Ebiosv2C3LabelTemplate";
			this.Ebiosv2C3LabelTemplate.TabIndex = 0;
			// 
			// Ebiosv2C3ScalesList
			// 
			this.Ebiosv2C3ScalesList.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Ebiosv2C3ScalesList.FormattingEnabled = true;
			this.Ebiosv2C3ScalesList.Location = new Point(100, 19);
			this.Ebiosv2C3ScalesList.Name = "Ebiosv2C3ScalesList";
			this.Ebiosv2C3ScalesList.Size = new Size(220, 21);
			this.Ebiosv2C3ScalesList.TabIndex = 1;
			this.Ebiosv2C3ScalesList.SelectedIndexChanged += new EventHandler(this.Ebiosv2C3ScalesList_SelectedIndexChanged);
			// 
			// Ebiosv2C3ScaleCriteria
			// 
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionD);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionI);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionC);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionT);
			this.Ebiosv2C3ScaleCriteria.Location = new Point(6, 46);
			this.Ebiosv2C3ScaleCriteria.Name = "Ebiosv2C3ScaleCriteria";
			this.Ebiosv2C3ScaleCriteria.Size = new Size(318, 396);
			this.Ebiosv2C3ScaleCriteria.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleTabCriterionD
			// 
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScaleCriterionDEnable);
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScalePanelD);
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDisable);
			this.Ebiosv2C3ScaleTabCriterionD.Location = new Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionD.Name = "Ebiosv2C3ScaleTabCriterionD";
			this.Ebiosv2C3ScaleTabCriterionD.Padding = new Padding(3);
			this.Ebiosv2C3ScaleTabCriterionD.Size = new Size(310, 370);
			this.Ebiosv2C3ScaleTabCriterionD.TabIndex = 0;
			this.Ebiosv2C3ScaleTabCriterionD.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionDEnable
			// 
			this.Ebiosv2C3ScaleCriterionDEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDEnable.Location = new Point(3, 6);
			this.Ebiosv2C3ScaleCriterionDEnable.Name = "Ebiosv2C3ScaleCriterionDEnable";
			this.Ebiosv2C3ScaleCriterionDEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionDEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionDEnable.CheckedChanged += new EventHandler(this.Ebiosv2C3ScaleCriterionDEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionDDisable
			// 
			this.Ebiosv2C3ScaleCriterionDDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDDisable.Location = new Point(40, 200);
			this.Ebiosv2C3ScaleCriterionDDisable.Name = "Ebiosv2C3ScaleCriterionDDisable";
			this.Ebiosv2C3ScaleCriterionDDisable.TabIndex = 1;
			// 
			// Ebiosv2C3ScalePanelD
			// 
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescLabel1);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescAsset);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescLabel2);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescFunc);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescLabel3);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDescInfo);
			this.Ebiosv2C3ScalePanelD.Controls.Add(this.Ebiosv2C3ScaleCriterionDLevels);
			this.Ebiosv2C3ScalePanelD.Location = new Point(3, 26);
			this.Ebiosv2C3ScalePanelD.Name = "Ebiosv2C3ScalePanelD";
			this.Ebiosv2C3ScalePanelD.Size = new Size(304, 340);
			this.Ebiosv2C3ScalePanelD.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionDDescLabel1
			// 
			this.Ebiosv2C3ScaleCriterionDDescLabel1.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDDescLabel1.Location = new Point(1, 6);
			this.Ebiosv2C3ScaleCriterionDDescLabel1.Name = "Ebiosv2C3ScaleCriterionDDescLabel1";
			this.Ebiosv2C3ScaleCriterionDDescLabel1.TabIndex = 0;
			// 
			// Ebiosv2C3ScaleCriterionDDescAsset
			// 
			this.Ebiosv2C3ScaleCriterionDDescAsset.Location = new Point(80, 3);
			this.Ebiosv2C3ScaleCriterionDDescAsset.Multiline = true;
			this.Ebiosv2C3ScaleCriterionDDescAsset.Name = "Ebiosv2C3ScaleCriterionDDescAsset";
			this.Ebiosv2C3ScaleCriterionDDescAsset.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionDDescAsset.Size = new Size(218, 50);
			this.Ebiosv2C3ScaleCriterionDDescAsset.TabIndex = 1;
			// 
			// Ebiosv2C3ScaleCriterionDDescLabel2
			// 
			this.Ebiosv2C3ScaleCriterionDDescLabel2.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDDescLabel2.Location = new Point(1, 62);
			this.Ebiosv2C3ScaleCriterionDDescLabel2.Name = "Ebiosv2C3ScaleCriterionDDescLabel2";
			this.Ebiosv2C3ScaleCriterionDDescLabel2.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionDDescFunc
			// 
			this.Ebiosv2C3ScaleCriterionDDescFunc.Location = new Point(80, 59);
			this.Ebiosv2C3ScaleCriterionDDescFunc.Multiline = true;
			this.Ebiosv2C3ScaleCriterionDDescFunc.Name = "Ebiosv2C3ScaleCriterionDDescFunc";
			this.Ebiosv2C3ScaleCriterionDDescFunc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionDDescFunc.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionDDescFunc.TabIndex = 3;
			// 
			// Ebiosv2C3ScaleCriterionDDescLabel3
			// 
			this.Ebiosv2C3ScaleCriterionDDescLabel3.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDDescLabel3.Location = new Point(1, 113);
			this.Ebiosv2C3ScaleCriterionDDescLabel3.Name = "Ebiosv2C3ScaleCriterionDDescLabel3";
			this.Ebiosv2C3ScaleCriterionDDescLabel3.TabIndex = 4;
			// 
			// Ebiosv2C3ScaleCriterionDDescInfo
			// 
			this.Ebiosv2C3ScaleCriterionDDescInfo.Location = new Point(80, 110);
			this.Ebiosv2C3ScaleCriterionDDescInfo.Multiline = true;
			this.Ebiosv2C3ScaleCriterionDDescInfo.Name = "Ebiosv2C3ScaleCriterionDDescInfo";
			this.Ebiosv2C3ScaleCriterionDDescInfo.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionDDescInfo.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionDDescInfo.TabIndex = 5;
			// 
			// Ebiosv2C3ScaleCriterionDLevels
			// 
			this.Ebiosv2C3ScaleCriterionDLevels.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionDLevels.Location = new Point(4, 162);
			this.Ebiosv2C3ScaleCriterionDLevels.Name = "Ebiosv2C3ScaleCriterionDLevels";
			this.Ebiosv2C3ScaleCriterionDLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionDLevels.Size = new Size(296, 140);
			this.Ebiosv2C3ScaleCriterionDLevels.TabIndex = 6;
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.HeaderText = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Width = 36;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 48;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// 
			// Ebiosv2C3ScaleTabCriterionI
			// 
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScaleCriterionIEnable);
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScalePanelI);
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDisable);
			this.Ebiosv2C3ScaleTabCriterionI.Location = new Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionI.Name = "Ebiosv2C3ScaleTabCriterionI";
			this.Ebiosv2C3ScaleTabCriterionI.Padding = new Padding(3);
			this.Ebiosv2C3ScaleTabCriterionI.Size = new Size(310, 370);
			this.Ebiosv2C3ScaleTabCriterionI.TabIndex = 1;
			this.Ebiosv2C3ScaleTabCriterionI.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionIEnable
			// 
			this.Ebiosv2C3ScaleCriterionIEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIEnable.Location = new Point(3, 6);
			this.Ebiosv2C3ScaleCriterionIEnable.Name = "Ebiosv2C3ScaleCriterionIEnable";
			this.Ebiosv2C3ScaleCriterionIEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionIEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionIEnable.CheckedChanged += new EventHandler(this.Ebiosv2C3ScaleCriterionIEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionIDisable
			// 
			this.Ebiosv2C3ScaleCriterionIDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIDisable.Location = new Point(40, 200);
			this.Ebiosv2C3ScaleCriterionIDisable.Name = "Ebiosv2C3ScaleCriterionIDisable";
			this.Ebiosv2C3ScaleCriterionIDisable.TabIndex = 1;
			// 
			// Ebiosv2C3ScalePanelI
			// 
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescLabel1);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescAsset);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescLabel2);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescFunc);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescLabel3);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDescInfo);
			this.Ebiosv2C3ScalePanelI.Controls.Add(this.Ebiosv2C3ScaleCriterionILevels);
			this.Ebiosv2C3ScalePanelI.Location = new Point(3, 26);
			this.Ebiosv2C3ScalePanelI.Name = "Ebiosv2C3ScalePanelI";
			this.Ebiosv2C3ScalePanelI.Size = new Size(304, 340);
			this.Ebiosv2C3ScalePanelI.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionIDescLabel1
			// 
			this.Ebiosv2C3ScaleCriterionIDescLabel1.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIDescLabel1.Location = new Point(1, 6);
			this.Ebiosv2C3ScaleCriterionIDescLabel1.Name = "Ebiosv2C3ScaleCriterionIDescLabel1";
			this.Ebiosv2C3ScaleCriterionIDescLabel1.TabIndex = 0;
			// 
			// Ebiosv2C3ScaleCriterionIDescAsset
			// 
			this.Ebiosv2C3ScaleCriterionIDescAsset.Location = new Point(80, 3);
			this.Ebiosv2C3ScaleCriterionIDescAsset.Multiline = true;
			this.Ebiosv2C3ScaleCriterionIDescAsset.Name = "Ebiosv2C3ScaleCriterionIDescAsset";
			this.Ebiosv2C3ScaleCriterionIDescAsset.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionIDescAsset.Size = new Size(218, 50);
			this.Ebiosv2C3ScaleCriterionIDescAsset.TabIndex = 1;
			// 
			// Ebiosv2C3ScaleCriterionIDescLabel2
			// 
			this.Ebiosv2C3ScaleCriterionIDescLabel2.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIDescLabel2.Location = new Point(1, 62);
			this.Ebiosv2C3ScaleCriterionIDescLabel2.Name = "Ebiosv2C3ScaleCriterionIDescLabel2";
			this.Ebiosv2C3ScaleCriterionIDescLabel2.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionIDescFunc
			// 
			this.Ebiosv2C3ScaleCriterionIDescFunc.Location = new Point(80, 59);
			this.Ebiosv2C3ScaleCriterionIDescFunc.Multiline = true;
			this.Ebiosv2C3ScaleCriterionIDescFunc.Name = "Ebiosv2C3ScaleCriterionIDescFunc";
			this.Ebiosv2C3ScaleCriterionIDescFunc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionIDescFunc.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionIDescFunc.TabIndex = 3;
			// 
			// Ebiosv2C3ScaleCriterionIDescLabel3
			// 
			this.Ebiosv2C3ScaleCriterionIDescLabel3.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIDescLabel3.Location = new Point(1, 113);
			this.Ebiosv2C3ScaleCriterionIDescLabel3.Name = "Ebiosv2C3ScaleCriterionIDescLabel3";
			this.Ebiosv2C3ScaleCriterionIDescLabel3.TabIndex = 4;
			// 
			// Ebiosv2C3ScaleCriterionIDescInfo
			// 
			this.Ebiosv2C3ScaleCriterionIDescInfo.Location = new Point(80, 110);
			this.Ebiosv2C3ScaleCriterionIDescInfo.Multiline = true;
			this.Ebiosv2C3ScaleCriterionIDescInfo.Name = "Ebiosv2C3ScaleCriterionIDescInfo";
			this.Ebiosv2C3ScaleCriterionIDescInfo.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionIDescInfo.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionIDescInfo.TabIndex = 5;
			// 
			// Ebiosv2C3ScaleCriterionILevels
			// 
			this.Ebiosv2C3ScaleCriterionILevels.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionILevels.Location = new Point(4, 162);
			this.Ebiosv2C3ScaleCriterionILevels.Name = "Ebiosv2C3ScaleCriterionILevels";
			this.Ebiosv2C3ScaleCriterionILevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionILevels.Size = new Size(296, 140);
			this.Ebiosv2C3ScaleCriterionILevels.TabIndex = 6;
			// 
			// dataGridViewCheckBoxColumn2
			// 
			this.dataGridViewCheckBoxColumn2.HeaderText = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Width = 36;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 48;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn4.HeaderText = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// Ebiosv2C3ScaleTabCriterionC
			// 
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScaleCriterionCEnable);
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScalePanelC);
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDisable);
			this.Ebiosv2C3ScaleTabCriterionC.Location = new Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionC.Name = "Ebiosv2C3ScaleTabCriterionC";
			this.Ebiosv2C3ScaleTabCriterionC.Padding = new Padding(3);
			this.Ebiosv2C3ScaleTabCriterionC.Size = new Size(310, 370);
			this.Ebiosv2C3ScaleTabCriterionC.TabIndex = 2;
			this.Ebiosv2C3ScaleTabCriterionC.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionCEnable
			// 
			this.Ebiosv2C3ScaleCriterionCEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCEnable.Location = new Point(3, 6);
			this.Ebiosv2C3ScaleCriterionCEnable.Name = "Ebiosv2C3ScaleCriterionCEnable";
			this.Ebiosv2C3ScaleCriterionCEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionCEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionCEnable.CheckedChanged += new EventHandler(this.Ebiosv2C3ScaleCriterionCEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionCDisable
			// 
			this.Ebiosv2C3ScaleCriterionCDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCDisable.Location = new Point(40, 200);
			this.Ebiosv2C3ScaleCriterionCDisable.Name = "Ebiosv2C3ScaleCriterionCDisable";
			this.Ebiosv2C3ScaleCriterionCDisable.TabIndex = 1;
			// 
			// Ebiosv2C3ScalePanelC
			// 
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescLabel1);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescAsset);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescLabel2);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescFunc);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescLabel3);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDescInfo);
			this.Ebiosv2C3ScalePanelC.Controls.Add(this.Ebiosv2C3ScaleCriterionCLevels);
			this.Ebiosv2C3ScalePanelC.Location = new Point(3, 26);
			this.Ebiosv2C3ScalePanelC.Name = "Ebiosv2C3ScalePanelC";
			this.Ebiosv2C3ScalePanelC.Size = new Size(304, 340);
			this.Ebiosv2C3ScalePanelC.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionCDescLabel1
			// 
			this.Ebiosv2C3ScaleCriterionCDescLabel1.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCDescLabel1.Location = new Point(1, 6);
			this.Ebiosv2C3ScaleCriterionCDescLabel1.Name = "Ebiosv2C3ScaleCriterionCDescLabel1";
			this.Ebiosv2C3ScaleCriterionCDescLabel1.TabIndex = 0;
			// 
			// Ebiosv2C3ScaleCriterionCDescAsset
			// 
			this.Ebiosv2C3ScaleCriterionCDescAsset.Location = new Point(80, 3);
			this.Ebiosv2C3ScaleCriterionCDescAsset.Multiline = true;
			this.Ebiosv2C3ScaleCriterionCDescAsset.Name = "Ebiosv2C3ScaleCriterionCDescAsset";
			this.Ebiosv2C3ScaleCriterionCDescAsset.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionCDescAsset.Size = new Size(218, 50);
			this.Ebiosv2C3ScaleCriterionCDescAsset.TabIndex = 1;
			// 
			// Ebiosv2C3ScaleCriterionCDescLabel2
			// 
			this.Ebiosv2C3ScaleCriterionCDescLabel2.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCDescLabel2.Location = new Point(1, 62);
			this.Ebiosv2C3ScaleCriterionCDescLabel2.Name = "Ebiosv2C3ScaleCriterionCDescLabel2";
			this.Ebiosv2C3ScaleCriterionCDescLabel2.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionCDescFunc
			// 
			this.Ebiosv2C3ScaleCriterionCDescFunc.Location = new Point(80, 59);
			this.Ebiosv2C3ScaleCriterionCDescFunc.Multiline = true;
			this.Ebiosv2C3ScaleCriterionCDescFunc.Name = "Ebiosv2C3ScaleCriterionCDescFunc";
			this.Ebiosv2C3ScaleCriterionCDescFunc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionCDescFunc.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionCDescFunc.TabIndex = 3;
			// 
			// Ebiosv2C3ScaleCriterionCDescLabel3
			// 
			this.Ebiosv2C3ScaleCriterionCDescLabel3.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCDescLabel3.Location = new Point(1, 113);
			this.Ebiosv2C3ScaleCriterionCDescLabel3.Name = "Ebiosv2C3ScaleCriterionCDescLabel3";
			this.Ebiosv2C3ScaleCriterionCDescLabel3.TabIndex = 4;
			// 
			// Ebiosv2C3ScaleCriterionCDescInfo
			// 
			this.Ebiosv2C3ScaleCriterionCDescInfo.Location = new Point(80, 110);
			this.Ebiosv2C3ScaleCriterionCDescInfo.Multiline = true;
			this.Ebiosv2C3ScaleCriterionCDescInfo.Name = "Ebiosv2C3ScaleCriterionCDescInfo";
			this.Ebiosv2C3ScaleCriterionCDescInfo.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionCDescInfo.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionCDescInfo.TabIndex = 5;
			// 
			// Ebiosv2C3ScaleCriterionCLevels
			// 
			this.Ebiosv2C3ScaleCriterionCLevels.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionCLevels.Location = new Point(4, 162);
			this.Ebiosv2C3ScaleCriterionCLevels.Name = "Ebiosv2C3ScaleCriterionCLevels";
			this.Ebiosv2C3ScaleCriterionCLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionCLevels.Size = new Size(296, 140);
			this.Ebiosv2C3ScaleCriterionCLevels.TabIndex = 6;
			// 
			// dataGridViewCheckBoxColumn3
			// 
			this.dataGridViewCheckBoxColumn3.HeaderText = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.Width = 36;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.HeaderText = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Width = 48;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn6.HeaderText = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			// 
			// Ebiosv2C3ScaleTabCriterionT
			// 
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScaleCriterionTEnable);
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScalePanelT);
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDisable);
			this.Ebiosv2C3ScaleTabCriterionT.Location = new Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionT.Name = "Ebiosv2C3ScaleTabCriterionT";
			this.Ebiosv2C3ScaleTabCriterionT.Padding = new Padding(3);
			this.Ebiosv2C3ScaleTabCriterionT.Size = new Size(310, 370);
			this.Ebiosv2C3ScaleTabCriterionT.TabIndex = 3;
			this.Ebiosv2C3ScaleTabCriterionT.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionTEnable
			// 
			this.Ebiosv2C3ScaleCriterionTEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTEnable.Location = new Point(3, 6);
			this.Ebiosv2C3ScaleCriterionTEnable.Name = "Ebiosv2C3ScaleCriterionTEnable";
			this.Ebiosv2C3ScaleCriterionTEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionTEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionTEnable.CheckedChanged += new EventHandler(this.Ebiosv2C3ScaleCriterionTEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionTDisable
			// 
			this.Ebiosv2C3ScaleCriterionTDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTDisable.Location = new Point(40, 200);
			this.Ebiosv2C3ScaleCriterionTDisable.Name = "Ebiosv2C3ScaleCriterionTDisable";
			this.Ebiosv2C3ScaleCriterionTDisable.TabIndex = 1;
			// 
			// Ebiosv2C3ScalePanelT
			// 
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescLabel1);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescAsset);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescLabel2);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescFunc);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescLabel3);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDescInfo);
			this.Ebiosv2C3ScalePanelT.Controls.Add(this.Ebiosv2C3ScaleCriterionTLevels);
			this.Ebiosv2C3ScalePanelT.Location = new Point(3, 26);
			this.Ebiosv2C3ScalePanelT.Name = "Ebiosv2C3ScalePanelT";
			this.Ebiosv2C3ScalePanelT.Size = new Size(304, 340);
			this.Ebiosv2C3ScalePanelT.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionTDescLabel1
			// 
			this.Ebiosv2C3ScaleCriterionTDescLabel1.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTDescLabel1.Location = new Point(1, 6);
			this.Ebiosv2C3ScaleCriterionTDescLabel1.Name = "Ebiosv2C3ScaleCriterionTDescLabel1";
			this.Ebiosv2C3ScaleCriterionTDescLabel1.TabIndex = 0;
			// 
			// Ebiosv2C3ScaleCriterionTDescAsset
			// 
			this.Ebiosv2C3ScaleCriterionTDescAsset.Location = new Point(80, 3);
			this.Ebiosv2C3ScaleCriterionTDescAsset.Multiline = true;
			this.Ebiosv2C3ScaleCriterionTDescAsset.Name = "Ebiosv2C3ScaleCriterionTDescAsset";
			this.Ebiosv2C3ScaleCriterionTDescAsset.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionTDescAsset.Size = new Size(218, 50);
			this.Ebiosv2C3ScaleCriterionTDescAsset.TabIndex = 1;
			// 
			// Ebiosv2C3ScaleCriterionTDescLabel2
			// 
			this.Ebiosv2C3ScaleCriterionTDescLabel2.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTDescLabel2.Location = new Point(1, 62);
			this.Ebiosv2C3ScaleCriterionTDescLabel2.Name = "Ebiosv2C3ScaleCriterionTDescLabel2";
			this.Ebiosv2C3ScaleCriterionTDescLabel2.TabIndex = 2;
			// 
			// Ebiosv2C3ScaleCriterionTDescFunc
			// 
			this.Ebiosv2C3ScaleCriterionTDescFunc.Location = new Point(80, 59);
			this.Ebiosv2C3ScaleCriterionTDescFunc.Multiline = true;
			this.Ebiosv2C3ScaleCriterionTDescFunc.Name = "Ebiosv2C3ScaleCriterionTDescFunc";
			this.Ebiosv2C3ScaleCriterionTDescFunc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionTDescFunc.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionTDescFunc.TabIndex = 3;
			// 
			// Ebiosv2C3ScaleCriterionTDescLabel3
			// 
			this.Ebiosv2C3ScaleCriterionTDescLabel3.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTDescLabel3.Location = new Point(1, 113);
			this.Ebiosv2C3ScaleCriterionTDescLabel3.Name = "Ebiosv2C3ScaleCriterionTDescLabel3";
			this.Ebiosv2C3ScaleCriterionTDescLabel3.TabIndex = 4;
			// 
			// Ebiosv2C3ScaleCriterionTDescInfo
			// 
			this.Ebiosv2C3ScaleCriterionTDescInfo.Location = new Point(80, 110);
			this.Ebiosv2C3ScaleCriterionTDescInfo.Multiline = true;
			this.Ebiosv2C3ScaleCriterionTDescInfo.Name = "Ebiosv2C3ScaleCriterionTDescInfo";
			this.Ebiosv2C3ScaleCriterionTDescInfo.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C3ScaleCriterionTDescInfo.Size = new Size(218, 45);
			this.Ebiosv2C3ScaleCriterionTDescInfo.TabIndex = 5;
			// 
			// Ebiosv2C3ScaleCriterionTLevels
			// 
			this.Ebiosv2C3ScaleCriterionTLevels.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionTLevels.Location = new Point(4, 162);
			this.Ebiosv2C3ScaleCriterionTLevels.Name = "Ebiosv2C3ScaleCriterionTLevels";
			this.Ebiosv2C3ScaleCriterionTLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionTLevels.Size = new Size(296, 140);
			this.Ebiosv2C3ScaleCriterionTLevels.TabIndex = 6;
			// 
			// dataGridViewCheckBoxColumn4
			// 
			this.dataGridViewCheckBoxColumn4.HeaderText = "dataGridViewCheckBoxColumn4";
			this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
			this.dataGridViewCheckBoxColumn4.Width = 36;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.HeaderText = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			this.dataGridViewTextBoxColumn7.Width = 48;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn8.HeaderText = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			// 
			// Ebiosv2C3LabelImpacts
			// 
			this.Ebiosv2C3LabelImpacts.AutoSize = true;
			this.Ebiosv2C3LabelImpacts.Location = new Point(354, 15);
			this.Ebiosv2C3LabelImpacts.Name = "Ebiosv2C3LabelImpacts";
			this.Ebiosv2C3LabelImpacts.TabIndex = 1;
			// 
			// Ebiosv2C3Impacts
			// 
			this.Ebiosv2C3Impacts.FormattingEnabled = true;
			this.Ebiosv2C3Impacts.Location = new Point(354, 32);
			this.Ebiosv2C3Impacts.Name = "Ebiosv2C3Impacts";
			this.Ebiosv2C3Impacts.Size = new Size(294, 95);
			this.Ebiosv2C3Impacts.TabIndex = 2;
			this.Ebiosv2C3Impacts.DoubleClick += new EventHandler(this.Ebiosv2C3Impacts_DoubleClick);
			// 
			// Ebiosv2C3ImpButton
			// 
			this.Ebiosv2C3ImpButton.Location = new Point(354, 131);
			this.Ebiosv2C3ImpButton.Name = "Ebiosv2C3ImpButton";
			this.Ebiosv2C3ImpButton.Size = new Size(294, 23);
			this.Ebiosv2C3ImpButton.TabIndex = 3;
			this.Ebiosv2C3ImpButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ImpButton.Click += new EventHandler(this.Ebiosv2C3ImpButton_Click);
			// 
			// Ebiosv2C3LabelGBNeeds
			// 
			this.Ebiosv2C3LabelGBNeeds.Controls.Add(this.Ebiosv2C3Needs);
			this.Ebiosv2C3LabelGBNeeds.Controls.Add(this.Ebiosv2C3NeedButton);
			this.Ebiosv2C3LabelGBNeeds.Location = new Point(354, 164);
			this.Ebiosv2C3LabelGBNeeds.Name = "Ebiosv2C3LabelGBNeeds";
			this.Ebiosv2C3LabelGBNeeds.Size = new Size(294, 296);
			this.Ebiosv2C3LabelGBNeeds.TabIndex = 4;
			this.Ebiosv2C3LabelGBNeeds.TabStop = false;
			// 
			// Ebiosv2C3Needs
			// 
			this.Ebiosv2C3Needs.Columns.AddRange(new DataGridViewColumn[] {
            this.Assets,
            this.CriterionD,
            this.CriterionI,
            this.CriterionC,
            this.CriterionT});
			this.Ebiosv2C3Needs.AllowUserToAddRows = false;
			this.Ebiosv2C3Needs.AllowUserToDeleteRows = false;
			this.Ebiosv2C3Needs.AllowUserToResizeRows = false;
			this.Ebiosv2C3Needs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3Needs.Location = new Point(10, 19);
			this.Ebiosv2C3Needs.Name = "Ebiosv2C3Needs";
			this.Ebiosv2C3Needs.ReadOnly = true;
			this.Ebiosv2C3Needs.RowHeadersVisible = false;
			this.Ebiosv2C3Needs.Size = new Size(274, 240);
			this.Ebiosv2C3Needs.TabIndex = 0;
			this.Ebiosv2C3Needs.DoubleClick += new EventHandler(this.Ebiosv2C3Needs_DoubleClick);
			// 
			// Assets
			// 
			this.Assets.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Assets.HeaderText = "Assets";
			this.Assets.Name = "Assets";
			this.Assets.ReadOnly = true;
			// 
			// CriterionD
			// 
			this.CriterionD.HeaderText = "CriterionD";
			this.CriterionD.Name = "CriterionD";
			this.CriterionD.ReadOnly = true;
			this.CriterionD.Width = 30;
			// 
			// CriterionI
			// 
			this.CriterionI.HeaderText = "CriterionI";
			this.CriterionI.Name = "CriterionI";
			this.CriterionI.ReadOnly = true;
			this.CriterionI.Width = 30;
			// 
			// CriterionC
			// 
			this.CriterionC.HeaderText = "CriterionC";
			this.CriterionC.Name = "CriterionC";
			this.CriterionC.ReadOnly = true;
			this.CriterionC.Width = 30;
			// 
			// CriterionT
			// 
			this.CriterionT.HeaderText = "CriterionT";
			this.CriterionT.Name = "CriterionT";
			this.CriterionT.ReadOnly = true;
			this.CriterionT.Width = 30;
			// 
			// Ebiosv2C3NeedButton
			// 
			this.Ebiosv2C3NeedButton.Location = new Point(10, 265);
			this.Ebiosv2C3NeedButton.Name = "Ebiosv2C3NeedButton";
			this.Ebiosv2C3NeedButton.Size = new Size(274, 23);
			this.Ebiosv2C3NeedButton.TabIndex = 1;
			this.Ebiosv2C3NeedButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C3NeedButton.Click += new EventHandler(this.Ebiosv2C3NeedButton_Click);
			// 
			// PanelEbiosv2C4
			// 
			this.PanelEbiosv2C4.Controls.Add(this.Ebiosv2C4LabelGBAM);
			this.PanelEbiosv2C4.Controls.Add(this.Ebiosv2C4LabelGBScale);
			this.PanelEbiosv2C4.Controls.Add(this.Ebiosv2C4LabelGBVulns);
			this.PanelEbiosv2C4.Controls.Add(this.Ebiosv2C4LabelGBThreats);
			this.PanelEbiosv2C4.Dock = DockStyle.Fill;
			this.PanelEbiosv2C4.Name = "PanelEbiosv2C4";
			this.PanelEbiosv2C4.TabIndex = 0;
			// 
			// Ebiosv2C4LabelGBAM
			// 
			this.Ebiosv2C4LabelGBAM.Controls.Add(this.Ebiosv2C4AttackMethods);
			this.Ebiosv2C4LabelGBAM.Location = new Point(12, 12);
			this.Ebiosv2C4LabelGBAM.Name = "Ebiosv2C4LabelGBAM";
			this.Ebiosv2C4LabelGBAM.Size = new Size(310, 448);
			this.Ebiosv2C4LabelGBAM.TabIndex = 0;
			this.Ebiosv2C4LabelGBAM.TabStop = false;
			// 
			// Ebiosv2C4AttackMethods
			// 
			this.Ebiosv2C4AttackMethods.FormattingEnabled = true;
			this.Ebiosv2C4AttackMethods.Location = new Point(10, 19);
			this.Ebiosv2C4AttackMethods.Name = "Ebiosv2C4AttackMethods";
			this.Ebiosv2C4AttackMethods.SelectionMode = SelectionMode.MultiSimple;
			this.Ebiosv2C4AttackMethods.Size = new Size(290, 419);
			this.Ebiosv2C4AttackMethods.TabIndex = 0;
			// 
			// Ebiosv2C4LabelGBScale
			// 
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4LabelScaleTemplate);
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4Scales);
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4ScaleLevelsDGV);
			this.Ebiosv2C4LabelGBScale.Location = new Point(334, 12);
			this.Ebiosv2C4LabelGBScale.Name = "Ebiosv2C4LabelGBScale";
			this.Ebiosv2C4LabelGBScale.Size = new Size(314, 200);
			this.Ebiosv2C4LabelGBScale.TabIndex = 1;
			this.Ebiosv2C4LabelGBScale.TabStop = false;
			// 
			// Ebiosv2C4LabelScaleTemplate
			// 
			this.Ebiosv2C4LabelScaleTemplate.AutoSize = true;
			this.Ebiosv2C4LabelScaleTemplate.Location = new Point(10, 22);
			this.Ebiosv2C4LabelScaleTemplate.Name = "Ebiosv2C4LabelScaleTemplate";
			this.Ebiosv2C4LabelScaleTemplate.TabIndex = 0;
			// 
			// Ebiosv2C4Scales
			// 
			this.Ebiosv2C4Scales.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Ebiosv2C4Scales.FormattingEnabled = true;
			this.Ebiosv2C4Scales.Location = new Point(100, 19);
			this.Ebiosv2C4Scales.Name = "Ebiosv2C4Scales";
			this.Ebiosv2C4Scales.Size = new Size(204, 21);
			this.Ebiosv2C4Scales.TabIndex = 1;
			this.Ebiosv2C4Scales.SelectedIndexChanged += new EventHandler(this.Ebiosv2C4Scales_SelectedIndexChanged);
			// 
			// Ebiosv2C4ScaleLevelsDGV
			// 
			this.Ebiosv2C4ScaleLevelsDGV.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToAddRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToDeleteRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToResizeRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C4ScaleLevelsDGV.Location = new Point(10, 50);
			this.Ebiosv2C4ScaleLevelsDGV.Name = "Ebiosv2C4ScaleLevelsDGV";
			this.Ebiosv2C4ScaleLevelsDGV.RowHeadersVisible = false;
			this.Ebiosv2C4ScaleLevelsDGV.Size = new Size(294, 140);
			this.Ebiosv2C4ScaleLevelsDGV.TabIndex = 2;
			// 
			// dataGridViewCheckBoxColumn5
			// 
			this.dataGridViewCheckBoxColumn5.HeaderText = "dataGridViewCheckBoxColumn5";
			this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
			this.dataGridViewCheckBoxColumn5.Width = 36;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.HeaderText = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.ReadOnly = true;
			this.dataGridViewTextBoxColumn9.Width = 48;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn10.HeaderText = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			// 
			// Ebiosv2C4LabelGBVulns
			// 
			this.Ebiosv2C4LabelGBVulns.Controls.Add(this.Ebiosv2C4VulnButton);
			this.Ebiosv2C4LabelGBVulns.Controls.Add(this.Ebiosv2C4VulnMatrixButton);
			this.Ebiosv2C4LabelGBVulns.Location = new Point(334, 222);
			this.Ebiosv2C4LabelGBVulns.Name = "Ebiosv2C4LabelGBVulns";
			this.Ebiosv2C4LabelGBVulns.Size = new Size(314, 60);
			this.Ebiosv2C4LabelGBVulns.TabIndex = 2;
			this.Ebiosv2C4LabelGBVulns.TabStop = false;
			// 
			// Ebiosv2C4VulnButton
			// 
			this.Ebiosv2C4VulnButton.Location = new Point(10, 22);
			this.Ebiosv2C4VulnButton.Name = "Ebiosv2C4VulnButton";
			this.Ebiosv2C4VulnButton.Size = new Size(142, 23);
			this.Ebiosv2C4VulnButton.TabIndex = 0;
			this.Ebiosv2C4VulnButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C4VulnButton.Click += new EventHandler(this.Ebiosv2C4VulnButton_Click);
			// 
			// Ebiosv2C4VulnMatrixButton
			// 
			this.Ebiosv2C4VulnMatrixButton.Location = new Point(162, 22);
			this.Ebiosv2C4VulnMatrixButton.Name = "Ebiosv2C4VulnMatrixButton";
			this.Ebiosv2C4VulnMatrixButton.Size = new Size(142, 23);
			this.Ebiosv2C4VulnMatrixButton.TabIndex = 1;
			this.Ebiosv2C4VulnMatrixButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C4VulnMatrixButton.Click += new EventHandler(this.Ebiosv2C4VulnMatrixButton_Click);
			// 
			// Ebiosv2C4LabelGBThreats
			// 
			this.Ebiosv2C4LabelGBThreats.Controls.Add(this.Ebiosv2C4ThreatButton);
			this.Ebiosv2C4LabelGBThreats.Location = new Point(334, 292);
			this.Ebiosv2C4LabelGBThreats.Name = "Ebiosv2C4LabelGBThreats";
			this.Ebiosv2C4LabelGBThreats.Size = new Size(314, 60);
			this.Ebiosv2C4LabelGBThreats.TabIndex = 3;
			this.Ebiosv2C4LabelGBThreats.TabStop = false;
			// 
			// Ebiosv2C4ThreatButton
			// 
			this.Ebiosv2C4ThreatButton.Location = new Point(10, 22);
			this.Ebiosv2C4ThreatButton.Name = "Ebiosv2C4ThreatButton";
			this.Ebiosv2C4ThreatButton.Size = new Size(294, 23);
			this.Ebiosv2C4ThreatButton.TabIndex = 0;
			this.Ebiosv2C4ThreatButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C4ThreatButton.Click += new EventHandler(this.Ebiosv2C4ThreatButton_Click);
			// 
			// PanelEbiosv2C5
			// 
			this.PanelEbiosv2C5.Controls.Add(this.Ebiosv2C5LabelGBRisks1);
			this.PanelEbiosv2C5.Controls.Add(this.Ebiosv2C5LabelGBRisks2);
			this.PanelEbiosv2C5.Controls.Add(this.Ebiosv2C5LabelGBScale);
			this.PanelEbiosv2C5.Controls.Add(this.Ebiosv2C5LabelGBObje);
			this.PanelEbiosv2C5.Dock = DockStyle.Fill;
			this.PanelEbiosv2C5.Name = "PanelEbiosv2C5";
			this.PanelEbiosv2C5.TabIndex = 0;
			// 
			// Ebiosv2C5LabelGBRisks1
			// 
			this.Ebiosv2C5LabelGBRisks1.Controls.Add(this.Ebiosv2C5RiskGrid);
			this.Ebiosv2C5LabelGBRisks1.Controls.Add(this.Ebiosv2C5LabelLegend);
			this.Ebiosv2C5LabelGBRisks1.Location = new Point(12, 12);
			this.Ebiosv2C5LabelGBRisks1.Name = "Ebiosv2C5LabelGBRisks1";
			this.Ebiosv2C5LabelGBRisks1.Size = new Size(310, 220);
			this.Ebiosv2C5LabelGBRisks1.TabIndex = 0;
			this.Ebiosv2C5LabelGBRisks1.TabStop = false;
			// 
			// Ebiosv2C5RiskGrid
			// 
			this.Ebiosv2C5RiskGrid.AllowUserToAddRows = false;
			this.Ebiosv2C5RiskGrid.AllowUserToDeleteRows = false;
			this.Ebiosv2C5RiskGrid.AllowUserToResizeRows = false;
			this.Ebiosv2C5RiskGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C5RiskGrid.ColumnHeadersVisible = false;
			this.Ebiosv2C5RiskGrid.Location = new Point(10, 19);
			this.Ebiosv2C5RiskGrid.MultiSelect = false;
			this.Ebiosv2C5RiskGrid.Name = "Ebiosv2C5RiskGrid";
			this.Ebiosv2C5RiskGrid.RowHeadersVisible = false;
			this.Ebiosv2C5RiskGrid.Size = new Size(290, 170);
			this.Ebiosv2C5RiskGrid.TabIndex = 0;
			this.Ebiosv2C5RiskGrid.SelectionChanged += new EventHandler(this.Ebiosv2C5RiskGrid_SelectionChanged);
			// 
			// Ebiosv2C5LabelLegend
			// 
			this.Ebiosv2C5LabelLegend.AutoSize = true;
			this.Ebiosv2C5LabelLegend.Location = new Point(10, 196);
			this.Ebiosv2C5LabelLegend.Name = "Ebiosv2C5LabelLegend";
			this.Ebiosv2C5LabelLegend.TabIndex = 1;
			// 
			// Ebiosv2C5LabelGBRisks2
			// 
			this.Ebiosv2C5LabelGBRisks2.Controls.Add(this.Ebiosv2C5Risks);
			this.Ebiosv2C5LabelGBRisks2.Controls.Add(this.Ebiosv2C5RiskButton);
			this.Ebiosv2C5LabelGBRisks2.Location = new Point(334, 12);
			this.Ebiosv2C5LabelGBRisks2.Name = "Ebiosv2C5LabelGBRisks2";
			this.Ebiosv2C5LabelGBRisks2.Size = new Size(314, 220);
			this.Ebiosv2C5LabelGBRisks2.TabIndex = 1;
			this.Ebiosv2C5LabelGBRisks2.TabStop = false;
			// 
			// Ebiosv2C5Risks
			// 
			this.Ebiosv2C5Risks.FormattingEnabled = true;
			this.Ebiosv2C5Risks.Location = new Point(10, 19);
			this.Ebiosv2C5Risks.Name = "Ebiosv2C5Risks";
			this.Ebiosv2C5Risks.Size = new Size(294, 160);
			this.Ebiosv2C5Risks.TabIndex = 0;
			this.Ebiosv2C5Risks.DoubleClick += new EventHandler(this.Ebiosv2C5Risks_DoubleClick);
			// 
			// Ebiosv2C5RiskButton
			// 
			this.Ebiosv2C5RiskButton.Location = new Point(10, 186);
			this.Ebiosv2C5RiskButton.Name = "Ebiosv2C5RiskButton";
			this.Ebiosv2C5RiskButton.Size = new Size(294, 23);
			this.Ebiosv2C5RiskButton.TabIndex = 1;
			this.Ebiosv2C5RiskButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C5RiskButton.Click += new EventHandler(this.Ebiosv2C5RiskButton_Click);
			// 
			// Ebiosv2C5LabelGBScale
			// 
			this.Ebiosv2C5LabelGBScale.Controls.Add(this.Ebiosv2C5LabelTemplate);
			this.Ebiosv2C5LabelGBScale.Controls.Add(this.Ebiosv2C5Scales);
			this.Ebiosv2C5LabelGBScale.Controls.Add(this.Ebiosv2C5ScaleLevelsDGV);
			this.Ebiosv2C5LabelGBScale.Location = new Point(12, 242);
			this.Ebiosv2C5LabelGBScale.Name = "Ebiosv2C5LabelGBScale";
			this.Ebiosv2C5LabelGBScale.Size = new Size(310, 200);
			this.Ebiosv2C5LabelGBScale.TabIndex = 2;
			this.Ebiosv2C5LabelGBScale.TabStop = false;
			// 
			// Ebiosv2C5LabelTemplate
			// 
			this.Ebiosv2C5LabelTemplate.AutoSize = true;
			this.Ebiosv2C5LabelTemplate.Location = new Point(10, 22);
			this.Ebiosv2C5LabelTemplate.Name = "Ebiosv2C5LabelTemplate";
			this.Ebiosv2C5LabelTemplate.TabIndex = 0;
			// 
			// Ebiosv2C5Scales
			// 
			this.Ebiosv2C5Scales.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Ebiosv2C5Scales.FormattingEnabled = true;
			this.Ebiosv2C5Scales.Location = new Point(100, 19);
			this.Ebiosv2C5Scales.Name = "Ebiosv2C5Scales";
			this.Ebiosv2C5Scales.Size = new Size(200, 21);
			this.Ebiosv2C5Scales.TabIndex = 1;
			this.Ebiosv2C5Scales.SelectedIndexChanged += new EventHandler(this.Ebiosv2C5Scales_SelectedIndexChanged);
			// 
			// Ebiosv2C5ScaleLevelsDGV
			// 
			this.Ebiosv2C5ScaleLevelsDGV.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
			this.Ebiosv2C5ScaleLevelsDGV.AllowUserToAddRows = false;
			this.Ebiosv2C5ScaleLevelsDGV.AllowUserToDeleteRows = false;
			this.Ebiosv2C5ScaleLevelsDGV.AllowUserToResizeRows = false;
			this.Ebiosv2C5ScaleLevelsDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C5ScaleLevelsDGV.Location = new Point(10, 50);
			this.Ebiosv2C5ScaleLevelsDGV.Name = "Ebiosv2C5ScaleLevelsDGV";
			this.Ebiosv2C5ScaleLevelsDGV.RowHeadersVisible = false;
			this.Ebiosv2C5ScaleLevelsDGV.Size = new Size(290, 140);
			this.Ebiosv2C5ScaleLevelsDGV.TabIndex = 2;
			// 
			// dataGridViewCheckBoxColumn6
			// 
			this.dataGridViewCheckBoxColumn6.HeaderText = "dataGridViewCheckBoxColumn6";
			this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
			this.dataGridViewCheckBoxColumn6.Width = 36;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.HeaderText = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.Width = 48;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn12.HeaderText = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			// 
			// Ebiosv2C5LabelGBObje
			// 
			this.Ebiosv2C5LabelGBObje.Controls.Add(this.Ebiosv2C5ObjButton);
			this.Ebiosv2C5LabelGBObje.Controls.Add(this.Ebiosv2C5MatriButton);
			this.Ebiosv2C5LabelGBObje.Location = new Point(334, 242);
			this.Ebiosv2C5LabelGBObje.Name = "Ebiosv2C5LabelGBObje";
			this.Ebiosv2C5LabelGBObje.Size = new Size(314, 84);
			this.Ebiosv2C5LabelGBObje.TabIndex = 3;
			this.Ebiosv2C5LabelGBObje.TabStop = false;
			// 
			// Ebiosv2C5ObjButton
			// 
			this.Ebiosv2C5ObjButton.Location = new Point(10, 22);
			this.Ebiosv2C5ObjButton.Name = "Ebiosv2C5ObjButton";
			this.Ebiosv2C5ObjButton.Size = new Size(294, 23);
			this.Ebiosv2C5ObjButton.TabIndex = 0;
			this.Ebiosv2C5ObjButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C5ObjButton.Click += new EventHandler(this.Ebiosv2C5ObjButton_Click);
			// 
			// Ebiosv2C5MatriButton
			// 
			this.Ebiosv2C5MatriButton.Location = new Point(10, 51);
			this.Ebiosv2C5MatriButton.Name = "Ebiosv2C5MatriButton";
			this.Ebiosv2C5MatriButton.Size = new Size(294, 23);
			this.Ebiosv2C5MatriButton.TabIndex = 1;
			this.Ebiosv2C5MatriButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C5MatriButton.Click += new EventHandler(this.Ebiosv2C5MatriButton_Click);
			// 
			// PanelEbiosv2C6
			// 
			this.PanelEbiosv2C6.Controls.Add(this.Ebiosv2C6LabelGBMeasures);
			this.PanelEbiosv2C6.Controls.Add(this.Ebiosv2C6LabelGBGrid);
			this.PanelEbiosv2C6.Controls.Add(this.Ebiosv2C6LabelGBCoverage);
			this.PanelEbiosv2C6.Dock = DockStyle.Fill;
			this.PanelEbiosv2C6.Name = "PanelEbiosv2C6";
			this.PanelEbiosv2C6.TabIndex = 0;
			// 
			// Ebiosv2C6LabelGBMeasures
			// 
			this.Ebiosv2C6LabelGBMeasures.Controls.Add(this.Ebiosv2C6Measures);
			this.Ebiosv2C6LabelGBMeasures.Controls.Add(this.Ebiosv2C6MeasureButton);
			this.Ebiosv2C6LabelGBMeasures.Controls.Add(this.Ebiosv2C6MatriButton);
			this.Ebiosv2C6LabelGBMeasures.Location = new Point(12, 12);
			this.Ebiosv2C6LabelGBMeasures.Name = "Ebiosv2C6LabelGBMeasures";
			this.Ebiosv2C6LabelGBMeasures.Size = new Size(250, 448);
			this.Ebiosv2C6LabelGBMeasures.TabIndex = 0;
			this.Ebiosv2C6LabelGBMeasures.TabStop = false;
			// 
			// Ebiosv2C6Measures
			// 
			this.Ebiosv2C6Measures.FormattingEnabled = true;
			this.Ebiosv2C6Measures.Location = new Point(10, 19);
			this.Ebiosv2C6Measures.Name = "Ebiosv2C6Measures";
			this.Ebiosv2C6Measures.Size = new Size(230, 367);
			this.Ebiosv2C6Measures.TabIndex = 0;
			this.Ebiosv2C6Measures.DoubleClick += new EventHandler(this.Ebiosv2C6Measures_DoubleClick);
			// 
			// Ebiosv2C6MeasureButton
			// 
			this.Ebiosv2C6MeasureButton.Location = new Point(10, 390);
			this.Ebiosv2C6MeasureButton.Name = "Ebiosv2C6MeasureButton";
			this.Ebiosv2C6MeasureButton.Size = new Size(230, 23);
			this.Ebiosv2C6MeasureButton.TabIndex = 1;
			this.Ebiosv2C6MeasureButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C6MeasureButton.Click += new EventHandler(this.Ebiosv2C6MeasureButton_Click);
			// 
			// Ebiosv2C6MatriButton
			// 
			this.Ebiosv2C6MatriButton.Location = new Point(10, 418);
			this.Ebiosv2C6MatriButton.Name = "Ebiosv2C6MatriButton";
			this.Ebiosv2C6MatriButton.Size = new Size(230, 23);
			this.Ebiosv2C6MatriButton.TabIndex = 2;
			this.Ebiosv2C6MatriButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C6MatriButton.Click += new EventHandler(this.Ebiosv2C6MatriButton_Click);
			// 
			// Ebiosv2C6LabelGBGrid
			// 
			this.Ebiosv2C6LabelGBGrid.Controls.Add(this.Ebiosv2C6RiskGrid);
			this.Ebiosv2C6LabelGBGrid.Controls.Add(this.Ebiosv2C6LabelLegend);
			this.Ebiosv2C6LabelGBGrid.Location = new Point(274, 12);
			this.Ebiosv2C6LabelGBGrid.Name = "Ebiosv2C6LabelGBGrid";
			this.Ebiosv2C6LabelGBGrid.Size = new Size(374, 190);
			this.Ebiosv2C6LabelGBGrid.TabIndex = 1;
			this.Ebiosv2C6LabelGBGrid.TabStop = false;
			// 
			// Ebiosv2C6RiskGrid
			// 
			this.Ebiosv2C6RiskGrid.AllowUserToAddRows = false;
			this.Ebiosv2C6RiskGrid.AllowUserToDeleteRows = false;
			this.Ebiosv2C6RiskGrid.AllowUserToResizeRows = false;
			this.Ebiosv2C6RiskGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C6RiskGrid.ColumnHeadersVisible = false;
			this.Ebiosv2C6RiskGrid.Location = new Point(10, 19);
			this.Ebiosv2C6RiskGrid.MultiSelect = false;
			this.Ebiosv2C6RiskGrid.Name = "Ebiosv2C6RiskGrid";
			this.Ebiosv2C6RiskGrid.RowHeadersVisible = false;
			this.Ebiosv2C6RiskGrid.Size = new Size(354, 145);
			this.Ebiosv2C6RiskGrid.TabIndex = 0;
			this.Ebiosv2C6RiskGrid.SelectionChanged += new EventHandler(this.Ebiosv2C6RiskGrid_SelectionChanged);
			// 
			// Ebiosv2C6LabelLegend
			// 
			this.Ebiosv2C6LabelLegend.AutoSize = true;
			this.Ebiosv2C6LabelLegend.Location = new Point(10, 168);
			this.Ebiosv2C6LabelLegend.Name = "Ebiosv2C6LabelLegend";
			this.Ebiosv2C6LabelLegend.TabIndex = 1;
			// 
			// Ebiosv2C6LabelGBCoverage
			// 
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6Risks);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6CoverageMeasures);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6LabelOpp);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6RiskOpp);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6MatriMeasuresButton);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6LabelLoss);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6RiskLoss);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6LabelRisk);
			this.Ebiosv2C6LabelGBCoverage.Controls.Add(this.Ebiosv2C6RiskDesc);
			this.Ebiosv2C6LabelGBCoverage.Location = new Point(274, 212);
			this.Ebiosv2C6LabelGBCoverage.Name = "Ebiosv2C6LabelGBCoverage";
			this.Ebiosv2C6LabelGBCoverage.Size = new Size(374, 248);
			this.Ebiosv2C6LabelGBCoverage.TabIndex = 2;
			this.Ebiosv2C6LabelGBCoverage.TabStop = false;
			// 
			// Ebiosv2C6Risks
			// 
			this.Ebiosv2C6Risks.FormattingEnabled = true;
			this.Ebiosv2C6Risks.Location = new Point(10, 19);
			this.Ebiosv2C6Risks.Name = "Ebiosv2C6Risks";
			this.Ebiosv2C6Risks.Size = new Size(174, 107);
			this.Ebiosv2C6Risks.TabIndex = 0;
			this.Ebiosv2C6Risks.SelectedIndexChanged += new EventHandler(this.Ebiosv2C6Risks_SelectedIndexChanged);
			// 
			// Ebiosv2C6CoverageMeasures
			// 
			this.Ebiosv2C6CoverageMeasures.FormattingEnabled = true;
			this.Ebiosv2C6CoverageMeasures.Location = new Point(190, 19);
			this.Ebiosv2C6CoverageMeasures.Name = "Ebiosv2C6CoverageMeasures";
			this.Ebiosv2C6CoverageMeasures.Size = new Size(174, 107);
			this.Ebiosv2C6CoverageMeasures.TabIndex = 1;
			this.Ebiosv2C6CoverageMeasures.SelectedIndexChanged += new EventHandler(this.Ebiosv2C6CoverageMeasures_SelectedIndexChanged);
			// 
			// Ebiosv2C6LabelOpp
			// 
			this.Ebiosv2C6LabelOpp.AutoSize = true;
			this.Ebiosv2C6LabelOpp.Location = new Point(10, 135);
			this.Ebiosv2C6LabelOpp.Name = "Ebiosv2C6LabelOpp";
			this.Ebiosv2C6LabelOpp.TabIndex = 2;
			// 
			// Ebiosv2C6RiskOpp
			// 
			this.Ebiosv2C6RiskOpp.Location = new Point(100, 132);
			this.Ebiosv2C6RiskOpp.Name = "Ebiosv2C6RiskOpp";
			this.Ebiosv2C6RiskOpp.ReadOnly = true;
			this.Ebiosv2C6RiskOpp.Size = new Size(40, 20);
			this.Ebiosv2C6RiskOpp.TabIndex = 3;
			// 
			// Ebiosv2C6MatriMeasuresButton
			// 
			this.Ebiosv2C6MatriMeasuresButton.Location = new Point(190, 131);
			this.Ebiosv2C6MatriMeasuresButton.Name = "Ebiosv2C6MatriMeasuresButton";
			this.Ebiosv2C6MatriMeasuresButton.Size = new Size(174, 23);
			this.Ebiosv2C6MatriMeasuresButton.TabIndex = 4;
			this.Ebiosv2C6MatriMeasuresButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C6MatriMeasuresButton.Click += new EventHandler(this.Ebiosv2C6MatriMeasuresButton_Click);
			// 
			// Ebiosv2C6LabelLoss
			// 
			this.Ebiosv2C6LabelLoss.AutoSize = true;
			this.Ebiosv2C6LabelLoss.Location = new Point(10, 161);
			this.Ebiosv2C6LabelLoss.Name = "Ebiosv2C6LabelLoss";
			this.Ebiosv2C6LabelLoss.TabIndex = 5;
			// 
			// Ebiosv2C6RiskLoss
			// 
			this.Ebiosv2C6RiskLoss.Location = new Point(100, 158);
			this.Ebiosv2C6RiskLoss.Name = "Ebiosv2C6RiskLoss";
			this.Ebiosv2C6RiskLoss.ReadOnly = true;
			this.Ebiosv2C6RiskLoss.Size = new Size(40, 20);
			this.Ebiosv2C6RiskLoss.TabIndex = 6;
			// 
			// Ebiosv2C6LabelRisk
			// 
			this.Ebiosv2C6LabelRisk.AutoSize = true;
			this.Ebiosv2C6LabelRisk.Location = new Point(10, 184);
			this.Ebiosv2C6LabelRisk.Name = "Ebiosv2C6LabelRisk";
			this.Ebiosv2C6LabelRisk.TabIndex = 7;
			// 
			// Ebiosv2C6RiskDesc
			// 
			this.Ebiosv2C6RiskDesc.Location = new Point(10, 200);
			this.Ebiosv2C6RiskDesc.Multiline = true;
			this.Ebiosv2C6RiskDesc.Name = "Ebiosv2C6RiskDesc";
			this.Ebiosv2C6RiskDesc.ReadOnly = true;
			this.Ebiosv2C6RiskDesc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C6RiskDesc.Size = new Size(354, 40);
			this.Ebiosv2C6RiskDesc.TabIndex = 8;
			// 
			// PanelEbiosv2C7
			// 
			this.PanelEbiosv2C7.Controls.Add(this.Ebiosv2C7LabelGBTemplates);
			this.PanelEbiosv2C7.Controls.Add(this.Ebiosv2C7LabelGBExcel);
			this.PanelEbiosv2C7.Dock = DockStyle.Fill;
			this.PanelEbiosv2C7.Name = "PanelEbiosv2C7";
			this.PanelEbiosv2C7.TabIndex = 0;
			// 
			// Ebiosv2C7LabelGBTemplates
			// 
			this.Ebiosv2C7LabelGBTemplates.Controls.Add(this.Ebiosv2C7Excel);
			this.Ebiosv2C7LabelGBTemplates.Controls.Add(this.Ebiosv2C7BrowseTemplates);
			this.Ebiosv2C7LabelGBTemplates.Location = new Point(12, 12);
			this.Ebiosv2C7LabelGBTemplates.Name = "Ebiosv2C7LabelGBTemplates";
			this.Ebiosv2C7LabelGBTemplates.Size = new Size(310, 90);
			this.Ebiosv2C7LabelGBTemplates.TabIndex = 0;
			this.Ebiosv2C7LabelGBTemplates.TabStop = false;
			// 
			// Ebiosv2C7Excel
			// 
			this.Ebiosv2C7Excel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Ebiosv2C7Excel.FormattingEnabled = true;
			this.Ebiosv2C7Excel.Location = new Point(10, 22);
			this.Ebiosv2C7Excel.Name = "Ebiosv2C7Excel";
			this.Ebiosv2C7Excel.Size = new Size(290, 21);
			this.Ebiosv2C7Excel.TabIndex = 0;
			// 
			// Ebiosv2C7BrowseTemplates
			// 
			this.Ebiosv2C7BrowseTemplates.Location = new Point(10, 56);
			this.Ebiosv2C7BrowseTemplates.Name = "Ebiosv2C7BrowseTemplates";
			this.Ebiosv2C7BrowseTemplates.Size = new Size(290, 23);
			this.Ebiosv2C7BrowseTemplates.TabIndex = 1;
			this.Ebiosv2C7BrowseTemplates.UseVisualStyleBackColor = true;
			this.Ebiosv2C7BrowseTemplates.Click += new EventHandler(this.Ebiosv2C7BrowseTemplates_Click);
			// 
			// Ebiosv2C7LabelGBExcel
			// 
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7LabelGBExcelText1);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7LabelGBExcelText2);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7LabelGBExcelText3);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE1);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE2);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE3);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE4);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE5);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelDesc);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelExport);
			this.Ebiosv2C7LabelGBExcel.Location = new Point(334, 12);
			this.Ebiosv2C7LabelGBExcel.Name = "Ebiosv2C7LabelGBExcel";
			this.Ebiosv2C7LabelGBExcel.Size = new Size(314, 320);
			this.Ebiosv2C7LabelGBExcel.TabIndex = 1;
			this.Ebiosv2C7LabelGBExcel.TabStop = false;
			// 
			// Ebiosv2C7LabelGBExcelText1
			// 
			this.Ebiosv2C7LabelGBExcelText1.AutoSize = true;
			this.Ebiosv2C7LabelGBExcelText1.Location = new Point(10, 21);
			this.Ebiosv2C7LabelGBExcelText1.Name = "Ebiosv2C7LabelGBExcelText1";
			this.Ebiosv2C7LabelGBExcelText1.TabIndex = 0;
			// 
			// Ebiosv2C7LabelGBExcelText2
			// 
			this.Ebiosv2C7LabelGBExcelText2.AutoSize = true;
			this.Ebiosv2C7LabelGBExcelText2.Location = new Point(10, 40);
			this.Ebiosv2C7LabelGBExcelText2.Name = "Ebiosv2C7LabelGBExcelText2";
			this.Ebiosv2C7LabelGBExcelText2.TabIndex = 1;
			// 
			// Ebiosv2C7LabelGBExcelText3
			// 
			this.Ebiosv2C7LabelGBExcelText3.AutoSize = true;
			this.Ebiosv2C7LabelGBExcelText3.Location = new Point(10, 59);
			this.Ebiosv2C7LabelGBExcelText3.Name = "Ebiosv2C7LabelGBExcelText3";
			this.Ebiosv2C7LabelGBExcelText3.TabIndex = 2;
			// 
			// Ebiosv2C7ExcelE1
			// 
			this.Ebiosv2C7ExcelE1.AutoSize = true;
			this.Ebiosv2C7ExcelE1.CheckState = CheckState.Checked;
			this.Ebiosv2C7ExcelE1.Checked = true;
			this.Ebiosv2C7ExcelE1.Location = new Point(30, 80);
			this.Ebiosv2C7ExcelE1.Name = "Ebiosv2C7ExcelE1";
			this.Ebiosv2C7ExcelE1.TabIndex = 3;
			this.Ebiosv2C7ExcelE1.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE1.MouseHover += new EventHandler(this.Ebiosv2C7ExcelE1_MouseHover);
			this.Ebiosv2C7ExcelE1.MouseLeave += new EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			// 
			// Ebiosv2C7ExcelE2
			// 
			this.Ebiosv2C7ExcelE2.AutoSize = true;
			this.Ebiosv2C7ExcelE2.CheckState = CheckState.Checked;
			this.Ebiosv2C7ExcelE2.Checked = true;
			this.Ebiosv2C7ExcelE2.Location = new Point(30, 105);
			this.Ebiosv2C7ExcelE2.Name = "Ebiosv2C7ExcelE2";
			this.Ebiosv2C7ExcelE2.TabIndex = 4;
			this.Ebiosv2C7ExcelE2.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE2.MouseHover += new EventHandler(this.Ebiosv2C7ExcelE2_MouseHover);
			this.Ebiosv2C7ExcelE2.MouseLeave += new EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			// 
			// Ebiosv2C7ExcelE3
			// 
			this.Ebiosv2C7ExcelE3.AutoSize = true;
			this.Ebiosv2C7ExcelE3.CheckState = CheckState.Checked;
			this.Ebiosv2C7ExcelE3.Checked = true;
			this.Ebiosv2C7ExcelE3.Location = new Point(30, 130);
			this.Ebiosv2C7ExcelE3.Name = "Ebiosv2C7ExcelE3";
			this.Ebiosv2C7ExcelE3.TabIndex = 5;
			this.Ebiosv2C7ExcelE3.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE3.MouseHover += new EventHandler(this.Ebiosv2C7ExcelE3_MouseHover);
			this.Ebiosv2C7ExcelE3.MouseLeave += new EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			// 
			// Ebiosv2C7ExcelE4
			// 
			this.Ebiosv2C7ExcelE4.AutoSize = true;
			this.Ebiosv2C7ExcelE4.CheckState = CheckState.Checked;
			this.Ebiosv2C7ExcelE4.Checked = true;
			this.Ebiosv2C7ExcelE4.Location = new Point(30, 155);
			this.Ebiosv2C7ExcelE4.Name = "Ebiosv2C7ExcelE4";
			this.Ebiosv2C7ExcelE4.TabIndex = 6;
			this.Ebiosv2C7ExcelE4.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE4.MouseHover += new EventHandler(this.Ebiosv2C7ExcelE4_MouseHover);
			this.Ebiosv2C7ExcelE4.MouseLeave += new EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			// 
			// Ebiosv2C7ExcelE5
			// 
			this.Ebiosv2C7ExcelE5.AutoSize = true;
			this.Ebiosv2C7ExcelE5.CheckState = CheckState.Checked;
			this.Ebiosv2C7ExcelE5.Checked = true;
			this.Ebiosv2C7ExcelE5.Location = new Point(30, 180);
			this.Ebiosv2C7ExcelE5.Name = "Ebiosv2C7ExcelE5";
			this.Ebiosv2C7ExcelE5.TabIndex = 7;
			this.Ebiosv2C7ExcelE5.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE5.MouseHover += new EventHandler(this.Ebiosv2C7ExcelE5_MouseHover);
			this.Ebiosv2C7ExcelE5.MouseLeave += new EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			// 
			// Ebiosv2C7ExcelDesc
			// 
			this.Ebiosv2C7ExcelDesc.Location = new Point(10, 210);
			this.Ebiosv2C7ExcelDesc.Multiline = true;
			this.Ebiosv2C7ExcelDesc.Name = "Ebiosv2C7ExcelDesc";
			this.Ebiosv2C7ExcelDesc.ReadOnly = true;
			this.Ebiosv2C7ExcelDesc.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C7ExcelDesc.Size = new Size(294, 63);
			this.Ebiosv2C7ExcelDesc.TabIndex = 8;
			// 
			// Ebiosv2C7ExcelExport
			// 
			this.Ebiosv2C7ExcelExport.Location = new Point(10, 284);
			this.Ebiosv2C7ExcelExport.Name = "Ebiosv2C7ExcelExport";
			this.Ebiosv2C7ExcelExport.Size = new Size(294, 23);
			this.Ebiosv2C7ExcelExport.TabIndex = 9;
			this.Ebiosv2C7ExcelExport.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelExport.Click += new EventHandler(this.Ebiosv2C7ExcelExport_Click);
			// 
			// PanelEbiosv2C8
			// 
			this.PanelEbiosv2C8.Controls.Add(this.Ebiosv2C8LabelGBVersions);
			this.PanelEbiosv2C8.Controls.Add(this.Ebiosv2C8LabelGBTrends);
			this.PanelEbiosv2C8.Controls.Add(this.Ebiosv2C8LabelGBRisks);
			this.PanelEbiosv2C8.Dock = DockStyle.Fill;
			this.PanelEbiosv2C8.Name = "PanelEbiosv2C8";
			this.PanelEbiosv2C8.TabIndex = 0;
			// 
			// Ebiosv2C8LabelGBVersions
			// 
			this.Ebiosv2C8LabelGBVersions.Controls.Add(this.Ebiosv2C8Versions);
			this.Ebiosv2C8LabelGBVersions.Controls.Add(this.Ebiosv2C8Button);
			this.Ebiosv2C8LabelGBVersions.Location = new Point(12, 12);
			this.Ebiosv2C8LabelGBVersions.Name = "Ebiosv2C8LabelGBVersions";
			this.Ebiosv2C8LabelGBVersions.Size = new Size(200, 448);
			this.Ebiosv2C8LabelGBVersions.TabIndex = 0;
			this.Ebiosv2C8LabelGBVersions.TabStop = false;
			// 
			// Ebiosv2C8Versions
			// 
			this.Ebiosv2C8Versions.FormattingEnabled = true;
			this.Ebiosv2C8Versions.Location = new Point(10, 19);
			this.Ebiosv2C8Versions.Name = "Ebiosv2C8Versions";
			this.Ebiosv2C8Versions.SelectionMode = SelectionMode.MultiSimple;
			this.Ebiosv2C8Versions.Size = new Size(180, 393);
			this.Ebiosv2C8Versions.TabIndex = 0;
			// 
			// Ebiosv2C8Button
			// 
			this.Ebiosv2C8Button.Location = new Point(10, 418);
			this.Ebiosv2C8Button.Name = "Ebiosv2C8Button";
			this.Ebiosv2C8Button.Size = new Size(180, 23);
			this.Ebiosv2C8Button.TabIndex = 1;
			this.Ebiosv2C8Button.UseVisualStyleBackColor = true;
			this.Ebiosv2C8Button.Click += new EventHandler(this.Ebiosv2C8Button_Click);
			// 
			// Ebiosv2C8LabelGBTrends
			// 
			this.Ebiosv2C8LabelGBTrends.Controls.Add(this.Ebiosv2C8TrendsComp);
			this.Ebiosv2C8LabelGBTrends.Controls.Add(this.Ebiosv2C8TrendsNeeds);
			this.Ebiosv2C8LabelGBTrends.Controls.Add(this.Ebiosv2C8TrendsOpp);
			this.Ebiosv2C8LabelGBTrends.Location = new Point(224, 12);
			this.Ebiosv2C8LabelGBTrends.Name = "Ebiosv2C8LabelGBTrends";
			this.Ebiosv2C8LabelGBTrends.Size = new Size(544, 200);
			this.Ebiosv2C8LabelGBTrends.TabIndex = 1;
			this.Ebiosv2C8LabelGBTrends.TabStop = false;
			// 
			// Ebiosv2C8TrendsComp
			// 
			this.Ebiosv2C8TrendsComp.Columns.AddRange(new DataGridViewColumn[] {
            this.Items,
            this.V1,
            this.V2});
			this.Ebiosv2C8TrendsComp.AllowUserToAddRows = false;
			this.Ebiosv2C8TrendsComp.AllowUserToDeleteRows = false;
			this.Ebiosv2C8TrendsComp.AllowUserToResizeRows = false;
			this.Ebiosv2C8TrendsComp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C8TrendsComp.Location = new Point(10, 19);
			this.Ebiosv2C8TrendsComp.Name = "Ebiosv2C8TrendsComp";
			this.Ebiosv2C8TrendsComp.ReadOnly = true;
			this.Ebiosv2C8TrendsComp.RowHeadersVisible = false;
			this.Ebiosv2C8TrendsComp.Size = new Size(174, 172);
			this.Ebiosv2C8TrendsComp.TabIndex = 0;
			// 
			// Items
			// 
			this.Items.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Items.HeaderText = "Items";
			this.Items.Name = "Items";
			this.Items.ReadOnly = true;
			// 
			// V1
			// 
			this.V1.HeaderText = "V1";
			this.V1.Name = "V1";
			this.V1.ReadOnly = true;
			this.V1.Width = 35;
			// 
			// V2
			// 
			this.V2.HeaderText = "V2";
			this.V2.Name = "V2";
			this.V2.ReadOnly = true;
			this.V2.Width = 35;
			// 
			// Ebiosv2C8TrendsNeeds
			// 
			this.Ebiosv2C8TrendsNeeds.Columns.AddRange(new DataGridViewColumn[] {
            this.Needs,
            this.V3,
            this.V4});
			this.Ebiosv2C8TrendsNeeds.AllowUserToAddRows = false;
			this.Ebiosv2C8TrendsNeeds.AllowUserToDeleteRows = false;
			this.Ebiosv2C8TrendsNeeds.AllowUserToResizeRows = false;
			this.Ebiosv2C8TrendsNeeds.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C8TrendsNeeds.Location = new Point(188, 19);
			this.Ebiosv2C8TrendsNeeds.Name = "Ebiosv2C8TrendsNeeds";
			this.Ebiosv2C8TrendsNeeds.ReadOnly = true;
			this.Ebiosv2C8TrendsNeeds.RowHeadersVisible = false;
			this.Ebiosv2C8TrendsNeeds.Size = new Size(174, 172);
			this.Ebiosv2C8TrendsNeeds.TabIndex = 1;
			// 
			// Needs
			// 
			this.Needs.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Needs.HeaderText = "Needs";
			this.Needs.Name = "Needs";
			this.Needs.ReadOnly = true;
			// 
			// V3
			// 
			this.V3.HeaderText = "V3";
			this.V3.Name = "V3";
			this.V3.ReadOnly = true;
			this.V3.Width = 35;
			// 
			// V4
			// 
			this.V4.HeaderText = "V4";
			this.V4.Name = "V4";
			this.V4.ReadOnly = true;
			this.V4.Width = 35;
			// 
			// Ebiosv2C8TrendsOpp
			// 
			this.Ebiosv2C8TrendsOpp.Columns.AddRange(new DataGridViewColumn[] {
            this.Opp,
            this.V5,
            this.V6});
			this.Ebiosv2C8TrendsOpp.AllowUserToAddRows = false;
			this.Ebiosv2C8TrendsOpp.AllowUserToDeleteRows = false;
			this.Ebiosv2C8TrendsOpp.AllowUserToResizeRows = false;
			this.Ebiosv2C8TrendsOpp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C8TrendsOpp.Location = new Point(366, 19);
			this.Ebiosv2C8TrendsOpp.Name = "Ebiosv2C8TrendsOpp";
			this.Ebiosv2C8TrendsOpp.ReadOnly = true;
			this.Ebiosv2C8TrendsOpp.RowHeadersVisible = false;
			this.Ebiosv2C8TrendsOpp.Size = new Size(168, 172);
			this.Ebiosv2C8TrendsOpp.TabIndex = 2;
			// 
			// Opp
			// 
			this.Opp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Opp.HeaderText = "Opp";
			this.Opp.Name = "Opp";
			this.Opp.ReadOnly = true;
			// 
			// V5
			// 
			this.V5.HeaderText = "V5";
			this.V5.Name = "V5";
			this.V5.ReadOnly = true;
			this.V5.Width = 35;
			// 
			// V6
			// 
			this.V6.HeaderText = "V6";
			this.V6.Name = "V6";
			this.V6.ReadOnly = true;
			this.V6.Width = 35;
			// 
			// Ebiosv2C8LabelGBRisks
			// 
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8TrendsRisks);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRisks);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksList);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskOldName);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskOldOpp);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksOppOld);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskOldLoss);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksLossOld);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksDescOld);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskNewName);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskNewOpp);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksOppNew);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8LabelRiskNewLoss);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksLossNew);
			this.Ebiosv2C8LabelGBRisks.Controls.Add(this.Ebiosv2C8RisksDescNew);
			this.Ebiosv2C8LabelGBRisks.Location = new Point(224, 222);
			this.Ebiosv2C8LabelGBRisks.Name = "Ebiosv2C8LabelGBRisks";
			this.Ebiosv2C8LabelGBRisks.Size = new Size(424, 238);
			this.Ebiosv2C8LabelGBRisks.TabIndex = 2;
			this.Ebiosv2C8LabelGBRisks.TabStop = false;
			// 
			// Ebiosv2C8TrendsRisks
			// 
			this.Ebiosv2C8TrendsRisks.AllowUserToAddRows = false;
			this.Ebiosv2C8TrendsRisks.AllowUserToDeleteRows = false;
			this.Ebiosv2C8TrendsRisks.AllowUserToResizeRows = false;
			this.Ebiosv2C8TrendsRisks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C8TrendsRisks.ColumnHeadersVisible = false;
			this.Ebiosv2C8TrendsRisks.Location = new Point(10, 19);
			this.Ebiosv2C8TrendsRisks.MultiSelect = false;
			this.Ebiosv2C8TrendsRisks.Name = "Ebiosv2C8TrendsRisks";
			this.Ebiosv2C8TrendsRisks.RowHeadersVisible = false;
			this.Ebiosv2C8TrendsRisks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.Ebiosv2C8TrendsRisks.Size = new Size(198, 111);
			this.Ebiosv2C8TrendsRisks.TabIndex = 0;
			this.Ebiosv2C8TrendsRisks.SelectionChanged += new EventHandler(this.Ebiosv2C8TrendsRisks_SelectionChanged);
			// 
			// Ebiosv2C8LabelRisks
			// 
			this.Ebiosv2C8LabelRisks.AutoSize = true;
			this.Ebiosv2C8LabelRisks.Location = new Point(216, 19);
			this.Ebiosv2C8LabelRisks.Name = "Ebiosv2C8LabelRisks";
			this.Ebiosv2C8LabelRisks.TabIndex = 1;
			// 
			// Ebiosv2C8RisksList
			// 
			this.Ebiosv2C8RisksList.FormattingEnabled = true;
			this.Ebiosv2C8RisksList.Location = new Point(216, 35);
			this.Ebiosv2C8RisksList.Name = "Ebiosv2C8RisksList";
			this.Ebiosv2C8RisksList.Size = new Size(198, 94);
			this.Ebiosv2C8RisksList.TabIndex = 2;
			this.Ebiosv2C8RisksList.SelectedIndexChanged += new EventHandler(this.Ebiosv2C8RisksList_SelectedIndexChanged);
			// 
			// Ebiosv2C8LabelRiskOldName
			// 
			this.Ebiosv2C8LabelRiskOldName.AutoSize = true;
			this.Ebiosv2C8LabelRiskOldName.Location = new Point(10, 132);
			this.Ebiosv2C8LabelRiskOldName.Name = "Ebiosv2C8LabelRiskOldName";
			this.Ebiosv2C8LabelRiskOldName.TabIndex = 3;
			// 
			// Ebiosv2C8LabelRiskOldOpp
			// 
			this.Ebiosv2C8LabelRiskOldOpp.AutoSize = true;
			this.Ebiosv2C8LabelRiskOldOpp.Location = new Point(10, 154);
			this.Ebiosv2C8LabelRiskOldOpp.Name = "Ebiosv2C8LabelRiskOldOpp";
			this.Ebiosv2C8LabelRiskOldOpp.TabIndex = 4;
			// 
			// Ebiosv2C8RisksOppOld
			// 
			this.Ebiosv2C8RisksOppOld.Location = new Point(85, 151);
			this.Ebiosv2C8RisksOppOld.Name = "Ebiosv2C8RisksOppOld";
			this.Ebiosv2C8RisksOppOld.ReadOnly = true;
			this.Ebiosv2C8RisksOppOld.Size = new Size(30, 20);
			this.Ebiosv2C8RisksOppOld.TabIndex = 5;
			// 
			// Ebiosv2C8LabelRiskOldLoss
			// 
			this.Ebiosv2C8LabelRiskOldLoss.AutoSize = true;
			this.Ebiosv2C8LabelRiskOldLoss.Location = new Point(120, 154);
			this.Ebiosv2C8LabelRiskOldLoss.Name = "Ebiosv2C8LabelRiskOldLoss";
			this.Ebiosv2C8LabelRiskOldLoss.TabIndex = 6;
			// 
			// Ebiosv2C8RisksLossOld
			// 
			this.Ebiosv2C8RisksLossOld.Location = new Point(175, 151);
			this.Ebiosv2C8RisksLossOld.Name = "Ebiosv2C8RisksLossOld";
			this.Ebiosv2C8RisksLossOld.ReadOnly = true;
			this.Ebiosv2C8RisksLossOld.Size = new Size(30, 20);
			this.Ebiosv2C8RisksLossOld.TabIndex = 7;
			// 
			// Ebiosv2C8RisksDescOld
			// 
			this.Ebiosv2C8RisksDescOld.Location = new Point(10, 176);
			this.Ebiosv2C8RisksDescOld.Multiline = true;
			this.Ebiosv2C8RisksDescOld.Name = "Ebiosv2C8RisksDescOld";
			this.Ebiosv2C8RisksDescOld.ReadOnly = true;
			this.Ebiosv2C8RisksDescOld.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C8RisksDescOld.Size = new Size(198, 52);
			this.Ebiosv2C8RisksDescOld.TabIndex = 8;
			// 
			// Ebiosv2C8LabelRiskNewName
			// 
			this.Ebiosv2C8LabelRiskNewName.AutoSize = true;
			this.Ebiosv2C8LabelRiskNewName.Location = new Point(216, 132);
			this.Ebiosv2C8LabelRiskNewName.Name = "Ebiosv2C8LabelRiskNewName";
			this.Ebiosv2C8LabelRiskNewName.TabIndex = 9;
			// 
			// Ebiosv2C8LabelRiskNewOpp
			// 
			this.Ebiosv2C8LabelRiskNewOpp.AutoSize = true;
			this.Ebiosv2C8LabelRiskNewOpp.Location = new Point(216, 154);
			this.Ebiosv2C8LabelRiskNewOpp.Name = "Ebiosv2C8LabelRiskNewOpp";
			this.Ebiosv2C8LabelRiskNewOpp.TabIndex = 10;
			// 
			// Ebiosv2C8RisksOppNew
			// 
			this.Ebiosv2C8RisksOppNew.Location = new Point(291, 151);
			this.Ebiosv2C8RisksOppNew.Name = "Ebiosv2C8RisksOppNew";
			this.Ebiosv2C8RisksOppNew.ReadOnly = true;
			this.Ebiosv2C8RisksOppNew.Size = new Size(30, 20);
			this.Ebiosv2C8RisksOppNew.TabIndex = 11;
			// 
			// Ebiosv2C8LabelRiskNewLoss
			// 
			this.Ebiosv2C8LabelRiskNewLoss.AutoSize = true;
			this.Ebiosv2C8LabelRiskNewLoss.Location = new Point(326, 154);
			this.Ebiosv2C8LabelRiskNewLoss.Name = "Ebiosv2C8LabelRiskNewLoss";
			this.Ebiosv2C8LabelRiskNewLoss.TabIndex = 12;
			// 
			// Ebiosv2C8RisksLossNew
			// 
			this.Ebiosv2C8RisksLossNew.Location = new Point(381, 151);
			this.Ebiosv2C8RisksLossNew.Name = "Ebiosv2C8RisksLossNew";
			this.Ebiosv2C8RisksLossNew.ReadOnly = true;
			this.Ebiosv2C8RisksLossNew.Size = new Size(30, 20);
			this.Ebiosv2C8RisksLossNew.TabIndex = 13;
			// 
			// Ebiosv2C8RisksDescNew
			// 
			this.Ebiosv2C8RisksDescNew.Location = new Point(216, 176);
			this.Ebiosv2C8RisksDescNew.Multiline = true;
			this.Ebiosv2C8RisksDescNew.Name = "Ebiosv2C8RisksDescNew";
			this.Ebiosv2C8RisksDescNew.ReadOnly = true;
			this.Ebiosv2C8RisksDescNew.ScrollBars = ScrollBars.Vertical;
			this.Ebiosv2C8RisksDescNew.Size = new Size(198, 52);
			this.Ebiosv2C8RisksDescNew.TabIndex = 14;
			// 
			// SRAEv2Form
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(668, 508);
			this.Controls.Add(this.Ebiosv2Controls);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "SRAEv2Form";
			this.Text = "SRAEv2Form";
			this.Activated += new EventHandler(this.SRAEv2Form_Activated);
			this.FormClosing += new FormClosingEventHandler(this.SRAEv2Form_FormClosing);
			this.Ebiosv2Controls.ResumeLayout(false);
			this.Ebiosv2Control1.ResumeLayout(false);
			this.Ebiosv2Control2.ResumeLayout(false);
			this.Ebiosv2Control3.ResumeLayout(false);
			this.Ebiosv2Control4.ResumeLayout(false);
			this.Ebiosv2Control5.ResumeLayout(false);
			this.Ebiosv2Control6.ResumeLayout(false);
			this.Ebiosv2Control7.ResumeLayout(false);
			this.Ebiosv2Control8.ResumeLayout(false);
			this.Ebiosv2C1GBDesc.ResumeLayout(false);
			this.Ebiosv2C1GBDesc.PerformLayout();
			this.Ebiosv2C1GBVers.ResumeLayout(false);
			this.Ebiosv2C1GBVers.PerformLayout();
			this.PanelEbiosv2C2.ResumeLayout(false);
			this.Ebiosv2C2LabelGBContext.ResumeLayout(false);
			this.Ebiosv2C2LabelGBContext.PerformLayout();
			this.Ebiosv2C2LabelGBConstHyp.ResumeLayout(false);
			this.Ebiosv2C2LabelGBAssEnt.ResumeLayout(false);
			this.PanelEbiosv2C3.ResumeLayout(false);
			this.PanelEbiosv2C3.PerformLayout();
			this.Ebiosv2C3LabelGBScale.ResumeLayout(false);
			this.Ebiosv2C3LabelGBScale.PerformLayout();
			this.Ebiosv2C3ScaleCriteria.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionD.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionD.PerformLayout();
			this.Ebiosv2C3ScalePanelD.ResumeLayout(false);
			this.Ebiosv2C3ScalePanelD.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionDLevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionI.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionI.PerformLayout();
			this.Ebiosv2C3ScalePanelI.ResumeLayout(false);
			this.Ebiosv2C3ScalePanelI.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionILevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionC.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionC.PerformLayout();
			this.Ebiosv2C3ScalePanelC.ResumeLayout(false);
			this.Ebiosv2C3ScalePanelC.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionCLevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionT.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionT.PerformLayout();
			this.Ebiosv2C3ScalePanelT.ResumeLayout(false);
			this.Ebiosv2C3ScalePanelT.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C3ScaleCriterionTLevels)).EndInit();
			this.Ebiosv2C3LabelGBNeeds.ResumeLayout(false);
			((ISupportInitialize)(this.Ebiosv2C3Needs)).EndInit();
			this.PanelEbiosv2C4.ResumeLayout(false);
			this.Ebiosv2C4LabelGBAM.ResumeLayout(false);
			this.Ebiosv2C4LabelGBScale.ResumeLayout(false);
			this.Ebiosv2C4LabelGBScale.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C4ScaleLevelsDGV)).EndInit();
			this.Ebiosv2C4LabelGBVulns.ResumeLayout(false);
			this.Ebiosv2C4LabelGBThreats.ResumeLayout(false);
			this.PanelEbiosv2C5.ResumeLayout(false);
			this.Ebiosv2C5LabelGBRisks1.ResumeLayout(false);
			this.Ebiosv2C5LabelGBRisks1.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C5RiskGrid)).EndInit();
			this.Ebiosv2C5LabelGBRisks2.ResumeLayout(false);
			this.Ebiosv2C5LabelGBScale.ResumeLayout(false);
			this.Ebiosv2C5LabelGBScale.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C5ScaleLevelsDGV)).EndInit();
			this.Ebiosv2C5LabelGBObje.ResumeLayout(false);
			this.PanelEbiosv2C6.ResumeLayout(false);
			this.Ebiosv2C6LabelGBMeasures.ResumeLayout(false);
			this.Ebiosv2C6LabelGBGrid.ResumeLayout(false);
			this.Ebiosv2C6LabelGBGrid.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C6RiskGrid)).EndInit();
			this.Ebiosv2C6LabelGBCoverage.ResumeLayout(false);
			this.Ebiosv2C6LabelGBCoverage.PerformLayout();
			this.PanelEbiosv2C7.ResumeLayout(false);
			this.Ebiosv2C7LabelGBTemplates.ResumeLayout(false);
			this.Ebiosv2C7LabelGBExcel.ResumeLayout(false);
			this.Ebiosv2C7LabelGBExcel.PerformLayout();
			this.PanelEbiosv2C8.ResumeLayout(false);
			this.Ebiosv2C8LabelGBVersions.ResumeLayout(false);
			this.Ebiosv2C8LabelGBTrends.ResumeLayout(false);
			((ISupportInitialize)(this.Ebiosv2C8TrendsComp)).EndInit();
			((ISupportInitialize)(this.Ebiosv2C8TrendsNeeds)).EndInit();
			((ISupportInitialize)(this.Ebiosv2C8TrendsOpp)).EndInit();
			this.Ebiosv2C8LabelGBRisks.ResumeLayout(false);
			this.Ebiosv2C8LabelGBRisks.PerformLayout();
			((ISupportInitialize)(this.Ebiosv2C8TrendsRisks)).EndInit();
			this.ResumeLayout(false);
		}

		private TabControl Ebiosv2Controls;
		private TabPage Ebiosv2Control1;
		private TabPage Ebiosv2Control2;
		private TabPage Ebiosv2Control3;
		private TabPage Ebiosv2Control4;
		private TabPage Ebiosv2Control5;
		private TabPage Ebiosv2Control6;
		private TabPage Ebiosv2Control7;
		private TabPage Ebiosv2Control8;
		private GroupBox Ebiosv2C1GBDesc;
		private Label Ebiosv2C1LabelAuthor;
		private TextBox Ebiosv2C1Author;
		private Label Ebiosv2C1LabelTitle;
		private TextBox Ebiosv2C1Title;
		private Label Ebiosv2C1LabelDesc;
		private TextBox Ebiosv2C1Desc;
		private GroupBox Ebiosv2C1GBVers;
		private Label Ebiosv2C1LabelVersions;
		private Label Ebiosv2C1LabelDate;
		private Label Ebiosv2C1LabelComment;
		private Button Ebiosv2C1VersionButtonAdd;
		private Button Ebiosv2C1VersionButtonRemove;
		private Panel PanelEbiosv2C2;
		private GroupBox Ebiosv2C2LabelGBContext;
		private Label Ebiosv2C2LabelPerimeter;
		private TextBox Ebiosv2C2Perimeter;
		private Label Ebiosv2C2LabelSystem;
		private TextBox Ebiosv2C2System;
		private GroupBox Ebiosv2C2LabelGBConstHyp;
		private ListBox Ebiosv2C2Constraints;
		private Button Ebiosv2C2ConstrButton;
		private ListBox Ebiosv2C2Hypotheses;
		private Button Ebiosv2C2HypoButton;
		private GroupBox Ebiosv2C2LabelGBAssEnt;
		private ListBox Ebiosv2C2Assets;
		private Button Ebiosv2C2AssetButton;
		private ListBox Ebiosv2C2Entities;
		private Button Ebiosv2C2EntitButton;
		private Button Ebiosv2C2MatrixButton;
		private Panel PanelEbiosv2C3;
		private GroupBox Ebiosv2C3LabelGBScale;
		private Label Ebiosv2C3LabelTemplate;
		private ComboBox Ebiosv2C3ScalesList;
		private TabControl Ebiosv2C3ScaleCriteria;
		private TabPage Ebiosv2C3ScaleTabCriterionD;
		private CheckBox Ebiosv2C3ScaleCriterionDEnable;
		private Label Ebiosv2C3ScaleCriterionDDisable;
		private Panel Ebiosv2C3ScalePanelD;
		private Label Ebiosv2C3ScaleCriterionDDescLabel1;
		private TextBox Ebiosv2C3ScaleCriterionDDescAsset;
		private Label Ebiosv2C3ScaleCriterionDDescLabel2;
		private TextBox Ebiosv2C3ScaleCriterionDDescFunc;
		private Label Ebiosv2C3ScaleCriterionDDescLabel3;
		private TextBox Ebiosv2C3ScaleCriterionDDescInfo;
		private DataGridView Ebiosv2C3ScaleCriterionDLevels;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private TabPage Ebiosv2C3ScaleTabCriterionI;
		private CheckBox Ebiosv2C3ScaleCriterionIEnable;
		private Label Ebiosv2C3ScaleCriterionIDisable;
		private Panel Ebiosv2C3ScalePanelI;
		private Label Ebiosv2C3ScaleCriterionIDescLabel1;
		private TextBox Ebiosv2C3ScaleCriterionIDescAsset;
		private Label Ebiosv2C3ScaleCriterionIDescLabel2;
		private TextBox Ebiosv2C3ScaleCriterionIDescFunc;
		private Label Ebiosv2C3ScaleCriterionIDescLabel3;
		private TextBox Ebiosv2C3ScaleCriterionIDescInfo;
		private DataGridView Ebiosv2C3ScaleCriterionILevels;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private TabPage Ebiosv2C3ScaleTabCriterionC;
		private CheckBox Ebiosv2C3ScaleCriterionCEnable;
		private Label Ebiosv2C3ScaleCriterionCDisable;
		private Panel Ebiosv2C3ScalePanelC;
		private Label Ebiosv2C3ScaleCriterionCDescLabel1;
		private TextBox Ebiosv2C3ScaleCriterionCDescAsset;
		private Label Ebiosv2C3ScaleCriterionCDescLabel2;
		private TextBox Ebiosv2C3ScaleCriterionCDescFunc;
		private Label Ebiosv2C3ScaleCriterionCDescLabel3;
		private TextBox Ebiosv2C3ScaleCriterionCDescInfo;
		private DataGridView Ebiosv2C3ScaleCriterionCLevels;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private TabPage Ebiosv2C3ScaleTabCriterionT;
		private CheckBox Ebiosv2C3ScaleCriterionTEnable;
		private Label Ebiosv2C3ScaleCriterionTDisable;
		private Panel Ebiosv2C3ScalePanelT;
		private Label Ebiosv2C3ScaleCriterionTDescLabel1;
		private TextBox Ebiosv2C3ScaleCriterionTDescAsset;
		private Label Ebiosv2C3ScaleCriterionTDescLabel2;
		private TextBox Ebiosv2C3ScaleCriterionTDescFunc;
		private Label Ebiosv2C3ScaleCriterionTDescLabel3;
		private TextBox Ebiosv2C3ScaleCriterionTDescInfo;
		private DataGridView Ebiosv2C3ScaleCriterionTLevels;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private Label Ebiosv2C3LabelImpacts;
		private ListBox Ebiosv2C3Impacts;
		private Button Ebiosv2C3ImpButton;
		private GroupBox Ebiosv2C3LabelGBNeeds;
		private DataGridView Ebiosv2C3Needs;
		private DataGridViewTextBoxColumn CriterionD;
		private DataGridViewTextBoxColumn CriterionI;
		private DataGridViewTextBoxColumn CriterionC;
		private DataGridViewTextBoxColumn CriterionT;
		private Button Ebiosv2C3NeedButton;
		private Panel PanelEbiosv2C4;
		private GroupBox Ebiosv2C4LabelGBAM;
		private ListBox Ebiosv2C4AttackMethods;
		private GroupBox Ebiosv2C4LabelGBScale;
		private Label Ebiosv2C4LabelScaleTemplate;
		private ComboBox Ebiosv2C4Scales;
		private DataGridView Ebiosv2C4ScaleLevelsDGV;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private GroupBox Ebiosv2C4LabelGBVulns;
		private Button Ebiosv2C4VulnButton;
		private Button Ebiosv2C4VulnMatrixButton;
		private GroupBox Ebiosv2C4LabelGBThreats;
		private Button Ebiosv2C4ThreatButton;
		private Panel PanelEbiosv2C5;
		private GroupBox Ebiosv2C5LabelGBRisks1;
		private DataGridView Ebiosv2C5RiskGrid;
		private Label Ebiosv2C5LabelLegend;
		private GroupBox Ebiosv2C5LabelGBRisks2;
		private ListBox Ebiosv2C5Risks;
		private Button Ebiosv2C5RiskButton;
		private GroupBox Ebiosv2C5LabelGBScale;
		private Label Ebiosv2C5LabelTemplate;
		private ComboBox Ebiosv2C5Scales;
		private DataGridView Ebiosv2C5ScaleLevelsDGV;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private GroupBox Ebiosv2C5LabelGBObje;
		private Button Ebiosv2C5ObjButton;
		private Button Ebiosv2C5MatriButton;
		private Panel PanelEbiosv2C6;
		private GroupBox Ebiosv2C6LabelGBMeasures;
		private Button Ebiosv2C6MeasureButton;
		private Button Ebiosv2C6MatriButton;
		private GroupBox Ebiosv2C6LabelGBGrid;
		private Label Ebiosv2C6LabelLegend;
		private GroupBox Ebiosv2C6LabelGBCoverage;
		private Label Ebiosv2C6LabelOpp;
		private Button Ebiosv2C6MatriMeasuresButton;
		private Label Ebiosv2C6LabelLoss;
		private Label Ebiosv2C6LabelRisk;
		private Panel PanelEbiosv2C7;
		private GroupBox Ebiosv2C7LabelGBTemplates;
		private Button Ebiosv2C7BrowseTemplates;
		private Label Ebiosv2C7LabelGBExcelText1;
		private Label Ebiosv2C7LabelGBExcelText2;
		private Label Ebiosv2C7LabelGBExcelText3;
		private Button Ebiosv2C7ExcelExport;
		private Panel PanelEbiosv2C8;
		private GroupBox Ebiosv2C8LabelGBVersions;
		private Button Ebiosv2C8Button;
		private GroupBox Ebiosv2C8LabelGBTrends;
		private DataGridView Ebiosv2C8TrendsComp;
		private DataGridViewTextBoxColumn V1;
		private DataGridViewTextBoxColumn V2;
		private DataGridView Ebiosv2C8TrendsNeeds;
		private DataGridViewTextBoxColumn Needs;
		private DataGridViewTextBoxColumn V3;
		private DataGridViewTextBoxColumn V4;
		private DataGridView Ebiosv2C8TrendsOpp;
		private DataGridViewTextBoxColumn Opp;
		private DataGridViewTextBoxColumn V5;
		private DataGridViewTextBoxColumn V6;
		private GroupBox Ebiosv2C8LabelGBRisks;
		private DataGridView Ebiosv2C8TrendsRisks;
		private Label Ebiosv2C8LabelRisks;
		private ListBox Ebiosv2C8RisksList;
		private Label Ebiosv2C8LabelRiskOldName;
		private Label Ebiosv2C8LabelRiskOldOpp;
		private TextBox Ebiosv2C8RisksOppOld;
		private Label Ebiosv2C8LabelRiskOldLoss;
		private TextBox Ebiosv2C8RisksLossOld;
		private TextBox Ebiosv2C8RisksDescOld;
		private Label Ebiosv2C8LabelRiskNewName;
		private Label Ebiosv2C8LabelRiskNewOpp;
		private TextBox Ebiosv2C8RisksOppNew;
		private Label Ebiosv2C8LabelRiskNewLoss;
		private TextBox Ebiosv2C8RisksLossNew;
		private TextBox Ebiosv2C8RisksDescNew;
	}
}
