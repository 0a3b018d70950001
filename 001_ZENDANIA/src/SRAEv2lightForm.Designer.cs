using System;
using System.Drawing;
using System.Windows.Forms;

using LibCore;
using LibE2;

namespace ZENDANIA
{
	public partial class SRAEv2lightForm : Form
	{
		/// <summary>
		/// Builds all tabs with layout suspended; Ebiosv2Control2 holds step E1.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRAEv2lightForm));
			this.Ebiosv2Controls = new System.Windows.Forms.TabControl();
			this.Ebiosv2Control2 = new System.Windows.Forms.TabPage();
			this.Ebiosv2C1GBDesc = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C1Desc = new System.Windows.Forms.TextBox();
			this.Ebiosv2C1LabelDesc = new System.Windows.Forms.Label();
			this.Ebiosv2C1LabelAuthor = new System.Windows.Forms.Label();
			this.Ebiosv2C1LabelTitle = new System.Windows.Forms.Label();
			this.Ebiosv2C1Title = new System.Windows.Forms.TextBox();
			this.Ebiosv2C1Author = new System.Windows.Forms.TextBox();
			this.Ebiosv2C2LabelGBAssEnt = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C2MatrixButton = new System.Windows.Forms.Button();
			this.Ebiosv2C2Assets = new System.Windows.Forms.ListBox();
			this.Ebiosv2C2Entities = new System.Windows.Forms.ListBox();
			this.Ebiosv2C2EntitButton = new System.Windows.Forms.Button();
			this.Ebiosv2C2AssetButton = new System.Windows.Forms.Button();
			this.Ebiosv2Control3 = new System.Windows.Forms.TabPage();
			this.Ebiosv2C3LabelGBScale = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C3ScaleCriteria = new System.Windows.Forms.TabControl();
			this.Ebiosv2C3ScaleTabCriterionD = new System.Windows.Forms.TabPage();
			this.Ebiosv2C3ScaleCriterionDEnable = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C3ScaleCriterionDLevels = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleCriterionDDisable = new System.Windows.Forms.Label();
			this.Ebiosv2C3ScaleTabCriterionI = new System.Windows.Forms.TabPage();
			this.Ebiosv2C3ScaleCriterionIEnable = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C3ScaleCriterionILevels = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleCriterionIDisable = new System.Windows.Forms.Label();
			this.Ebiosv2C3ScaleTabCriterionC = new System.Windows.Forms.TabPage();
			this.Ebiosv2C3ScaleCriterionCEnable = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C3ScaleCriterionCLevels = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleCriterionCDisable = new System.Windows.Forms.Label();
			this.Ebiosv2C3ScaleTabCriterionT = new System.Windows.Forms.TabPage();
			this.Ebiosv2C3ScaleCriterionTEnable = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C3ScaleCriterionTLevels = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScaleCriterionTDisable = new System.Windows.Forms.Label();
			this.Ebiosv2C3LabelGBNeeds = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C3Needs = new System.Windows.Forms.DataGridView();
			this.Assets = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CriterionD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CriterionI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CriterionC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CriterionT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C3ScalesList = new System.Windows.Forms.ComboBox();
			this.Ebiosv2C3LabelTemplate = new System.Windows.Forms.Label();
			this.Ebiosv2C3NeedButton = new System.Windows.Forms.Button();
			this.Ebiosv2Control4 = new System.Windows.Forms.TabPage();
			this.Ebiosv2C4LabelGBScale = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C4LabelScaleTemplate = new System.Windows.Forms.Label();
			this.Ebiosv2C4Scales = new System.Windows.Forms.ComboBox();
			this.Ebiosv2C4ScaleLevelsDGV = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C4LabelGBVulns = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C4VulnMatrixButton = new System.Windows.Forms.Button();
			this.Ebiosv2C4Vulns = new System.Windows.Forms.ListBox();
			this.Ebiosv2C4VulnButton = new System.Windows.Forms.Button();
			this.Ebiosv2Control5 = new System.Windows.Forms.TabPage();
			this.Ebiosv2C5LabelGBRisks1 = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C5LabelLegend = new System.Windows.Forms.Label();
			this.Ebiosv2C5RiskGrid = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ebiosv2C5LabelGBRisks2 = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C5Risks = new System.Windows.Forms.ListBox();
			this.Ebiosv2C5RiskButton = new System.Windows.Forms.Button();
			this.Ebiosv2Control7 = new System.Windows.Forms.TabPage();
			this.Ebiosv2C7LabelGBExcel = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C7ExcelDesc = new System.Windows.Forms.TextBox();
			this.Ebiosv2C7LabelGBExcelText3 = new System.Windows.Forms.Label();
			this.Ebiosv2C7ExcelE4 = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C7ExcelE3 = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C7ExcelE2 = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C7ExcelExport = new System.Windows.Forms.Button();
			this.Ebiosv2C7ExcelE1 = new System.Windows.Forms.CheckBox();
			this.Ebiosv2C7LabelGBTemplates = new System.Windows.Forms.GroupBox();
			this.Ebiosv2C7BrowseTemplates = new System.Windows.Forms.Button();
			this.Ebiosv2C7Excel = new System.Windows.Forms.ComboBox();
			this.Ebiosv2C7LabelGBTemplatesExcel = new System.Windows.Forms.Label();
			this.Ebiosv2Controls.SuspendLayout();
			this.Ebiosv2Control2.SuspendLayout();
			this.Ebiosv2C1GBDesc.SuspendLayout();
			this.Ebiosv2C2LabelGBAssEnt.SuspendLayout();
			this.Ebiosv2Control3.SuspendLayout();
			this.Ebiosv2C3LabelGBScale.SuspendLayout();
			this.Ebiosv2C3ScaleCriteria.SuspendLayout();
			this.Ebiosv2C3ScaleTabCriterionD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionDLevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionILevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionCLevels)).BeginInit();
			this.Ebiosv2C3ScaleTabCriterionT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionTLevels)).BeginInit();
			this.Ebiosv2C3LabelGBNeeds.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3Needs)).BeginInit();
			this.Ebiosv2Control4.SuspendLayout();
			this.Ebiosv2C4LabelGBScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C4ScaleLevelsDGV)).BeginInit();
			this.Ebiosv2C4LabelGBVulns.SuspendLayout();
			this.Ebiosv2Control5.SuspendLayout();
			this.Ebiosv2C5LabelGBRisks1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C5RiskGrid)).BeginInit();
			this.Ebiosv2C5LabelGBRisks2.SuspendLayout();
			this.Ebiosv2Control7.SuspendLayout();
			this.Ebiosv2C7LabelGBExcel.SuspendLayout();
			this.Ebiosv2C7LabelGBTemplates.SuspendLayout();
			this.SuspendLayout();
			// 
			// Ebiosv2Controls
			// 
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control2);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control3);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control4);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control5);
			this.Ebiosv2Controls.Controls.Add(this.Ebiosv2Control7);
			this.Ebiosv2Controls.ItemSize = new System.Drawing.Size(95, 18);
			this.Ebiosv2Controls.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2Controls.Name = "Ebiosv2Controls";
			this.Ebiosv2Controls.SelectedIndex = 0;
			this.Ebiosv2Controls.Size = new System.Drawing.Size(764, 318);
			this.Ebiosv2Controls.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.Ebiosv2Controls.TabIndex = 0;
			this.Ebiosv2Controls.SelectedIndexChanged += new System.EventHandler(this.Ebiosv2Controls_SelectedIndexChanged);
			this.Ebiosv2Controls.Enter += new System.EventHandler(this.SRAEv2lightForm_Activated);
			this.Ebiosv2Controls.GotFocus += new System.EventHandler(this.SRAEv2lightForm_Activated);
			// 
			// Ebiosv2Control2
			// 
			this.Ebiosv2Control2.Controls.Add(this.Ebiosv2C2LabelGBAssEnt);
			this.Ebiosv2Control2.Controls.Add(this.Ebiosv2C1GBDesc);
			this.Ebiosv2Control2.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2Control2.Name = "Ebiosv2Control2";
			this.Ebiosv2Control2.Padding = new System.Windows.Forms.Padding(3);
			this.Ebiosv2Control2.Size = new System.Drawing.Size(756, 292);
			this.Ebiosv2Control2.TabIndex = 1;
			this.Ebiosv2Control2.Text = "E1: Contexte";
			this.Ebiosv2Control2.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C1GBDesc
			// 
			this.Ebiosv2C1GBDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Desc);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelDesc);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelAuthor);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1LabelTitle);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Title);
			this.Ebiosv2C1GBDesc.Controls.Add(this.Ebiosv2C1Author);
			this.Ebiosv2C1GBDesc.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2C1GBDesc.Name = "Ebiosv2C1GBDesc";
			this.Ebiosv2C1GBDesc.Size = new System.Drawing.Size(360, 268);
			this.Ebiosv2C1GBDesc.TabIndex = 0;
			this.Ebiosv2C1GBDesc.TabStop = false;
			this.Ebiosv2C1GBDesc.Text = "Description de l\'analyse de risques";
			// 
			// Ebiosv2C1Desc
			// 
			this.Ebiosv2C1Desc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C1Desc.Location = new System.Drawing.Point(102, 71);
			this.Ebiosv2C1Desc.Multiline = true;
			this.Ebiosv2C1Desc.Name = "Ebiosv2C1Desc";
			this.Ebiosv2C1Desc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ebiosv2C1Desc.Size = new System.Drawing.Size(246, 191);
			this.Ebiosv2C1Desc.TabIndex = 2;
			// 
			// Ebiosv2C1LabelDesc
			// 
			this.Ebiosv2C1LabelDesc.AutoSize = true;
			this.Ebiosv2C1LabelDesc.Location = new System.Drawing.Point(22, 74);
			this.Ebiosv2C1LabelDesc.Name = "Ebiosv2C1LabelDesc";
			this.Ebiosv2C1LabelDesc.Size = new System.Drawing.Size(66, 13);
			this.Ebiosv2C1LabelDesc.TabIndex = 4;
			this.Ebiosv2C1LabelDesc.Text = "Description :";
			// 
			// Ebiosv2C1LabelAuthor
			// 
			this.Ebiosv2C1LabelAuthor.AutoSize = true;
			this.Ebiosv2C1LabelAuthor.Location = new System.Drawing.Point(22, 22);
			this.Ebiosv2C1LabelAuthor.Name = "Ebiosv2C1LabelAuthor";
			this.Ebiosv2C1LabelAuthor.Size = new System.Drawing.Size(44, 13);
			this.Ebiosv2C1LabelAuthor.TabIndex = 0;
			this.Ebiosv2C1LabelAuthor.Text = "Auteur :";
			// 
			// Ebiosv2C1LabelTitle
			// 
			this.Ebiosv2C1LabelTitle.AutoSize = true;
			this.Ebiosv2C1LabelTitle.Location = new System.Drawing.Point(22, 48);
			this.Ebiosv2C1LabelTitle.Name = "Ebiosv2C1LabelTitle";
			this.Ebiosv2C1LabelTitle.Size = new System.Drawing.Size(34, 13);
			this.Ebiosv2C1LabelTitle.TabIndex = 2;
			this.Ebiosv2C1LabelTitle.Text = "Titre :";
			// 
			// Ebiosv2C1Title
			// 
			this.Ebiosv2C1Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C1Title.Location = new System.Drawing.Point(102, 45);
			this.Ebiosv2C1Title.Name = "Ebiosv2C1Title";
			this.Ebiosv2C1Title.Size = new System.Drawing.Size(246, 20);
			this.Ebiosv2C1Title.TabIndex = 1;
			// 
			// Ebiosv2C1Author
			// 
			this.Ebiosv2C1Author.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C1Author.Location = new System.Drawing.Point(102, 19);
			this.Ebiosv2C1Author.Name = "Ebiosv2C1Author";
			this.Ebiosv2C1Author.Size = new System.Drawing.Size(246, 20);
			this.Ebiosv2C1Author.TabIndex = 0;
			// 
			// Ebiosv2C2LabelGBAssEnt
			// 
			this.Ebiosv2C2LabelGBAssEnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2MatrixButton);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2Assets);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2Entities);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2EntitButton);
			this.Ebiosv2C2LabelGBAssEnt.Controls.Add(this.Ebiosv2C2AssetButton);
			this.Ebiosv2C2LabelGBAssEnt.Location = new System.Drawing.Point(383, 12);
			this.Ebiosv2C2LabelGBAssEnt.Name = "Ebiosv2C2LabelGBAssEnt";
			this.Ebiosv2C2LabelGBAssEnt.Size = new System.Drawing.Size(360, 268);
			this.Ebiosv2C2LabelGBAssEnt.TabIndex = 1;
			this.Ebiosv2C2LabelGBAssEnt.TabStop = false;
			this.Ebiosv2C2LabelGBAssEnt.Text = "Elements essentiels et entités";
			// 
			// Ebiosv2C2MatrixButton
			// 
			this.Ebiosv2C2MatrixButton.Location = new System.Drawing.Point(185, 236);
			this.Ebiosv2C2MatrixButton.Name = "Ebiosv2C2MatrixButton";
			this.Ebiosv2C2MatrixButton.Size = new System.Drawing.Size(165, 23);
			this.Ebiosv2C2MatrixButton.TabIndex = 4;
			this.Ebiosv2C2MatrixButton.Text = "Gérer les relations";
			this.Ebiosv2C2MatrixButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2MatrixButton.Click += new System.EventHandler(this.Ebiosv2C2MatrixButton_Click);
			// 
			// Ebiosv2C2Assets
			// 
			this.Ebiosv2C2Assets.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C2Assets.FormattingEnabled = true;
			this.Ebiosv2C2Assets.Location = new System.Drawing.Point(10, 19);
			this.Ebiosv2C2Assets.Name = "Ebiosv2C2Assets";
			this.Ebiosv2C2Assets.Size = new System.Drawing.Size(340, 82);
			this.Ebiosv2C2Assets.TabIndex = 0;
			this.Ebiosv2C2Assets.DoubleClick += new System.EventHandler(this.Ebiosv2C2Assets_DoubleClick);
			// 
			// Ebiosv2C2Entities
			// 
			this.Ebiosv2C2Entities.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C2Entities.FormattingEnabled = true;
			this.Ebiosv2C2Entities.Location = new System.Drawing.Point(10, 144);
			this.Ebiosv2C2Entities.Name = "Ebiosv2C2Entities";
			this.Ebiosv2C2Entities.Size = new System.Drawing.Size(340, 82);
			this.Ebiosv2C2Entities.TabIndex = 2;
			this.Ebiosv2C2Entities.DoubleClick += new System.EventHandler(this.Ebiosv2C2Entities_DoubleClick);
			// 
			// Ebiosv2C2EntitButton
			// 
			this.Ebiosv2C2EntitButton.Location = new System.Drawing.Point(10, 236);
			this.Ebiosv2C2EntitButton.Name = "Ebiosv2C2EntitButton";
			this.Ebiosv2C2EntitButton.Size = new System.Drawing.Size(165, 23);
			this.Ebiosv2C2EntitButton.TabIndex = 3;
			this.Ebiosv2C2EntitButton.Text = "Gérer les entités";
			this.Ebiosv2C2EntitButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2EntitButton.Click += new System.EventHandler(this.Ebiosv2C2EntitButton_Click);
			// 
			// Ebiosv2C2AssetButton
			// 
			this.Ebiosv2C2AssetButton.Location = new System.Drawing.Point(10, 111);
			this.Ebiosv2C2AssetButton.Name = "Ebiosv2C2AssetButton";
			this.Ebiosv2C2AssetButton.Size = new System.Drawing.Size(340, 23);
			this.Ebiosv2C2AssetButton.TabIndex = 1;
			this.Ebiosv2C2AssetButton.Text = "Gérer les éléments essentiels";
			this.Ebiosv2C2AssetButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C2AssetButton.Click += new System.EventHandler(this.Ebiosv2C2AssetButton_Click);
			// 
			// Ebiosv2Control3
			// 
			this.Ebiosv2Control3.Controls.Add(this.Ebiosv2C3LabelGBNeeds);
			this.Ebiosv2Control3.Controls.Add(this.Ebiosv2C3LabelGBScale);
			this.Ebiosv2Control3.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2Control3.Name = "Ebiosv2Control3";
			this.Ebiosv2Control3.Size = new System.Drawing.Size(756, 292);
			this.Ebiosv2Control3.TabIndex = 2;
			this.Ebiosv2Control3.Text = "E2: Besoins";
			this.Ebiosv2Control3.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3LabelGBScale
			// 
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3ScalesList);
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3LabelTemplate);
			this.Ebiosv2C3LabelGBScale.Controls.Add(this.Ebiosv2C3ScaleCriteria);
			this.Ebiosv2C3LabelGBScale.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2C3LabelGBScale.Name = "Ebiosv2C3LabelGBScale";
			this.Ebiosv2C3LabelGBScale.Size = new System.Drawing.Size(370, 268);
			this.Ebiosv2C3LabelGBScale.TabIndex = 0;
			this.Ebiosv2C3LabelGBScale.TabStop = false;
			this.Ebiosv2C3LabelGBScale.Text = "Critères de sécurité et échelle de besoin";
			// 
			// Ebiosv2C3ScaleCriteria
			// 
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionD);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionI);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionC);
			this.Ebiosv2C3ScaleCriteria.Controls.Add(this.Ebiosv2C3ScaleTabCriterionT);
			this.Ebiosv2C3ScaleCriteria.ItemSize = new System.Drawing.Size(88, 18);
			this.Ebiosv2C3ScaleCriteria.Location = new System.Drawing.Point(6, 58);
			this.Ebiosv2C3ScaleCriteria.Name = "Ebiosv2C3ScaleCriteria";
			this.Ebiosv2C3ScaleCriteria.SelectedIndex = 0;
			this.Ebiosv2C3ScaleCriteria.Size = new System.Drawing.Size(356, 204);
			this.Ebiosv2C3ScaleCriteria.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.Ebiosv2C3ScaleCriteria.TabIndex = 1;
			// 
			// Ebiosv2C3ScaleTabCriterionD
			// 
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScaleCriterionDEnable);
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScaleCriterionDLevels);
			this.Ebiosv2C3ScaleTabCriterionD.Controls.Add(this.Ebiosv2C3ScaleCriterionDDisable);
			this.Ebiosv2C3ScaleTabCriterionD.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionD.Name = "Ebiosv2C3ScaleTabCriterionD";
			this.Ebiosv2C3ScaleTabCriterionD.Padding = new System.Windows.Forms.Padding(3);
			this.Ebiosv2C3ScaleTabCriterionD.Size = new System.Drawing.Size(348, 178);
			this.Ebiosv2C3ScaleTabCriterionD.TabIndex = 0;
			this.Ebiosv2C3ScaleTabCriterionD.Text = "Disponibilité";
			this.Ebiosv2C3ScaleTabCriterionD.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionDEnable
			// 
			this.Ebiosv2C3ScaleCriterionDEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDEnable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Ebiosv2C3ScaleCriterionDEnable.Location = new System.Drawing.Point(6, 13);
			this.Ebiosv2C3ScaleCriterionDEnable.Name = "Ebiosv2C3ScaleCriterionDEnable";
			this.Ebiosv2C3ScaleCriterionDEnable.Size = new System.Drawing.Size(123, 17);
			this.Ebiosv2C3ScaleCriterionDEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionDEnable.Text = "Activation du critère.";
			this.Ebiosv2C3ScaleCriterionDEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionDEnable.CheckedChanged += new System.EventHandler(this.Ebiosv2C3ScaleCriterionDEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionDLevels
			// 
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToResizeColumns = false;
			this.Ebiosv2C3ScaleCriterionDLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionDLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ebiosv2C3ScaleCriterionDLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionDLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
			this.Ebiosv2C3ScaleCriterionDLevels.EnableHeadersVisualStyles = false;
			this.Ebiosv2C3ScaleCriterionDLevels.Location = new System.Drawing.Point(6, 38);
			this.Ebiosv2C3ScaleCriterionDLevels.Name = "Ebiosv2C3ScaleCriterionDLevels";
			this.Ebiosv2C3ScaleCriterionDLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionDLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ebiosv2C3ScaleCriterionDLevels.Size = new System.Drawing.Size(336, 128);
			this.Ebiosv2C3ScaleCriterionDLevels.TabIndex = 1;
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.NullValue = false;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewCheckBoxColumn1.HeaderText = "Actif";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn1.Width = 36;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn1.HeaderText = "Niveau";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn1.Width = 48;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.HeaderText = "Description";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Ebiosv2C3ScaleCriterionDDisable
			// 
			this.Ebiosv2C3ScaleCriterionDDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionDDisable.Location = new System.Drawing.Point(81, 83);
			this.Ebiosv2C3ScaleCriterionDDisable.Name = "Ebiosv2C3ScaleCriterionDDisable";
			this.Ebiosv2C3ScaleCriterionDDisable.Size = new System.Drawing.Size(186, 13);
			this.Ebiosv2C3ScaleCriterionDDisable.TabIndex = 3;
			this.Ebiosv2C3ScaleCriterionDDisable.Text = "Le critère de sécurité n\'est pas activé.";
			// 
			// Ebiosv2C3ScaleTabCriterionI
			// 
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScaleCriterionIEnable);
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScaleCriterionILevels);
			this.Ebiosv2C3ScaleTabCriterionI.Controls.Add(this.Ebiosv2C3ScaleCriterionIDisable);
			this.Ebiosv2C3ScaleTabCriterionI.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionI.Name = "Ebiosv2C3ScaleTabCriterionI";
			this.Ebiosv2C3ScaleTabCriterionI.Padding = new System.Windows.Forms.Padding(3);
			this.Ebiosv2C3ScaleTabCriterionI.Size = new System.Drawing.Size(348, 178);
			this.Ebiosv2C3ScaleTabCriterionI.TabIndex = 1;
			this.Ebiosv2C3ScaleTabCriterionI.Text = "Intégrité";
			this.Ebiosv2C3ScaleTabCriterionI.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionIEnable
			// 
			this.Ebiosv2C3ScaleCriterionIEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIEnable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Ebiosv2C3ScaleCriterionIEnable.Location = new System.Drawing.Point(6, 13);
			this.Ebiosv2C3ScaleCriterionIEnable.Name = "Ebiosv2C3ScaleCriterionIEnable";
			this.Ebiosv2C3ScaleCriterionIEnable.Size = new System.Drawing.Size(123, 17);
			this.Ebiosv2C3ScaleCriterionIEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionIEnable.Text = "Activation du critère.";
			this.Ebiosv2C3ScaleCriterionIEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionIEnable.CheckedChanged += new System.EventHandler(this.Ebiosv2C3ScaleCriterionIEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionILevels
			// 
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToResizeColumns = false;
			this.Ebiosv2C3ScaleCriterionILevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionILevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C3ScaleCriterionILevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ebiosv2C3ScaleCriterionILevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionILevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
			this.Ebiosv2C3ScaleCriterionILevels.EnableHeadersVisualStyles = false;
			this.Ebiosv2C3ScaleCriterionILevels.Location = new System.Drawing.Point(6, 38);
			this.Ebiosv2C3ScaleCriterionILevels.Name = "Ebiosv2C3ScaleCriterionILevels";
			this.Ebiosv2C3ScaleCriterionILevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionILevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ebiosv2C3ScaleCriterionILevels.Size = new System.Drawing.Size(336, 128);
			this.Ebiosv2C3ScaleCriterionILevels.TabIndex = 1;
			// 
			// dataGridViewCheckBoxColumn6
			// 
			this.dataGridViewCheckBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.NullValue = false;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCheckBoxColumn6.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewCheckBoxColumn6.HeaderText = "Actif";
			this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
			this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn6.Width = 36;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn11.HeaderText = "Niveau";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn11.Width = 48;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn12.HeaderText = "Description";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Ebiosv2C3ScaleCriterionIDisable
			// 
			this.Ebiosv2C3ScaleCriterionIDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionIDisable.Location = new System.Drawing.Point(81, 83);
			this.Ebiosv2C3ScaleCriterionIDisable.Name = "Ebiosv2C3ScaleCriterionIDisable";
			this.Ebiosv2C3ScaleCriterionIDisable.Size = new System.Drawing.Size(186, 13);
			this.Ebiosv2C3ScaleCriterionIDisable.TabIndex = 6;
			this.Ebiosv2C3ScaleCriterionIDisable.Text = "Le critère de sécurité n\'est pas activé.";
			// 
			// Ebiosv2C3ScaleTabCriterionC
			// 
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScaleCriterionCEnable);
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScaleCriterionCLevels);
			this.Ebiosv2C3ScaleTabCriterionC.Controls.Add(this.Ebiosv2C3ScaleCriterionCDisable);
			this.Ebiosv2C3ScaleTabCriterionC.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionC.Name = "Ebiosv2C3ScaleTabCriterionC";
			this.Ebiosv2C3ScaleTabCriterionC.Padding = new System.Windows.Forms.Padding(3);
			this.Ebiosv2C3ScaleTabCriterionC.Size = new System.Drawing.Size(348, 178);
			this.Ebiosv2C3ScaleTabCriterionC.TabIndex = 2;
			this.Ebiosv2C3ScaleTabCriterionC.Text = "Confidentialité";
			this.Ebiosv2C3ScaleTabCriterionC.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionCEnable
			// 
			this.Ebiosv2C3ScaleCriterionCEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCEnable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Ebiosv2C3ScaleCriterionCEnable.Location = new System.Drawing.Point(6, 13);
			this.Ebiosv2C3ScaleCriterionCEnable.Name = "Ebiosv2C3ScaleCriterionCEnable";
			this.Ebiosv2C3ScaleCriterionCEnable.Size = new System.Drawing.Size(123, 17);
			this.Ebiosv2C3ScaleCriterionCEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionCEnable.Text = "Activation du critère.";
			this.Ebiosv2C3ScaleCriterionCEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionCEnable.CheckedChanged += new System.EventHandler(this.Ebiosv2C3ScaleCriterionCEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionCLevels
			// 
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToResizeColumns = false;
			this.Ebiosv2C3ScaleCriterionCLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionCLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C3ScaleCriterionCLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ebiosv2C3ScaleCriterionCLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionCLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
			this.Ebiosv2C3ScaleCriterionCLevels.EnableHeadersVisualStyles = false;
			this.Ebiosv2C3ScaleCriterionCLevels.Location = new System.Drawing.Point(6, 38);
			this.Ebiosv2C3ScaleCriterionCLevels.Name = "Ebiosv2C3ScaleCriterionCLevels";
			this.Ebiosv2C3ScaleCriterionCLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionCLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ebiosv2C3ScaleCriterionCLevels.Size = new System.Drawing.Size(336, 128);
			this.Ebiosv2C3ScaleCriterionCLevels.TabIndex = 1;
			// 
			// dataGridViewCheckBoxColumn2
			// 
			this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.NullValue = false;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCheckBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridViewCheckBoxColumn2.HeaderText = "Actif";
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn2.Width = 36;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridViewTextBoxColumn3.HeaderText = "Niveau";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn3.Width = 48;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn4.HeaderText = "Description";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Ebiosv2C3ScaleCriterionCDisable
			// 
			this.Ebiosv2C3ScaleCriterionCDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionCDisable.Location = new System.Drawing.Point(81, 83);
			this.Ebiosv2C3ScaleCriterionCDisable.Name = "Ebiosv2C3ScaleCriterionCDisable";
			this.Ebiosv2C3ScaleCriterionCDisable.Size = new System.Drawing.Size(186, 13);
			this.Ebiosv2C3ScaleCriterionCDisable.TabIndex = 5;
			this.Ebiosv2C3ScaleCriterionCDisable.Text = "Le critère de sécurité n\'est pas activé.";
			// 
			// Ebiosv2C3ScaleTabCriterionT
			// 
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScaleCriterionTEnable);
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScaleCriterionTLevels);
			this.Ebiosv2C3ScaleTabCriterionT.Controls.Add(this.Ebiosv2C3ScaleCriterionTDisable);
			this.Ebiosv2C3ScaleTabCriterionT.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2C3ScaleTabCriterionT.Name = "Ebiosv2C3ScaleTabCriterionT";
			this.Ebiosv2C3ScaleTabCriterionT.Size = new System.Drawing.Size(348, 178);
			this.Ebiosv2C3ScaleTabCriterionT.TabIndex = 3;
			this.Ebiosv2C3ScaleTabCriterionT.Text = "Traçabilité";
			this.Ebiosv2C3ScaleTabCriterionT.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C3ScaleCriterionTEnable
			// 
			this.Ebiosv2C3ScaleCriterionTEnable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTEnable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Ebiosv2C3ScaleCriterionTEnable.Location = new System.Drawing.Point(6, 13);
			this.Ebiosv2C3ScaleCriterionTEnable.Name = "Ebiosv2C3ScaleCriterionTEnable";
			this.Ebiosv2C3ScaleCriterionTEnable.Size = new System.Drawing.Size(123, 17);
			this.Ebiosv2C3ScaleCriterionTEnable.TabIndex = 0;
			this.Ebiosv2C3ScaleCriterionTEnable.Text = "Activation du critère.";
			this.Ebiosv2C3ScaleCriterionTEnable.UseVisualStyleBackColor = true;
			this.Ebiosv2C3ScaleCriterionTEnable.CheckedChanged += new System.EventHandler(this.Ebiosv2C3ScaleCriterionTEnable_CheckedChanged);
			// 
			// Ebiosv2C3ScaleCriterionTLevels
			// 
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToAddRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToDeleteRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToResizeColumns = false;
			this.Ebiosv2C3ScaleCriterionTLevels.AllowUserToResizeRows = false;
			this.Ebiosv2C3ScaleCriterionTLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C3ScaleCriterionTLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ebiosv2C3ScaleCriterionTLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3ScaleCriterionTLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
			this.Ebiosv2C3ScaleCriterionTLevels.EnableHeadersVisualStyles = false;
			this.Ebiosv2C3ScaleCriterionTLevels.Location = new System.Drawing.Point(6, 38);
			this.Ebiosv2C3ScaleCriterionTLevels.Name = "Ebiosv2C3ScaleCriterionTLevels";
			this.Ebiosv2C3ScaleCriterionTLevels.RowHeadersVisible = false;
			this.Ebiosv2C3ScaleCriterionTLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ebiosv2C3ScaleCriterionTLevels.Size = new System.Drawing.Size(336, 128);
			this.Ebiosv2C3ScaleCriterionTLevels.TabIndex = 1;
			// 
			// dataGridViewCheckBoxColumn3
			// 
			this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.NullValue = false;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCheckBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
			this.dataGridViewCheckBoxColumn3.HeaderText = "Actif";
			this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn3.Width = 36;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataGridViewTextBoxColumn5.HeaderText = "Niveau";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn5.Width = 48;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn6.HeaderText = "Description";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Ebiosv2C3ScaleCriterionTDisable
			// 
			this.Ebiosv2C3ScaleCriterionTDisable.AutoSize = true;
			this.Ebiosv2C3ScaleCriterionTDisable.Location = new System.Drawing.Point(81, 83);
			this.Ebiosv2C3ScaleCriterionTDisable.Name = "Ebiosv2C3ScaleCriterionTDisable";
			this.Ebiosv2C3ScaleCriterionTDisable.Size = new System.Drawing.Size(186, 13);
			this.Ebiosv2C3ScaleCriterionTDisable.TabIndex = 2;
			this.Ebiosv2C3ScaleCriterionTDisable.Text = "Le critère de sécurité n\'est pas activé.";
			// 
			// Ebiosv2C3LabelGBNeeds
			// 
			this.Ebiosv2C3LabelGBNeeds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C3LabelGBNeeds.Controls.Add(this.Ebiosv2C3Needs);
			this.Ebiosv2C3LabelGBNeeds.Controls.Add(this.Ebiosv2C3NeedButton);
			this.Ebiosv2C3LabelGBNeeds.Location = new System.Drawing.Point(394, 12);
			this.Ebiosv2C3LabelGBNeeds.Name = "Ebiosv2C3LabelGBNeeds";
			this.Ebiosv2C3LabelGBNeeds.Size = new System.Drawing.Size(348, 268);
			this.Ebiosv2C3LabelGBNeeds.TabIndex = 1;
			this.Ebiosv2C3LabelGBNeeds.TabStop = false;
			this.Ebiosv2C3LabelGBNeeds.Text = "Besoins de sécurité";
			// 
			// Ebiosv2C3Needs
			// 
			this.Ebiosv2C3Needs.AllowUserToAddRows = false;
			this.Ebiosv2C3Needs.AllowUserToDeleteRows = false;
			this.Ebiosv2C3Needs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C3Needs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Ebiosv2C3Needs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.Ebiosv2C3Needs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C3Needs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Assets,
            this.CriterionD,
            this.CriterionI,
            this.CriterionC,
            this.CriterionT});
			this.Ebiosv2C3Needs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C3Needs.Location = new System.Drawing.Point(10, 19);
			this.Ebiosv2C3Needs.Name = "Ebiosv2C3Needs";
			this.Ebiosv2C3Needs.ReadOnly = true;
			this.Ebiosv2C3Needs.RowHeadersVisible = false;
			this.Ebiosv2C3Needs.Size = new System.Drawing.Size(328, 214);
			this.Ebiosv2C3Needs.TabIndex = 0;
			this.Ebiosv2C3Needs.DoubleClick += new System.EventHandler(this.Ebiosv2C3Needs_DoubleClick);
			// 
			// Assets
			// 
			this.Assets.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.Assets.DefaultCellStyle = dataGridViewCellStyle12;
			this.Assets.HeaderText = "Bien essentiel";
			this.Assets.Name = "Assets";
			this.Assets.ReadOnly = true;
			// 
			// CriterionD
			// 
			this.CriterionD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
			this.CriterionD.DefaultCellStyle = dataGridViewCellStyle13;
			this.CriterionD.HeaderText = "D";
			this.CriterionD.Name = "CriterionD";
			this.CriterionD.ReadOnly = true;
			this.CriterionD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CriterionD.Width = 5;
			// 
			// CriterionI
			// 
			this.CriterionI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Window;
			this.CriterionI.DefaultCellStyle = dataGridViewCellStyle14;
			this.CriterionI.HeaderText = "I";
			this.CriterionI.Name = "CriterionI";
			this.CriterionI.ReadOnly = true;
			this.CriterionI.Width = 5;
			// 
			// CriterionC
			// 
			this.CriterionC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Window;
			this.CriterionC.DefaultCellStyle = dataGridViewCellStyle15;
			this.CriterionC.HeaderText = "C";
			this.CriterionC.Name = "CriterionC";
			this.CriterionC.ReadOnly = true;
			this.CriterionC.Width = 5;
			// 
			// CriterionT
			// 
			this.CriterionT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Window;
			this.CriterionT.DefaultCellStyle = dataGridViewCellStyle16;
			this.CriterionT.HeaderText = "T";
			this.CriterionT.Name = "CriterionT";
			this.CriterionT.ReadOnly = true;
			this.CriterionT.Width = 5;
			// 
			// Ebiosv2C3ScalesList
			// 
			this.Ebiosv2C3ScalesList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C3ScalesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Ebiosv2C3ScalesList.FormattingEnabled = true;
			this.Ebiosv2C3ScalesList.Location = new System.Drawing.Point(118, 22);
			this.Ebiosv2C3ScalesList.Name = "Ebiosv2C3ScalesList";
			this.Ebiosv2C3ScalesList.Size = new System.Drawing.Size(235, 21);
			this.Ebiosv2C3ScalesList.TabIndex = 0;
			this.Ebiosv2C3ScalesList.SelectedIndexChanged += new System.EventHandler(this.Ebiosv2C3ScalesList_SelectedIndexChanged);
			// 
			// Ebiosv2C3LabelTemplate
			// 
			this.Ebiosv2C3LabelTemplate.AutoSize = true;
			this.Ebiosv2C3LabelTemplate.Location = new System.Drawing.Point(12, 25);
			this.Ebiosv2C3LabelTemplate.Name = "Ebiosv2C3LabelTemplate";
			this.Ebiosv2C3LabelTemplate.Size = new System.Drawing.Size(98, 13);
			this.Ebiosv2C3LabelTemplate.TabIndex = 8;
			this.Ebiosv2C3LabelTemplate.Text = "Modèles d\'échelle :";
			// 
			// Ebiosv2C3NeedButton
			// 
			this.Ebiosv2C3NeedButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.Ebiosv2C3NeedButton.Location = new System.Drawing.Point(10, 239);
			this.Ebiosv2C3NeedButton.Name = "Ebiosv2C3NeedButton";
			this.Ebiosv2C3NeedButton.Size = new System.Drawing.Size(328, 23);
			this.Ebiosv2C3NeedButton.TabIndex = 1;
			this.Ebiosv2C3NeedButton.Text = "Gérer les besoins de sécurité";
			this.Ebiosv2C3NeedButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C3NeedButton.Click += new System.EventHandler(this.Ebiosv2C3NeedButton_Click);
			// 
			// Ebiosv2Control4
			// 
			this.Ebiosv2Control4.Controls.Add(this.Ebiosv2C4LabelGBVulns);
			this.Ebiosv2Control4.Controls.Add(this.Ebiosv2C4LabelGBScale);
			this.Ebiosv2Control4.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2Control4.Name = "Ebiosv2Control4";
			this.Ebiosv2Control4.Size = new System.Drawing.Size(756, 292);
			this.Ebiosv2Control4.TabIndex = 3;
			this.Ebiosv2Control4.Text = "E3: Menaces";
			this.Ebiosv2Control4.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C4LabelGBScale
			// 
			this.Ebiosv2C4LabelGBScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4Scales);
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4LabelScaleTemplate);
			this.Ebiosv2C4LabelGBScale.Controls.Add(this.Ebiosv2C4ScaleLevelsDGV);
			this.Ebiosv2C4LabelGBScale.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2C4LabelGBScale.Name = "Ebiosv2C4LabelGBScale";
			this.Ebiosv2C4LabelGBScale.Size = new System.Drawing.Size(360, 206);
			this.Ebiosv2C4LabelGBScale.TabIndex = 0;
			this.Ebiosv2C4LabelGBScale.TabStop = false;
			this.Ebiosv2C4LabelGBScale.Text = "Echelle d\'opportunité des menaces";
			// 
			// Ebiosv2C4LabelScaleTemplate
			// 
			this.Ebiosv2C4LabelScaleTemplate.AutoSize = true;
			this.Ebiosv2C4LabelScaleTemplate.Location = new System.Drawing.Point(8, 28);
			this.Ebiosv2C4LabelScaleTemplate.Name = "Ebiosv2C4LabelScaleTemplate";
			this.Ebiosv2C4LabelScaleTemplate.Size = new System.Drawing.Size(98, 13);
			this.Ebiosv2C4LabelScaleTemplate.TabIndex = 1;
			this.Ebiosv2C4LabelScaleTemplate.Text = "Modèles d\'échelle :";
			// 
			// Ebiosv2C4Scales
			// 
			this.Ebiosv2C4Scales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C4Scales.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C4Scales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Ebiosv2C4Scales.FormattingEnabled = true;
			this.Ebiosv2C4Scales.Location = new System.Drawing.Point(111, 25);
			this.Ebiosv2C4Scales.Name = "Ebiosv2C4Scales";
			this.Ebiosv2C4Scales.Size = new System.Drawing.Size(238, 21);
			this.Ebiosv2C4Scales.TabIndex = 0;
			this.Ebiosv2C4Scales.SelectedIndexChanged += new System.EventHandler(this.Ebiosv2C4Scales_SelectedIndexChanged);
			// 
			// Ebiosv2C4ScaleLevelsDGV
			// 
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToAddRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToDeleteRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToResizeColumns = false;
			this.Ebiosv2C4ScaleLevelsDGV.AllowUserToResizeRows = false;
			this.Ebiosv2C4ScaleLevelsDGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C4ScaleLevelsDGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ebiosv2C4ScaleLevelsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C4ScaleLevelsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
			this.Ebiosv2C4ScaleLevelsDGV.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C4ScaleLevelsDGV.EnableHeadersVisualStyles = false;
			this.Ebiosv2C4ScaleLevelsDGV.Location = new System.Drawing.Point(11, 64);
			this.Ebiosv2C4ScaleLevelsDGV.Name = "Ebiosv2C4ScaleLevelsDGV";
			this.Ebiosv2C4ScaleLevelsDGV.RowHeadersVisible = false;
			this.Ebiosv2C4ScaleLevelsDGV.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ebiosv2C4ScaleLevelsDGV.Size = new System.Drawing.Size(338, 128);
			this.Ebiosv2C4ScaleLevelsDGV.TabIndex = 1;
			// 
			// dataGridViewCheckBoxColumn5
			// 
			this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.NullValue = false;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCheckBoxColumn5.DefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridViewCheckBoxColumn5.HeaderText = "Actif";
			this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
			this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn5.Width = 36;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.White;
			this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridViewTextBoxColumn9.HeaderText = "Niveau";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.ReadOnly = true;
			this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn9.Width = 48;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn10.HeaderText = "Description";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Ebiosv2C4LabelGBVulns
			// 
			this.Ebiosv2C4LabelGBVulns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C4LabelGBVulns.Controls.Add(this.Ebiosv2C4VulnMatrixButton);
			this.Ebiosv2C4LabelGBVulns.Controls.Add(this.Ebiosv2C4Vulns);
			this.Ebiosv2C4LabelGBVulns.Controls.Add(this.Ebiosv2C4VulnButton);
			this.Ebiosv2C4LabelGBVulns.Location = new System.Drawing.Point(383, 12);
			this.Ebiosv2C4LabelGBVulns.Name = "Ebiosv2C4LabelGBVulns";
			this.Ebiosv2C4LabelGBVulns.Size = new System.Drawing.Size(360, 268);
			this.Ebiosv2C4LabelGBVulns.TabIndex = 1;
			this.Ebiosv2C4LabelGBVulns.TabStop = false;
			this.Ebiosv2C4LabelGBVulns.Text = "Etude des vulnérabilités";
			// 
			// Ebiosv2C4VulnMatrixButton
			// 
			this.Ebiosv2C4VulnMatrixButton.Location = new System.Drawing.Point(185, 237);
			this.Ebiosv2C4VulnMatrixButton.Name = "Ebiosv2C4VulnMatrixButton";
			this.Ebiosv2C4VulnMatrixButton.Size = new System.Drawing.Size(165, 23);
			this.Ebiosv2C4VulnMatrixButton.TabIndex = 2;
			this.Ebiosv2C4VulnMatrixButton.Text = "Gérer les relations";
			this.Ebiosv2C4VulnMatrixButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C4VulnMatrixButton.Click += new System.EventHandler(this.Ebiosv2C4VulnMatrixButton_Click);
			// 
			// Ebiosv2C4Vulns
			// 
			this.Ebiosv2C4Vulns.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Ebiosv2C4Vulns.FormattingEnabled = true;
			this.Ebiosv2C4Vulns.Location = new System.Drawing.Point(10, 19);
			this.Ebiosv2C4Vulns.Name = "Ebiosv2C4Vulns";
			this.Ebiosv2C4Vulns.Size = new System.Drawing.Size(340, 212);
			this.Ebiosv2C4Vulns.TabIndex = 0;
			this.Ebiosv2C4Vulns.DoubleClick += new System.EventHandler(this.Ebiosv2C4Vulns_DoubleClick);
			// 
			// Ebiosv2C4VulnButton
			// 
			this.Ebiosv2C4VulnButton.Location = new System.Drawing.Point(10, 237);
			this.Ebiosv2C4VulnButton.Name = "Ebiosv2C4VulnButton";
			this.Ebiosv2C4VulnButton.Size = new System.Drawing.Size(165, 23);
			this.Ebiosv2C4VulnButton.TabIndex = 1;
			this.Ebiosv2C4VulnButton.Text = "Gérer les vulnérabilités";
			this.Ebiosv2C4VulnButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C4VulnButton.Click += new System.EventHandler(this.Ebiosv2C4VulnButton_Click);
			// 
			// Ebiosv2Control5
			// 
			this.Ebiosv2Control5.Controls.Add(this.Ebiosv2C5LabelGBRisks2);
			this.Ebiosv2Control5.Controls.Add(this.Ebiosv2C5LabelGBRisks1);
			this.Ebiosv2Control5.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2Control5.Name = "Ebiosv2Control5";
			this.Ebiosv2Control5.Size = new System.Drawing.Size(756, 292);
			this.Ebiosv2Control5.TabIndex = 4;
			this.Ebiosv2Control5.Text = "E4: Risques";
			this.Ebiosv2Control5.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C5LabelGBRisks1
			// 
			this.Ebiosv2C5LabelGBRisks1.Controls.Add(this.Ebiosv2C5LabelLegend);
			this.Ebiosv2C5LabelGBRisks1.Controls.Add(this.Ebiosv2C5RiskGrid);
			this.Ebiosv2C5LabelGBRisks1.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2C5LabelGBRisks1.Name = "Ebiosv2C5LabelGBRisks1";
			this.Ebiosv2C5LabelGBRisks1.Size = new System.Drawing.Size(259, 188);
			this.Ebiosv2C5LabelGBRisks1.TabIndex = 0;
			this.Ebiosv2C5LabelGBRisks1.TabStop = false;
			this.Ebiosv2C5LabelGBRisks1.Text = "Répartition des risques";
			// 
			// Ebiosv2C5LabelLegend
			// 
			this.Ebiosv2C5LabelLegend.AutoSize = true;
			this.Ebiosv2C5LabelLegend.Location = new System.Drawing.Point(48, 164);
			this.Ebiosv2C5LabelLegend.Name = "Ebiosv2C5LabelLegend";
			this.Ebiosv2C5LabelLegend.Size = new System.Drawing.Size(162, 13);
			this.Ebiosv2C5LabelLegend.TabIndex = 1;
			this.Ebiosv2C5LabelLegend.Text = "Pertes engendrées \\ Opportunité";
			// 
			// Ebiosv2C5RiskGrid
			// 
			this.Ebiosv2C5RiskGrid.AllowUserToAddRows = false;
			this.Ebiosv2C5RiskGrid.AllowUserToDeleteRows = false;
			this.Ebiosv2C5RiskGrid.AllowUserToResizeColumns = false;
			this.Ebiosv2C5RiskGrid.AllowUserToResizeRows = false;
			this.Ebiosv2C5RiskGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Ebiosv2C5RiskGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Ebiosv2C5RiskGrid.ColumnHeadersVisible = false;
			this.Ebiosv2C5RiskGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.Column6});
			this.Ebiosv2C5RiskGrid.GridColor = System.Drawing.SystemColors.Window;
			this.Ebiosv2C5RiskGrid.Location = new System.Drawing.Point(10, 19);
			this.Ebiosv2C5RiskGrid.MultiSelect = false;
			this.Ebiosv2C5RiskGrid.Name = "Ebiosv2C5RiskGrid";
			this.Ebiosv2C5RiskGrid.ReadOnly = true;
			this.Ebiosv2C5RiskGrid.RowHeadersVisible = false;
			this.Ebiosv2C5RiskGrid.Size = new System.Drawing.Size(237, 135);
			this.Ebiosv2C5RiskGrid.TabIndex = 0;
			this.Ebiosv2C5RiskGrid.SelectionChanged += new System.EventHandler(this.Ebiosv2C5RiskGrid_SelectionChanged);
			// 
			// dataGridViewTextBoxColumn13
			// 
			this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn13.HeaderText = "P\\O";
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn14.HeaderText = "0";
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			this.dataGridViewTextBoxColumn14.Width = 5;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn15.HeaderText = "1";
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.ReadOnly = true;
			this.dataGridViewTextBoxColumn15.Width = 5;
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn16.HeaderText = "2";
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			this.dataGridViewTextBoxColumn16.ReadOnly = true;
			this.dataGridViewTextBoxColumn16.Width = 5;
			// 
			// dataGridViewTextBoxColumn17
			// 
			this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn17.HeaderText = "3";
			this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
			this.dataGridViewTextBoxColumn17.ReadOnly = true;
			this.dataGridViewTextBoxColumn17.Width = 5;
			// 
			// Column6
			// 
			this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column6.HeaderText = "4";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.Width = 5;
			// 
			// Ebiosv2C5LabelGBRisks2
			// 
			this.Ebiosv2C5LabelGBRisks2.Controls.Add(this.Ebiosv2C5Risks);
			this.Ebiosv2C5LabelGBRisks2.Controls.Add(this.Ebiosv2C5RiskButton);
			this.Ebiosv2C5LabelGBRisks2.Location = new System.Drawing.Point(287, 12);
			this.Ebiosv2C5LabelGBRisks2.Name = "Ebiosv2C5LabelGBRisks2";
			this.Ebiosv2C5LabelGBRisks2.Size = new System.Drawing.Size(454, 267);
			this.Ebiosv2C5LabelGBRisks2.TabIndex = 1;
			this.Ebiosv2C5LabelGBRisks2.TabStop = false;
			this.Ebiosv2C5LabelGBRisks2.Text = "Formalisation des risques";
			// 
			// Ebiosv2C5Risks
			// 
			this.Ebiosv2C5Risks.FormattingEnabled = true;
			this.Ebiosv2C5Risks.Location = new System.Drawing.Point(11, 19);
			this.Ebiosv2C5Risks.Name = "Ebiosv2C5Risks";
			this.Ebiosv2C5Risks.Size = new System.Drawing.Size(430, 212);
			this.Ebiosv2C5Risks.TabIndex = 0;
			this.Ebiosv2C5Risks.DoubleClick += new System.EventHandler(this.Ebiosv2C5Risks_DoubleClick);
			// 
			// Ebiosv2C5RiskButton
			// 
			this.Ebiosv2C5RiskButton.Location = new System.Drawing.Point(11, 237);
			this.Ebiosv2C5RiskButton.Name = "Ebiosv2C5RiskButton";
			this.Ebiosv2C5RiskButton.Size = new System.Drawing.Size(430, 23);
			this.Ebiosv2C5RiskButton.TabIndex = 1;
			this.Ebiosv2C5RiskButton.Text = "Gérer les risques";
			this.Ebiosv2C5RiskButton.UseVisualStyleBackColor = true;
			this.Ebiosv2C5RiskButton.Click += new System.EventHandler(this.Ebiosv2C5RiskButton_Click);
			// 
			// Ebiosv2Control7
			// 
			this.Ebiosv2Control7.Controls.Add(this.Ebiosv2C7LabelGBExcel);
			this.Ebiosv2Control7.Controls.Add(this.Ebiosv2C7LabelGBTemplates);
			this.Ebiosv2Control7.Location = new System.Drawing.Point(4, 22);
			this.Ebiosv2Control7.Name = "Ebiosv2Control7";
			this.Ebiosv2Control7.Size = new System.Drawing.Size(756, 292);
			this.Ebiosv2Control7.TabIndex = 7;
			this.Ebiosv2Control7.Text = "Livrables";
			this.Ebiosv2Control7.UseVisualStyleBackColor = true;
			// 
			// Ebiosv2C7LabelGBExcel
			// 
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelDesc);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7LabelGBExcelText3);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE4);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE3);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE2);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelExport);
			this.Ebiosv2C7LabelGBExcel.Controls.Add(this.Ebiosv2C7ExcelE1);
			this.Ebiosv2C7LabelGBExcel.Location = new System.Drawing.Point(383, 12);
			this.Ebiosv2C7LabelGBExcel.Name = "Ebiosv2C7LabelGBExcel";
			this.Ebiosv2C7LabelGBExcel.Size = new System.Drawing.Size(360, 268);
			this.Ebiosv2C7LabelGBExcel.TabIndex = 1;
			this.Ebiosv2C7LabelGBExcel.TabStop = false;
			this.Ebiosv2C7LabelGBExcel.Text = "Export des résultats au format Excel 2007";
			// 
			// Ebiosv2C7ExcelDesc
			// 
			this.Ebiosv2C7ExcelDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Ebiosv2C7ExcelDesc.BackColor = System.Drawing.SystemColors.Control;
			this.Ebiosv2C7ExcelDesc.Location = new System.Drawing.Point(11, 157);
			this.Ebiosv2C7ExcelDesc.Multiline = true;
			this.Ebiosv2C7ExcelDesc.Name = "Ebiosv2C7ExcelDesc";
			this.Ebiosv2C7ExcelDesc.ReadOnly = true;
			this.Ebiosv2C7ExcelDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ebiosv2C7ExcelDesc.Size = new System.Drawing.Size(338, 63);
			this.Ebiosv2C7ExcelDesc.TabIndex = 6;
			// 
			// Ebiosv2C7LabelGBExcelText3
			// 
			this.Ebiosv2C7LabelGBExcelText3.AutoSize = true;
			this.Ebiosv2C7LabelGBExcelText3.Location = new System.Drawing.Point(11, 21);
			this.Ebiosv2C7LabelGBExcelText3.Name = "Ebiosv2C7LabelGBExcelText3";
			this.Ebiosv2C7LabelGBExcelText3.Size = new System.Drawing.Size(150, 13);
			this.Ebiosv2C7LabelGBExcelText3.TabIndex = 5;
			this.Ebiosv2C7LabelGBExcelText3.Text = "Liste des éléments à exporter :";
			// 
			// Ebiosv2C7ExcelE4
			// 
			this.Ebiosv2C7ExcelE4.AutoSize = true;
			this.Ebiosv2C7ExcelE4.Checked = true;
			this.Ebiosv2C7ExcelE4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ebiosv2C7ExcelE4.Location = new System.Drawing.Point(40, 129);
			this.Ebiosv2C7ExcelE4.Name = "Ebiosv2C7ExcelE4";
			this.Ebiosv2C7ExcelE4.Size = new System.Drawing.Size(230, 17);
			this.Ebiosv2C7ExcelE4.TabIndex = 3;
			this.Ebiosv2C7ExcelE4.Text = "Etape 4 : Etude des risques et des objectifs";
			this.Ebiosv2C7ExcelE4.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE4.MouseLeave += new System.EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			this.Ebiosv2C7ExcelE4.MouseHover += new System.EventHandler(this.Ebiosv2C7ExcelE4_MouseHover);
			// 
			// Ebiosv2C7ExcelE3
			// 
			this.Ebiosv2C7ExcelE3.AutoSize = true;
			this.Ebiosv2C7ExcelE3.Checked = true;
			this.Ebiosv2C7ExcelE3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ebiosv2C7ExcelE3.Location = new System.Drawing.Point(40, 101);
			this.Ebiosv2C7ExcelE3.Name = "Ebiosv2C7ExcelE3";
			this.Ebiosv2C7ExcelE3.Size = new System.Drawing.Size(166, 17);
			this.Ebiosv2C7ExcelE3.TabIndex = 2;
			this.Ebiosv2C7ExcelE3.Text = "Etape 3 : Etude des menaces";
			this.Ebiosv2C7ExcelE3.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE3.MouseLeave += new System.EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			this.Ebiosv2C7ExcelE3.MouseHover += new System.EventHandler(this.Ebiosv2C7ExcelE3_MouseHover);
			// 
			// Ebiosv2C7ExcelE2
			// 
			this.Ebiosv2C7ExcelE2.AutoSize = true;
			this.Ebiosv2C7ExcelE2.Checked = true;
			this.Ebiosv2C7ExcelE2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ebiosv2C7ExcelE2.Location = new System.Drawing.Point(40, 73);
			this.Ebiosv2C7ExcelE2.Name = "Ebiosv2C7ExcelE2";
			this.Ebiosv2C7ExcelE2.Size = new System.Drawing.Size(214, 17);
			this.Ebiosv2C7ExcelE2.TabIndex = 1;
			this.Ebiosv2C7ExcelE2.Text = "Etape 2 : Etude des besoins de sécurité";
			this.Ebiosv2C7ExcelE2.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE2.MouseLeave += new System.EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			this.Ebiosv2C7ExcelE2.MouseHover += new System.EventHandler(this.Ebiosv2C7ExcelE2_MouseHover);
			// 
			// Ebiosv2C7ExcelExport
			// 
			this.Ebiosv2C7ExcelExport.Location = new System.Drawing.Point(11, 231);
			this.Ebiosv2C7ExcelExport.Name = "Ebiosv2C7ExcelExport";
			this.Ebiosv2C7ExcelExport.Size = new System.Drawing.Size(338, 23);
			this.Ebiosv2C7ExcelExport.TabIndex = 4;
			this.Ebiosv2C7ExcelExport.Text = "Export des données au format xlsx";
			this.Ebiosv2C7ExcelExport.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelExport.Click += new System.EventHandler(this.Ebiosv2C7ExcelExport_Click);
			// 
			// Ebiosv2C7ExcelE1
			// 
			this.Ebiosv2C7ExcelE1.AutoSize = true;
			this.Ebiosv2C7ExcelE1.Checked = true;
			this.Ebiosv2C7ExcelE1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ebiosv2C7ExcelE1.Location = new System.Drawing.Point(40, 45);
			this.Ebiosv2C7ExcelE1.Name = "Ebiosv2C7ExcelE1";
			this.Ebiosv2C7ExcelE1.Size = new System.Drawing.Size(159, 17);
			this.Ebiosv2C7ExcelE1.TabIndex = 0;
			this.Ebiosv2C7ExcelE1.Text = "Etape 1 : Etude du contexte";
			this.Ebiosv2C7ExcelE1.UseVisualStyleBackColor = true;
			this.Ebiosv2C7ExcelE1.MouseLeave += new System.EventHandler(this.Ebiosv2C7ExcelEX_MouseLeave);
			this.Ebiosv2C7ExcelE1.MouseHover += new System.EventHandler(this.Ebiosv2C7ExcelE1_MouseHover);
			// 
			// Ebiosv2C7LabelGBTemplates
			// 
			this.Ebiosv2C7LabelGBTemplates.Controls.Add(this.Ebiosv2C7BrowseTemplates);
			this.Ebiosv2C7LabelGBTemplates.Controls.Add(this.Ebiosv2C7Excel);
			this.Ebiosv2C7LabelGBTemplates.Controls.Add(this.Ebiosv2C7LabelGBTemplatesExcel);
			this.Ebiosv2C7LabelGBTemplates.Location = new System.Drawing.Point(12, 12);
			this.Ebiosv2C7LabelGBTemplates.Name = "Ebiosv2C7LabelGBTemplates";
			this.Ebiosv2C7LabelGBTemplates.Size = new System.Drawing.Size(360, 90);
			this.Ebiosv2C7LabelGBTemplates.TabIndex = 0;
			this.Ebiosv2C7LabelGBTemplates.TabStop = false;
			this.Ebiosv2C7LabelGBTemplates.Text = "Modèles de documents OpenXML à utiliser";
			// 
			// Ebiosv2C7BrowseTemplates
			// 
			this.Ebiosv2C7BrowseTemplates.Location = new System.Drawing.Point(11, 56);
			this.Ebiosv2C7BrowseTemplates.Name = "Ebiosv2C7BrowseTemplates";
			this.Ebiosv2C7BrowseTemplates.Size = new System.Drawing.Size(338, 23);
			this.Ebiosv2C7BrowseTemplates.TabIndex = 1;
			this.Ebiosv2C7BrowseTemplates.Text = "Ouvrir de dossier des modèles";
			this.Ebiosv2C7BrowseTemplates.UseVisualStyleBackColor = true;
			this.Ebiosv2C7BrowseTemplates.Click += new System.EventHandler(this.Ebiosv2C7BrowseTemplates_Click);
			// 
			// Ebiosv2C7Excel
			// 
			this.Ebiosv2C7Excel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Ebiosv2C7Excel.FormattingEnabled = true;
			this.Ebiosv2C7Excel.Location = new System.Drawing.Point(85, 22);
			this.Ebiosv2C7Excel.Name = "Ebiosv2C7Excel";
			this.Ebiosv2C7Excel.Size = new System.Drawing.Size(264, 21);
			this.Ebiosv2C7Excel.TabIndex = 0;
			// 
			// Ebiosv2C7LabelGBTemplatesExcel
			// 
			this.Ebiosv2C7LabelGBTemplatesExcel.AutoSize = true;
			this.Ebiosv2C7LabelGBTemplatesExcel.Location = new System.Drawing.Point(11, 25);
			this.Ebiosv2C7LabelGBTemplatesExcel.Name = "Ebiosv2C7LabelGBTemplatesExcel";
			this.Ebiosv2C7LabelGBTemplatesExcel.Size = new System.Drawing.Size(66, 13);
			this.Ebiosv2C7LabelGBTemplatesExcel.TabIndex = 0;
			this.Ebiosv2C7LabelGBTemplatesExcel.Text = "Excel 2007 :";
			// 
			// SRAEv2lightForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(789, 341);
			this.Controls.Add(this.Ebiosv2Controls);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(797, 375);
			this.Name = "SRAEv2lightForm";
			this.Text = "SRAEv2lightForm";
			this.Activated += new System.EventHandler(this.SRAEv2lightForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRAEv2lightForm_FormClosing);
			this.Ebiosv2Controls.ResumeLayout(false);
			this.Ebiosv2Control2.ResumeLayout(false);
			this.Ebiosv2C1GBDesc.ResumeLayout(false);
			this.Ebiosv2C1GBDesc.PerformLayout();
			this.Ebiosv2C2LabelGBAssEnt.ResumeLayout(false);
			this.Ebiosv2Control3.ResumeLayout(false);
			this.Ebiosv2C3LabelGBScale.ResumeLayout(false);
			this.Ebiosv2C3LabelGBScale.PerformLayout();
			this.Ebiosv2C3ScaleCriteria.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionD.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionD.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionDLevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionI.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionI.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionILevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionC.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionCLevels)).EndInit();
			this.Ebiosv2C3ScaleTabCriterionT.ResumeLayout(false);
			this.Ebiosv2C3ScaleTabCriterionT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3ScaleCriterionTLevels)).EndInit();
			this.Ebiosv2C3LabelGBNeeds.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C3Needs)).EndInit();
			this.Ebiosv2Control4.ResumeLayout(false);
			this.Ebiosv2C4LabelGBScale.ResumeLayout(false);
			this.Ebiosv2C4LabelGBScale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C4ScaleLevelsDGV)).EndInit();
			this.Ebiosv2C4LabelGBVulns.ResumeLayout(false);
			this.Ebiosv2Control5.ResumeLayout(false);
			this.Ebiosv2C5LabelGBRisks1.ResumeLayout(false);
			this.Ebiosv2C5LabelGBRisks1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ebiosv2C5RiskGrid)).EndInit();
			this.Ebiosv2C5LabelGBRisks2.ResumeLayout(false);
			this.Ebiosv2Control7.ResumeLayout(false);
			this.Ebiosv2C7LabelGBExcel.ResumeLayout(false);
			this.Ebiosv2C7LabelGBExcel.PerformLayout();
			this.Ebiosv2C7LabelGBTemplates.ResumeLayout(false);
			this.Ebiosv2C7LabelGBTemplates.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
