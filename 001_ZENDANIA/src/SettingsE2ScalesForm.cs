/*
 * Lets the user browse, add, edit and delete the scales held by one Scales object, in three kinds
 * chosen from the toolbar combo: needs scales with four criteria (D, I, C, T) of five levels each,
 * and opportunity and coverage scales with a single five-level grid. Choosing a kind clears and
 * refills ListBoxScales, sizes the form for that kind, selects the default scale and copies it
 * into the editor through FillScale. Choosing another list entry loads that scale by its name. Add
 * and Modify read the editor back into a new object with SetScaleNeeds or SetScaleSimple, hand it
 * to the Scales object, then rebuild the list through FillComboType. Edits stay in the Scales
 * object until MenuSave calls its Save method; Cancel closes without calling it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using LibCore;
using ZENDANIA.Properties;
using LibE2;
using LibE2.DAO;
 

namespace ZENDANIA
{
    /// <summary>
    /// This form allows the user to configure needs, opportunity and coverage scales
    /// </summary>
    public class SettingsE2ScalesForm : Form
    {
        #region Fields
        //Language manager
        private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
        //Scales eBIOSv2
        private Scales ScalesEbiosv2 = new Scales();

        #endregion

        #region Windows generated code
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabPage tabCriterionI;
        private Panel PanelI;
        /// <summary>
        /// Levels grid for criterion I. Like the other three criterion grids and LevelsDGV, column
        /// 0 is the enabled check box, column 1 the read-only level number and column 2 the
        /// editable description.
        /// </summary>
        private DataGridView CriterionILevels;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private TextBox CriterionIDescAsset;
        private TextBox CriterionIDescFunc;
        private Label CriterionIDescLabel2;
        private Label CriterionIDescLabel1;
        private Label CriterionIDescLabel3;
        private TextBox CriterionIDescInfo;
        private Label CriterionILabelDisable;
        private CheckBox CriterionIEnable;
        private ToolStrip ToolStripMenu;
        private ToolStripLabel MenuLabel;
        /// <summary>
        /// Its SelectedIndex picks the kind of scale throughout the form: 0 needs, 1 opportunity, 2
        /// coverage (backed by ScalesObjectives). The order of Items.Add in FillComboType defines
        /// this mapping, so the two must change together.
        /// </summary>
        private ToolStripComboBox MenuComboTypes;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton MenuReload;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton MenuSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton MenuCancel;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridView CriterionCLevels;
        private Panel PanelC;
        private TextBox CriterionCDescAsset;
        private TextBox CriterionCDescInfo;
        private Label CriterionCDescLabel3;
        private Label CriterionCDescLabel1;
        private Label CriterionCDescLabel2;
        private TextBox CriterionCDescFunc;
        private Label CriterionDLabelDisable;
        private CheckBox CriterionDEnable;
        private Label CriterionCLabelDisable;
        private TabPage tabCriterionD;
        /// <summary>
        /// Hidden, read-only box holding the Id of the scale shown in the editor, as text. Modify,
        /// Delete and both Set methods parse it back with int.Parse. Id 0 marks the scale that
        /// cannot be deleted and that needs confirmation before it is modified.
        /// </summary>
        private TextBox GroupDescId;
        private GroupBox LevelsGB;
        /// <summary>
        /// Single levels grid used for opportunity and coverage scales. It sits inside LevelsGB,
        /// which InitializedForm moves onto the Criteria tab control's position.
        /// </summary>
        private DataGridView LevelsDGV;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private TextBox GroupDescDesc;
        private TextBox GroupDescName;
        private CheckBox GroupDescDefaultScale;
        /// <summary>
        /// Tab control with one page per criterion for needs scales; ChangeForm shows it only while
        /// the combo index is 0.
        /// </summary>
        private TabControl Criteria;
        private TabPage tabCriterionC;
        private CheckBox CriterionCEnable;
        private TabPage tabCriterionT;
        private Panel PanelT;
        private Label CriterionTDescLabel3;
        private TextBox CriterionTDescAsset;
        private Label CriterionTDescLabel2;
        private TextBox CriterionTDescFunc;
        private DataGridView CriterionTLevels;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private TextBox CriterionTDescInfo;
        private Label CriterionTDescLabel1;
        private CheckBox CriterionTEnable;
        private Label CriterionTLabelDisable;
        private Label GroupDescLabelDesc;
        private Label GroupDescLabelName;
        private GroupBox GroupDesc;
        private Button ButtonScaleModify;
        private Button ButtonScaleAdd;
        private Button ButtonScaleDelete;
        /// <summary>
        /// Shows scale names, with a localized " [...]" suffix on a default scale. The displayed
        /// text is the only key LoadScale uses to find a scale again, so the list is tied to the
        /// underlying scale lists by name alone.
        /// </summary>
        private ListBox ListBoxScales;
        private Panel PanelD;
        private DataGridView CriterionDLevels;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TextBox CriterionDDescAsset;
        private TextBox CriterionDDescInfo;
        private TextBox CriterionDDescFunc;
        private Label CriterionDDescLabel2;
        private Label CriterionDDescLabel3;
        private Label CriterionDDescLabel1;

        /// <summary>
        /// The call order matters. Controls must exist before LoadLanguage labels them. ClearForm
        /// must build the five rows of every grid before any FillScale writes Rows[0] to Rows[4].
        /// FillComboType(0) comes last because selecting index 0 raises
        /// MenuComboTypes_SelectedIndexChanged, which fills the list and loads the default needs
        /// scale into those rows.
        /// </summary>
        public SettingsE2ScalesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            LoadLanguage();
            InitializedForm();
            ClearForm();
            // Index 0 opens the form on needs scales.
            FillComboType(0);
        }

        /// <summary>
        /// All texts come from the ZENDANIA.Language resources; the three level grid columns are
        /// labelled by position.
        /// </summary>
        private void LoadLanguage()
        {
            // GetString resolves each key for the current UI culture; a key missing from the
            // resources yields null, and the control is then left without text.
            this.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_Title");
            MenuLabel.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_MenuLabel");
            MenuReload.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_MenuReload");
            MenuSave.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_MenuSave");
            MenuCancel.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_MenuCancel");
            ButtonScaleAdd.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ButtonScaleAdd");
            ButtonScaleModify.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ButtonScaleModify");
            ButtonScaleDelete.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ButtonScaleDelete");
            GroupDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_GroupDesc");
            GroupDescLabelName.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_GroupDescLabelName");
            GroupDescLabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_GroupDescLabelDesc");
            GroupDescDefaultScale.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_GroupDescDefaultScale");
            // Tab captions use the shared Global_ keys rather than keys specific to this form.
            tabCriterionD.Text = lg_ResourceManager.GetString("Global_CriterionD");
            CriterionDEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
            CriterionDDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
            CriterionDDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
            CriterionDDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
            CriterionDLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
            CriterionDLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
            CriterionDLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
            CriterionDLabelDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
            tabCriterionI.Text = lg_ResourceManager.GetString("Global_CriterionI");
            CriterionIEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
            CriterionIDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
            CriterionIDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
            CriterionIDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
            CriterionILevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
            CriterionILevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
            CriterionILevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
            CriterionILabelDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
            tabCriterionC.Text = lg_ResourceManager.GetString("Global_CriterionC");
            CriterionCEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
            CriterionCDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
            CriterionCDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
            CriterionCDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
            CriterionCLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
            CriterionCLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
            CriterionCLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
            CriterionCLabelDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
            tabCriterionT.Text = lg_ResourceManager.GetString("Global_CriterionT");
            CriterionTEnable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionEnable");
            CriterionTDescLabel1.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel1");
            CriterionTDescLabel2.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel2");
            CriterionTDescLabel3.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDescLabel3");
            CriterionTLevels.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
            CriterionTLevels.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
            CriterionTLevels.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
            CriterionTLabelDisable.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionDisable");
            // LevelsDGV reuses the three header keys of the criterion grids, so all four grids and
            // this one show identical headings.
            LevelsGB.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_LevelsGB");
            LevelsDGV.Columns[0].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns0");
            LevelsDGV.Columns[1].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns1");
            LevelsDGV.Columns[2].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_CriterionLevelsColumns2");
        }

        /// <summary>
        /// The designer lays the form out 1167 wide, with LevelsGB at x 586 beside Criteria. This
        /// places LevelsGB exactly over Criteria, hides it, and narrows the form to 599 so only the
        /// left column shows.
        /// </summary>
        private void InitializedForm()
        {
            LevelsGB.Visible = false;
            LevelsGB.Location = Criteria.Location;
            // These sizes equal ChangeForm's case 0, the needs layout that the constructor selects
            // next.
            this.Height = 663;
            this.Width = 599;
        }

        /// <summary>
        /// Empties the list and the header fields, then rebuilds every levels grid with exactly
        /// five rows. Rows are never added or removed elsewhere, so FillScale and the Set methods
        /// can index Rows[0] to Rows[4] directly.
        /// </summary>
        private void ClearForm()
        {
            DataGridViewRow Row;

            ListBoxScales.Items.Clear();
            GroupDescId.Text = "";
            GroupDescName.Text = "";
            GroupDescDesc.Text = "";
            GroupDescDefaultScale.Checked = false;

            // Unchecking an enable box raises CheckedChanged only if it was checked before, which
            // then hides that criterion's panel.
            CriterionDEnable.Checked = false;
            CriterionDDescAsset.Text = "";
            CriterionDDescFunc.Text = "";
            CriterionDDescInfo.Text = "";

            CriterionDLevels.Rows.Clear();
            // Each row starts unchecked with an empty description. Column 1 takes the loop index,
            // so row i shows level i, for example row 3 shows 3.
            for (int i = 0; i < 5; i++)
            {
                Row = new DataGridViewRow();
                Row.CreateCells(CriterionDLevels);
                Row.Cells[0].Value = false;
                Row.Cells[1].Value = i;
                Row.Cells[2].Value = string.Empty;
                CriterionDLevels.Rows.Add(Row);
            }
            // The level cell of row i is tinted with ColorLevel i Light, so in the needs grids the
            // colour follows the level number upward from row 0.
            CriterionDLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            CriterionDLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            CriterionDLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
            CriterionDLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
            CriterionDLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;

            // Making the selection colour equal to the tint keeps it visible when the cell is
            // selected, overriding the White selection colour set on the column's default style.
            CriterionDLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
            CriterionDLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
            CriterionDLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
            CriterionDLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
            CriterionDLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

            CriterionIEnable.Checked = false;
            CriterionIDescAsset.Text = "";
            CriterionIDescFunc.Text = "";
            CriterionIDescInfo.Text = "";

            // Same five-row build as the D grid, here for criterion I.
            CriterionILevels.Rows.Clear();
            for (int i = 0; i < 5; i++)
            {
                Row = new DataGridViewRow();
                Row.CreateCells(CriterionILevels);
                Row.Cells[0].Value = false;
                Row.Cells[1].Value = i;
                Row.Cells[2].Value = string.Empty;
                CriterionILevels.Rows.Add(Row);
            }
            // Same ascending tint as the D grid: row 0 gets ColorLevel0Light, row 4 gets
            // ColorLevel4Light.
            CriterionILevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            CriterionILevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            CriterionILevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
            CriterionILevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
            CriterionILevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;

            CriterionILevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
            CriterionILevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
            CriterionILevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
            CriterionILevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
            CriterionILevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

            CriterionCEnable.Checked = false;
            CriterionCDescAsset.Text = "";
            CriterionCDescFunc.Text = "";
            CriterionCDescInfo.Text = "";

            // Same five-row build for criterion C.
            CriterionCLevels.Rows.Clear();
            for (int i = 0; i < 5; i++)
            {
                Row = new DataGridViewRow();
                Row.CreateCells(CriterionCLevels);
                Row.Cells[0].Value = false;
                Row.Cells[1].Value = i;
                Row.Cells[2].Value = string.Empty;
                CriterionCLevels.Rows.Add(Row);
            }
            CriterionCLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            CriterionCLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            CriterionCLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
            CriterionCLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
            CriterionCLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;

            CriterionCLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
            CriterionCLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
            CriterionCLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
            CriterionCLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
            CriterionCLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

            CriterionTEnable.Checked = false;
            CriterionTDescAsset.Text = "";
            CriterionTDescFunc.Text = "";
            CriterionTDescInfo.Text = "";

            // Same five-row build for criterion T.
            CriterionTLevels.Rows.Clear();
            for (int i = 0; i < 5; i++)
            {
                Row = new DataGridViewRow();
                Row.CreateCells(CriterionTLevels);
                Row.Cells[0].Value = false;
                Row.Cells[1].Value = i;
                Row.Cells[2].Value = string.Empty;
                CriterionTLevels.Rows.Add(Row);
            }
            CriterionTLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            CriterionTLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            CriterionTLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
            CriterionTLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
            CriterionTLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;

            CriterionTLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
            CriterionTLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
            CriterionTLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
            CriterionTLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
            CriterionTLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

            // LevelsDGV gets the same five rows, but its tint runs in reverse below.
            LevelsDGV.Rows.Clear();
            for (int i = 0; i < 5; i++)
            {
                Row = new DataGridViewRow();
                Row.CreateCells(LevelsDGV);
                Row.Cells[0].Value = false;
                Row.Cells[1].Value = i;
                Row.Cells[2].Value = string.Empty;
                LevelsDGV.Rows.Add(Row);
            }
            // Row 0 (level 0) takes ColorLevel4Light and row 4 takes ColorLevel0Light, the same
            // order ChangeColor(true) applies. MenuComboTypes_SelectedIndexChanged sets the order
            // again whenever a simple kind is chosen.
            LevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
            LevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
            LevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
            LevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            LevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            LevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
            LevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
            LevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
            LevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
            LevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
        }

        /// <summary>
        /// Index 0 shows the Criteria tabs in a form 663 high. Any other index, including -1 when
        /// nothing is selected, shows LevelsGB in a form 459 high, which cuts off the extra height
        /// the tab control needs. Width stays 599 in both cases.
        /// </summary>
        private void ChangeForm()
        {
            int NumType = MenuComboTypes.SelectedIndex;

            switch (NumType)
            {
                case 0:
                    // Matches the size set in InitializedForm.
                    this.Height = 663;
                    this.Width = 599;
                    Criteria.Visible = true;
                    LevelsGB.Visible = false;
                    break;
                default:
                    // 204 pixels shorter than the needs layout, leaving room for the 153-high
                    // LevelsGB instead of the 358-high tab control.
                    this.Height = 459;
                    this.Width = 599;
                    Criteria.Visible = false;
                    LevelsGB.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Retints only column 1 of LevelsDGV. With coverage true, row 0 gets ColorLevel4Light down
        /// to row 4 with ColorLevel0Light. With false, row i gets ColorLevel i Light, matching the
        /// needs grids. The combo handler passes false for opportunity and true for coverage.
        /// </summary>
        private void ChangeColor(bool coverage)
        {
            if (coverage)
            {

                LevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
                LevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
                LevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
                LevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
                LevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
                LevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
                LevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
                LevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
                LevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
                LevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
            }else{
                LevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
                LevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
                LevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
                LevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
                LevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
                LevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
                LevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
                LevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
                LevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
                LevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
            }
        }

        /// <summary>
        /// Rebuilds the three combo entries from resources, so their captions follow the current
        /// language, then selects index. Assigning SelectedIndex after the clear raises
        /// SelectedIndexChanged, and every caller (constructor, add, modify, delete, reload) relies
        /// on that to refill the list box and editor. An index above 2 makes the assignment throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void FillComboType(int index)
        {
            MenuComboTypes.Items.Clear();
            // The Add order here fixes the index meaning the switch statements in this form depend
            // on.
            MenuComboTypes.Items.Add(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ScalesNeeds"));
            MenuComboTypes.Items.Add(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ScalesOpportunity"));
            MenuComboTypes.Items.Add(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ScalesCoverage"));
            MenuComboTypes.SelectedIndex = index;
        }

        /// <summary>
        /// Appends to the list without clearing it, so callers clear ListBoxScales first.
        /// ChangeForm runs first so the panel matching the combo index is visible. A default scale
        /// is listed as its name plus " [", the Global_Default text and "]". If several scales are
        /// flagged as default, the last one seen becomes DefaultName; if none is, DefaultName stays
        /// the empty string.
        /// </summary>
        private void FillListBox(List<cScaleNeeds> scales)
        {
            string DefaultName = string.Empty;

            ChangeForm();
            foreach (cScaleNeeds scale in scales)
            {
                if (scale.DefaultScale)
                {
                    // This exact format is rebuilt in ButtonScaleAdd_Click and stripped again in
                    // LoadScale, so all three must agree.
                    DefaultName = scale.Name + " [" + lg_ResourceManager.GetString("Global_Default") + "]";
                    ListBoxScales.Items.Add(DefaultName);
                }
                else
                {
                    ListBoxScales.Items.Add(scale.Name);
                }
            }
            // Setting Sorted after the adds sorts the existing items by display text, so list
            // positions do not follow the order of the scale list.
            ListBoxScales.Sorted = true;
            // Selecting the default entry raises ListBoxScales_SelectedIndexChanged, which loads
            // that scale into the editor.
            ListBoxScales.SelectedItem = DefaultName;
        }

        /// <summary>
        /// Same listing, default-name and selection rules as the overload above, for opportunity
        /// and coverage scales.
        /// </summary>
        private void FillListBox(List<cScaleSimple> scales)
        {
            string DefaultName = string.Empty;

            ChangeForm();
            foreach (cScaleSimple scale in scales)
            {
                if (scale.DefaultScale)
                {
                    DefaultName = scale.Name + " [" + lg_ResourceManager.GetString("Global_Default") + "]";
                    ListBoxScales.Items.Add(DefaultName);
                }
                else
                {
                    ListBoxScales.Items.Add(scale.Name);
                }
            }
            ListBoxScales.Sorted = true;
            ListBoxScales.SelectedItem = DefaultName;
        }
        #endregion

        #region Fill Scale Information
        /// <summary>
        /// Copies a needs scale into the header and the four criterion tabs. Row k of each
        /// criterion grid receives Levels.Level k. Only columns 0 and 2 are written, because the
        /// level number and tint in column 1 come from ClearForm and must stay. The rows must
        /// already exist.
        /// </summary>
        private void FillScale(cScaleNeeds scale)
        {
            // The Id is kept as text; the Set methods, Modify and Delete parse it back with
            // int.Parse.
            GroupDescId.Text = scale.Id.ToString();
            GroupDescName.Text = scale.Name;
            GroupDescDesc.Text = scale.Description;
            // The default flag shown here is what the Set methods read back, so unchecking it and
            // saving clears the flag on the collected object.
            GroupDescDefaultScale.Checked = scale.DefaultScale;

            // Assigning Checked raises CheckedChanged when the value changes, so the criterion
            // panel shows or hides together with it.
            CriterionDEnable.Checked = scale.CriterionD.Enabled;
            CriterionDDescAsset.Text = scale.CriterionD.DescriptionAsset;
            CriterionDDescFunc.Text = scale.CriterionD.DescriptionFunction;
            CriterionDDescInfo.Text = scale.CriterionD.DescriptionInformation;
            // Row index and level name must match, row 0 with Level0 through row 4 with Level4;
            // SetScaleNeeds reads them back in the same order.
            DataGridViewRow Row = CriterionDLevels.Rows[0];
            Row.Cells[0].Value = scale.CriterionD.Levels.Level0.Enabled;
            Row.Cells[2].Value = scale.CriterionD.Levels.Level0.Description;
            Row = CriterionDLevels.Rows[1];
            Row.Cells[0].Value = scale.CriterionD.Levels.Level1.Enabled;
            Row.Cells[2].Value = scale.CriterionD.Levels.Level1.Description;
            Row = CriterionDLevels.Rows[2];
            Row.Cells[0].Value = scale.CriterionD.Levels.Level2.Enabled;
            Row.Cells[2].Value = scale.CriterionD.Levels.Level2.Description;
            Row = CriterionDLevels.Rows[3];
            Row.Cells[0].Value = scale.CriterionD.Levels.Level3.Enabled;
            Row.Cells[2].Value = scale.CriterionD.Levels.Level3.Description;
            Row = CriterionDLevels.Rows[4];
            Row.Cells[0].Value = scale.CriterionD.Levels.Level4.Enabled;
            Row.Cells[2].Value = scale.CriterionD.Levels.Level4.Description;

            CriterionIEnable.Checked = scale.CriterionI.Enabled;
            CriterionIDescAsset.Text = scale.CriterionI.DescriptionAsset;
            CriterionIDescFunc.Text = scale.CriterionI.DescriptionFunction;
            CriterionIDescInfo.Text = scale.CriterionI.DescriptionInformation;
            Row = CriterionILevels.Rows[0];
            Row.Cells[0].Value = scale.CriterionI.Levels.Level0.Enabled;
            Row.Cells[2].Value = scale.CriterionI.Levels.Level0.Description;
            Row = CriterionILevels.Rows[1];
            Row.Cells[0].Value = scale.CriterionI.Levels.Level1.Enabled;
            Row.Cells[2].Value = scale.CriterionI.Levels.Level1.Description;
            Row = CriterionILevels.Rows[2];
            Row.Cells[0].Value = scale.CriterionI.Levels.Level2.Enabled;
            Row.Cells[2].Value = scale.CriterionI.Levels.Level2.Description;
            Row = CriterionILevels.Rows[3];
            Row.Cells[0].Value = scale.CriterionI.Levels.Level3.Enabled;
            Row.Cells[2].Value = scale.CriterionI.Levels.Level3.Description;
            Row = CriterionILevels.Rows[4];
            Row.Cells[0].Value = scale.CriterionI.Levels.Level4.Enabled;
            Row.Cells[2].Value = scale.CriterionI.Levels.Level4.Description;

            CriterionCEnable.Checked = scale.CriterionC.Enabled;
            CriterionCDescAsset.Text = scale.CriterionC.DescriptionAsset;
            CriterionCDescFunc.Text = scale.CriterionC.DescriptionFunction;
            CriterionCDescInfo.Text = scale.CriterionC.DescriptionInformation;
            Row = CriterionCLevels.Rows[0];
            Row.Cells[0].Value = scale.CriterionC.Levels.Level0.Enabled;
            Row.Cells[2].Value = scale.CriterionC.Levels.Level0.Description;
            Row = CriterionCLevels.Rows[1];
            Row.Cells[0].Value = scale.CriterionC.Levels.Level1.Enabled;
            Row.Cells[2].Value = scale.CriterionC.Levels.Level1.Description;
            Row = CriterionCLevels.Rows[2];
            Row.Cells[0].Value = scale.CriterionC.Levels.Level2.Enabled;
            Row.Cells[2].Value = scale.CriterionC.Levels.Level2.Description;
            Row = CriterionCLevels.Rows[3];
            Row.Cells[0].Value = scale.CriterionC.Levels.Level3.Enabled;
            Row.Cells[2].Value = scale.CriterionC.Levels.Level3.Description;
            Row = CriterionCLevels.Rows[4];
            Row.Cells[0].Value = scale.CriterionC.Levels.Level4.Enabled;
            Row.Cells[2].Value = scale.CriterionC.Levels.Level4.Description;

            CriterionTEnable.Checked = scale.CriterionT.Enabled;
            CriterionTDescAsset.Text = scale.CriterionT.DescriptionAsset;
            CriterionTDescFunc.Text = scale.CriterionT.DescriptionFunction;
            CriterionTDescInfo.Text = scale.CriterionT.DescriptionInformation;
            Row = CriterionTLevels.Rows[0];
            Row.Cells[0].Value = scale.CriterionT.Levels.Level0.Enabled;
            Row.Cells[2].Value = scale.CriterionT.Levels.Level0.Description;
            Row = CriterionTLevels.Rows[1];
            Row.Cells[0].Value = scale.CriterionT.Levels.Level1.Enabled;
            Row.Cells[2].Value = scale.CriterionT.Levels.Level1.Description;
            Row = CriterionTLevels.Rows[2];
            Row.Cells[0].Value = scale.CriterionT.Levels.Level2.Enabled;
            Row.Cells[2].Value = scale.CriterionT.Levels.Level2.Description;
            Row = CriterionTLevels.Rows[3];
            Row.Cells[0].Value = scale.CriterionT.Levels.Level3.Enabled;
            Row.Cells[2].Value = scale.CriterionT.Levels.Level3.Description;
            Row = CriterionTLevels.Rows[4];
            Row.Cells[0].Value = scale.CriterionT.Levels.Level4.Enabled;
            Row.Cells[2].Value = scale.CriterionT.Levels.Level4.Description;
        }

        /// <summary>
        /// Same header copy, then Levels.Level0 to Level4 into LevelsDGV rows 0 to 4. The row order
        /// is fixed regardless of the tint ChangeColor applied, so under the coverage tint row 0
        /// still holds Level0 while showing the Level 4 colour.
        /// </summary>
        private void FillScale(cScaleSimple scale)
        {          
            // The Id is written the same way as for needs scales, so Modify and Delete work
            // unchanged for the simple kinds.
            GroupDescId.Text = scale.Id.ToString();
            GroupDescName.Text = scale.Name;
            GroupDescDesc.Text = scale.Description;
            GroupDescDefaultScale.Checked = scale.DefaultScale;

            DataGridViewRow Row = LevelsDGV.Rows[0];
            Row.Cells[0].Value = scale.Levels.Level0.Enabled;
            Row.Cells[2].Value = scale.Levels.Level0.Description;
            Row = LevelsDGV.Rows[1];
            Row.Cells[0].Value = scale.Levels.Level1.Enabled;
            Row.Cells[2].Value = scale.Levels.Level1.Description;
            Row = LevelsDGV.Rows[2];
            Row.Cells[0].Value = scale.Levels.Level2.Enabled;
            Row.Cells[2].Value = scale.Levels.Level2.Description;
            Row = LevelsDGV.Rows[3];
            Row.Cells[0].Value = scale.Levels.Level3.Enabled;
            Row.Cells[2].Value = scale.Levels.Level3.Description;
            Row = LevelsDGV.Rows[4];
            Row.Cells[0].Value = scale.Levels.Level4.Enabled;
            Row.Cells[2].Value = scale.Levels.Level4.Description;
        }
        #endregion

        #region Collect Scale Information
        /// <summary>
        /// Builds a new needs scale from the editor, the reverse of FillScale. One cScaleCriterion
        /// and one sLevel are refilled for each criterion in turn (D, I, C, T) and for each level
        /// in turn. Each finished criterion is passed to the cScaleCriterion constructor before the
        /// next criterion overwrites it.
        /// </summary>
        private cScaleNeeds SetScaleNeeds(){
            cScaleNeeds scale = new cScaleNeeds();
            DataGridViewRow Row;
            cScaleCriterion Criterion = new cScaleCriterion();
            sLevel Level;

            Level = new sLevel();

            // int.Parse throws FormatException on the empty text ClearForm leaves, so a scale must
            // have been loaded before any Set method runs.
            scale.Id = int.Parse(GroupDescId.Text);
            scale.Name = GroupDescName.Text;
            scale.Description = GroupDescDesc.Text;
            scale.DefaultScale = GroupDescDefaultScale.Checked;

            Criterion.Enabled = CriterionDEnable.Checked;
            Criterion.DescriptionAsset = CriterionDDescAsset.Text;
            Criterion.DescriptionFunction = CriterionDDescFunc.Text;
            Criterion.DescriptionInformation = CriterionDDescInfo.Text;
            Row = CriterionDLevels.Rows[0];
            // Column 0 holds a bool. ToString gives "True" or "False", which Convert.ToBoolean
            // parses back. ClearForm put false in every check cell, so a value is present.
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            // A null description cell becomes a bracketed placeholder built from
            // Global_UnusedValue. If that resource read "unused", the level would be stored as
            // "[unused]". An empty string, such as the one ClearForm sets, is kept as it is.
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            // Level is assigned to the slot here and then refilled for the next row; the slot name
            // must follow the row index read just above.
            Criterion.Levels.Level0 = Level;
            Row = CriterionDLevels.Rows[1];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level1 = Level;
            Row = CriterionDLevels.Rows[2];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level2 = Level;
            Row = CriterionDLevels.Rows[3];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level3 = Level;
            Row = CriterionDLevels.Rows[4];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level4 = Level;
            // The constructor that takes a criterion produces the object stored in CriterionD, a
            // different object from the Criterion variable reused for I, C and T.
            scale.CriterionD = new cScaleCriterion(Criterion);

            Criterion.Enabled = CriterionIEnable.Checked;
            Criterion.DescriptionAsset = CriterionIDescAsset.Text;
            Criterion.DescriptionFunction = CriterionIDescFunc.Text;
            Criterion.DescriptionInformation = CriterionIDescInfo.Text;
            Row = CriterionILevels.Rows[0];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level0 = Level;
            Row = CriterionILevels.Rows[1];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level1 = Level;
            Row = CriterionILevels.Rows[2];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level2 = Level;
            Row = CriterionILevels.Rows[3];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level3 = Level;
            Row = CriterionILevels.Rows[4];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level4 = Level;
            scale.CriterionI = new cScaleCriterion(Criterion);

            // Criterion C follows the same pattern, read from the C tab and grid.
            Criterion.Enabled = CriterionCEnable.Checked;
            Criterion.DescriptionAsset = CriterionCDescAsset.Text;
            Criterion.DescriptionFunction = CriterionCDescFunc.Text;
            Criterion.DescriptionInformation = CriterionCDescInfo.Text;
            Row = CriterionCLevels.Rows[0];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level0 = Level;
            Row = CriterionCLevels.Rows[1];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level1 = Level;
            Row = CriterionCLevels.Rows[2];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level2 = Level;
            Row = CriterionCLevels.Rows[3];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level3 = Level;
            Row = CriterionCLevels.Rows[4];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level4 = Level;
            scale.CriterionC = new cScaleCriterion(Criterion);

            // Criterion T follows the same pattern, read from the T tab and grid.
            Criterion.Enabled = CriterionTEnable.Checked;
            Criterion.DescriptionAsset = CriterionTDescAsset.Text;
            Criterion.DescriptionFunction = CriterionTDescFunc.Text;
            Criterion.DescriptionInformation = CriterionTDescInfo.Text;
            Row = CriterionTLevels.Rows[0];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level0 = Level;
            Row = CriterionTLevels.Rows[1];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level1 = Level;
            Row = CriterionTLevels.Rows[2];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level2 = Level;
            Row = CriterionTLevels.Rows[3];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level3 = Level;
            Row = CriterionTLevels.Rows[4];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            Criterion.Levels.Level4 = Level;
            scale.CriterionT = new cScaleCriterion(Criterion);

            // The caller decides what Id to use: Add replaces it with -1, while Modify keeps the
            // Id read from the hidden box.
            return scale;
        }

        /// <summary>
        /// Same collection as SetScaleNeeds, but from LevelsDGV rows 0 to 4 into Levels.Level0 to
        /// Level4. The caller decides whether the result becomes an opportunity or a coverage
        /// scale. The int.Parse precondition on GroupDescId applies here too.
        /// </summary>
        private cScaleSimple SetScaleSimple(){
            cScaleSimple scale = new cScaleSimple();
            DataGridViewRow Row;
            sLevel Level;

            Level = new sLevel();

            scale.Id = int.Parse(GroupDescId.Text);
            scale.Name = GroupDescName.Text;
            scale.Description = GroupDescDesc.Text;
            scale.DefaultScale = GroupDescDefaultScale.Checked;

            Row = LevelsDGV.Rows[0];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            // Stored straight into scale.Levels; Level is then refilled for the next row.
            scale.Levels.Level0 = Level;
            Row = LevelsDGV.Rows[1];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            scale.Levels.Level1 = Level;
            Row = LevelsDGV.Rows[2];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            scale.Levels.Level2 = Level;
            Row = LevelsDGV.Rows[3];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            scale.Levels.Level3 = Level;
            Row = LevelsDGV.Rows[4];
            Level.Enabled = Convert.ToBoolean(Row.Cells[0].Value.ToString());
            if (Row.Cells[2].Value == null)
            {
                Level.Description = "[" + lg_ResourceManager.GetString("Global_UnusedValue") + "]";
            }
            else
            {
                Level.Description = Row.Cells[2].Value.ToString();
            }
            scale.Levels.Level4 = Level;
            return scale;
        }
        #endregion

        #region Control Event
        /// <summary>
        /// Shows PanelD while checked and hides it otherwise. The disabled notice sits behind the
        /// panel in the tab's control order, so it becomes visible only while the panel is hidden.
        /// Hiding affects only visibility: SetScaleNeeds still reads the hidden fields.
        /// </summary>
        private void CriterionDEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (CriterionDEnable.Checked)
            {
                PanelD.Visible = true;
            }
            else
            {
                PanelD.Visible = false;
            }
        }

        /// <summary>
        /// Same panel toggle for criterion I.
        /// </summary>
        private void CriterionIEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (CriterionIEnable.Checked)
            {
                PanelI.Visible = true;
            }
            else
            {
                PanelI.Visible = false;
            }
        }

        /// <summary>
        /// Same panel toggle for criterion C.
        /// </summary>
        private void CriterionCEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (CriterionCEnable.Checked)
            {
                PanelC.Visible = true;
            }
            else
            {
                PanelC.Visible = false;
            }
        }

        /// <summary>
        /// Same panel toggle for criterion T.
        /// </summary>
        private void CriterionTEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (CriterionTEnable.Checked)
            {
                PanelT.Visible = true;
            }
            else
            {
                PanelT.Visible = false;
            }
        }

        /// <summary>
        /// Turns list text back into a scale name by stripping the default suffix, then loads the
        /// first scale with that name. Example: if Global_Default read "Default", "Basic [Default]"
        /// becomes "Basic". IndexOf finds the first occurrence of the suffix, so a name that itself
        /// contains the suffix text is cut at that earlier point. Matching is by name only, so two
        /// scales of one kind with the same name load the same way.
        /// </summary>
        private void LoadScale(List<cScaleNeeds> scales, string name)
        { 
            if (name.EndsWith(" [" + lg_ResourceManager.GetString("Global_Default") + "]"))
            {
                name = name.Substring(0, name.IndexOf(" [" + lg_ResourceManager.GetString("Global_Default") + "]"));
            }
            // List.Find returns the first scale whose Name equals the stripped text. String ==
            // compares ordinally and is case-sensitive.
            FillScale(scales.Find((searchscale) => { return searchscale.Name == name; }));
        }

        /// <summary>
        /// Same stripping and lookup for opportunity or coverage lists.
        /// </summary>
        private void LoadScale(List<cScaleSimple> scales, string name)
        { 
            if (name.EndsWith(" [" + lg_ResourceManager.GetString("Global_Default") + "]"))
            {
                name = name.Substring(0, name.IndexOf(" [" + lg_ResourceManager.GetString("Global_Default") + "]"));
            }
            FillScale(scales.Find((searchscale) => { return searchscale.Name == name; }));
        }

        /// <summary>
        /// Central refresh for a kind: clear the list, fill it (which also switches the visible
        /// panel), then load the selected entry into the editor. For the simple kinds, ChangeColor
        /// runs first so the tint order matches the kind. Index 2 reads ScalesObjectives.
        /// </summary>
        private void MenuComboTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This clear is needed because FillListBox only appends.
            ListBoxScales.Items.Clear();
            switch (MenuComboTypes.SelectedIndex)
            {
                case 0:
                    FillListBox(ScalesEbiosv2.ScalesNeeds);
                    // Loads the entry that FillListBox selected, read back from the list's
                    // selection.
                    LoadScale(ScalesEbiosv2.ScalesNeeds, ListBoxScales.SelectedItem.ToString());
                    break;
                case 1:
                    // Opportunity scales get the ascending tint, the same as the needs grids.
                    ChangeColor(false);
                    FillListBox(ScalesEbiosv2.ScalesOpportunities);
                    LoadScale(ScalesEbiosv2.ScalesOpportunities, ListBoxScales.SelectedItem.ToString());
                    break;
                case 2:
                    // Coverage scales get the reversed tint, with row 0 in the Level 4 colour.
                    ChangeColor(true);
                    FillListBox(ScalesEbiosv2.ScalesObjectives);
                    LoadScale(ScalesEbiosv2.ScalesObjectives, ListBoxScales.SelectedItem.ToString());
                    break;
            }
        }

        /// <summary>
        /// Loads the chosen entry from the scale list of the current kind. It also runs when
        /// FillListBox or the Add and Modify handlers set the selection in code.
        /// </summary>
        private void ListBoxScales_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (MenuComboTypes.SelectedIndex)
            {
                case 0:
                    LoadScale(ScalesEbiosv2.ScalesNeeds, ListBoxScales.SelectedItem.ToString());
                    break;
                case 1:
                    LoadScale(ScalesEbiosv2.ScalesOpportunities, ListBoxScales.SelectedItem.ToString());
                    break;
                case 2:
                    LoadScale(ScalesEbiosv2.ScalesObjectives, ListBoxScales.SelectedItem.ToString());
                    break;
            }
        }

        /// <summary>
        /// Adds the editor's content as a new scale of the current kind. On success the combo is
        /// reset to the same index, which clears and refills the list, and the new entry is
        /// selected again by its display text.
        /// </summary>
        private void ButtonScaleAdd_Click(object sender, EventArgs e)
        {
            cScaleNeeds scaleneeds;
            cScaleSimple scalesimple;

            switch (MenuComboTypes.SelectedIndex)
            {
                case 0:
                    scaleneeds = SetScaleNeeds();
                    // The Id read from the editor is replaced by -1 before the object goes to
                    // AddScaleNeeds, which reports success as a bool.
                    scaleneeds.Id = -1;
                    if (ScalesEbiosv2.AddScaleNeeds(scaleneeds))
                    {
                        FillComboType(0);
                        // The display text is rebuilt exactly as FillListBox builds it. For
                        // example, a default scale named "Basic" is looked up as "Basic [" plus
                        // the Global_Default text plus "]".
                        if (scaleneeds.DefaultScale)
                        {
                            ListBoxScales.SelectedItem = scaleneeds.Name + " [" + lg_ResourceManager.GetString("Global_Default") + "]";
                        }
                        else
                        {
                            ListBoxScales.SelectedItem = scaleneeds.Name;
                        }
                    }
                    else
                    {
                        // A failed add leaves the list and editor as they were and shows the
                        // localized error.
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 1:
                    scalesimple = SetScaleSimple();
                    // Same -1 Id for opportunity scales before AddScaleOpportunities.
                    scalesimple.Id = -1;
                    if (ScalesEbiosv2.AddScaleOpportunities(scalesimple))
                    {
                        FillComboType(1);
                        if (scalesimple.DefaultScale)
                        {
                            ListBoxScales.SelectedItem = scalesimple.Name + " [" + lg_ResourceManager.GetString("Global_Default") + "]";
                        }
                        else
                        {
                            ListBoxScales.SelectedItem = scalesimple.Name;
                        }
                    }
                    else
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 2:
                    scalesimple = SetScaleSimple();
                    // Coverage scales are added through AddScaleObjectives, matching the
                    // ScalesObjectives list that index 2 displays.
                    scalesimple.Id = -1;
                    if (ScalesEbiosv2.AddScaleObjectives(scalesimple))
                    {
                        FillComboType(2);
                        if (scalesimple.DefaultScale)
                        {
                            ListBoxScales.SelectedItem = scalesimple.Name + " [" + lg_ResourceManager.GetString("Global_Default") + "]";
                        }
                        else
                        {
                            ListBoxScales.SelectedItem = scalesimple.Name;
                        }
                    }
                    else
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorAddScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }

        }

        /// <summary>
        /// Writes the editor over the existing scale with the same Id, using the Update method for
        /// the current kind, which reports success as a bool.
        /// </summary>
        private void ButtonScaleModify_Click(object sender, EventArgs e)
        {
            cScaleNeeds scaleneeds;
            cScaleSimple scalesimple;
            int SeletedIndex;

            // Id 0 asks Yes/No first, and any answer other than Yes returns before anything is
            // collected.
            if (int.Parse(GroupDescId.Text) == 0)
            {
                DialogResult Result = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_WarningModifyDefScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_WarningModifyDefScaleTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result != DialogResult.Yes)
                {
                    return;
                }
            }
            switch (MenuComboTypes.SelectedIndex)
            {
                case 0:
                    scaleneeds = SetScaleNeeds();
                    if (ScalesEbiosv2.UpdateScaleNeeds(scaleneeds))
                    {
                        // The position is read before FillComboType clears the list and selects
                        // the default entry. It is restored by position in the sorted list, not by
                        // name.
                        SeletedIndex = ListBoxScales.SelectedIndex;
                        FillComboType(0);
                        // Assigning the index raises ListBoxScales_SelectedIndexChanged, which
                        // reloads the entry at that position into the editor.
                        ListBoxScales.SelectedIndex = SeletedIndex;
                    }
                    else
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 1:
                    scalesimple = SetScaleSimple();
                    if (ScalesEbiosv2.UpdateScaleOpportunities(scalesimple))
                    {
                        SeletedIndex = ListBoxScales.SelectedIndex;
                        FillComboType(1);
                        ListBoxScales.SelectedIndex = SeletedIndex;
                    }
                    else
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 2:
                    scalesimple = SetScaleSimple();
                    if (ScalesEbiosv2.UpdateScaleObjectives(scalesimple))
                    {
                        SeletedIndex = ListBoxScales.SelectedIndex;
                        FillComboType(2);
                        ListBoxScales.SelectedIndex = SeletedIndex;
                    }
                    else
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorModifyScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Id 0 is refused with an error. Any other Id is removed from the list of the current
        /// kind, but only after a Yes confirmation.
        /// </summary>
        private void ButtonScaleDelete_Click(object sender, EventArgs e)
        {
            if (int.Parse(GroupDescId.Text) == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorDeleteDefScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_ErrorDeleteDefScaleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult Result = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_WarningDeleteScaleText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2ScalesForm_WarningDeleteScaleTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.Yes)
                {
                    switch (MenuComboTypes.SelectedIndex)
                    {
                        case 0:
                            // The Id comes from the hidden box, that is, the scale last loaded
                            // into the editor, not from the list selection.
                            ScalesEbiosv2.RemoveScaleNeeds(int.Parse(GroupDescId.Text));
                            break;
                        case 1:
                            ScalesEbiosv2.RemoveScaleOpportunities(int.Parse(GroupDescId.Text));
                            break;
                        case 2:
                            ScalesEbiosv2.RemoveScaleObjectives(int.Parse(GroupDescId.Text));
                            break;
                    }
                    // The current index is passed back, so the same kind is relisted without the
                    // removed entry and its default scale is shown.
                    FillComboType(MenuComboTypes.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Calls Load on the Scales object, then rebuilds the list of the current kind from it.
        /// This replaces the editor contents with that kind's default scale.
        /// </summary>
        private void MenuReload_Click(object sender, EventArgs e)
        {
            ScalesEbiosv2.Load();
            // The argument is read before FillComboType clears the combo, so the current kind is
            // kept.
            FillComboType(MenuComboTypes.SelectedIndex);
        }

        /// <summary>
        /// Save is called before Close; Cancel calls only Close.
        /// </summary>
        private void MenuSave_Click(object sender, EventArgs e)
        {
            ScalesEbiosv2.Save();
            Close();
        }

        /// <summary>
        /// Closes without calling Save, so edits made through this form never reach the Scales
        /// object's Save method.
        /// </summary>
        private void MenuCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Labels are reloaded each time the form is activated, so any change to the resource
        /// culture made while it was inactive shows up. Combo captions are not touched here,
        /// because only FillComboType sets them.
        /// </summary>
        private void SettingsE2ScalesForm_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and nests each criterion's grid, text boxes and labels in its
        /// panel. It wires the CheckedChanged, Click, SelectedIndexChanged and Activated handlers,
        /// and places LevelsGB at x 586 beside Criteria on a client area 1167 wide, which
        /// InitializedForm then rearranges. The texts set here are overwritten by LoadLanguage and
        /// FillComboType.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENDANIA.SettingsE2ScalesForm));
            this.tabCriterionI = new System.Windows.Forms.TabPage();
            this.CriterionIEnable = new System.Windows.Forms.CheckBox();
            this.PanelI = new System.Windows.Forms.Panel();
            this.CriterionILevels = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CriterionIDescAsset = new System.Windows.Forms.TextBox();
            this.CriterionIDescFunc = new System.Windows.Forms.TextBox();
            this.CriterionIDescLabel2 = new System.Windows.Forms.Label();
            this.CriterionIDescLabel1 = new System.Windows.Forms.Label();
            this.CriterionIDescLabel3 = new System.Windows.Forms.Label();
            this.CriterionIDescInfo = new System.Windows.Forms.TextBox();
            this.CriterionILabelDisable = new System.Windows.Forms.Label();
            this.ToolStripMenu = new System.Windows.Forms.ToolStrip();
            this.MenuLabel = new System.Windows.Forms.ToolStripLabel();
            this.MenuComboTypes = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCancel = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CriterionCLevels = new System.Windows.Forms.DataGridView();
            this.PanelC = new System.Windows.Forms.Panel();
            this.CriterionCDescAsset = new System.Windows.Forms.TextBox();
            this.CriterionCDescInfo = new System.Windows.Forms.TextBox();
            this.CriterionCDescLabel3 = new System.Windows.Forms.Label();
            this.CriterionCDescLabel1 = new System.Windows.Forms.Label();
            this.CriterionCDescLabel2 = new System.Windows.Forms.Label();
            this.CriterionCDescFunc = new System.Windows.Forms.TextBox();
            this.CriterionDLabelDisable = new System.Windows.Forms.Label();
            this.CriterionDEnable = new System.Windows.Forms.CheckBox();
            this.CriterionCLabelDisable = new System.Windows.Forms.Label();
            this.tabCriterionD = new System.Windows.Forms.TabPage();
            this.PanelD = new System.Windows.Forms.Panel();
            this.CriterionDLevels = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CriterionDDescAsset = new System.Windows.Forms.TextBox();
            this.CriterionDDescInfo = new System.Windows.Forms.TextBox();
            this.CriterionDDescFunc = new System.Windows.Forms.TextBox();
            this.CriterionDDescLabel2 = new System.Windows.Forms.Label();
            this.CriterionDDescLabel3 = new System.Windows.Forms.Label();
            this.CriterionDDescLabel1 = new System.Windows.Forms.Label();
            this.GroupDescId = new System.Windows.Forms.TextBox();
            this.LevelsGB = new System.Windows.Forms.GroupBox();
            this.LevelsDGV = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupDescDesc = new System.Windows.Forms.TextBox();
            this.GroupDescName = new System.Windows.Forms.TextBox();
            this.GroupDescDefaultScale = new System.Windows.Forms.CheckBox();
            this.Criteria = new System.Windows.Forms.TabControl();
            this.tabCriterionC = new System.Windows.Forms.TabPage();
            this.CriterionCEnable = new System.Windows.Forms.CheckBox();
            this.tabCriterionT = new System.Windows.Forms.TabPage();
            this.PanelT = new System.Windows.Forms.Panel();
            this.CriterionTDescLabel3 = new System.Windows.Forms.Label();
            this.CriterionTDescAsset = new System.Windows.Forms.TextBox();
            this.CriterionTDescLabel2 = new System.Windows.Forms.Label();
            this.CriterionTDescFunc = new System.Windows.Forms.TextBox();
            this.CriterionTLevels = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CriterionTDescInfo = new System.Windows.Forms.TextBox();
            this.CriterionTDescLabel1 = new System.Windows.Forms.Label();
            this.CriterionTEnable = new System.Windows.Forms.CheckBox();
            this.CriterionTLabelDisable = new System.Windows.Forms.Label();
            this.GroupDescLabelDesc = new System.Windows.Forms.Label();
            this.GroupDescLabelName = new System.Windows.Forms.Label();
            this.GroupDesc = new System.Windows.Forms.GroupBox();
            this.ButtonScaleModify = new System.Windows.Forms.Button();
            this.ButtonScaleAdd = new System.Windows.Forms.Button();
            this.ButtonScaleDelete = new System.Windows.Forms.Button();
            this.ListBoxScales = new System.Windows.Forms.ListBox();
            this.tabCriterionI.SuspendLayout();
            this.PanelI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionILevels)).BeginInit();
            this.ToolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionCLevels)).BeginInit();
            this.PanelC.SuspendLayout();
            this.tabCriterionD.SuspendLayout();
            this.PanelD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionDLevels)).BeginInit();
            this.LevelsGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelsDGV)).BeginInit();
            this.Criteria.SuspendLayout();
            this.tabCriterionC.SuspendLayout();
            this.tabCriterionT.SuspendLayout();
            this.PanelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionTLevels)).BeginInit();
            this.GroupDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCriterionI
            // 
            this.tabCriterionI.Controls.Add(this.CriterionIEnable);
            this.tabCriterionI.Controls.Add(this.PanelI);
            this.tabCriterionI.Controls.Add(this.CriterionILabelDisable);
            this.tabCriterionI.Location = new System.Drawing.Point(4, 22);
            this.tabCriterionI.Name = "tabCriterionI";
            this.tabCriterionI.Padding = new System.Windows.Forms.Padding(3);
            this.tabCriterionI.Size = new System.Drawing.Size(560, 332);
            this.tabCriterionI.TabIndex = 1;
            this.tabCriterionI.Text = "Intégrité";
            this.tabCriterionI.UseVisualStyleBackColor = true;
            // 
            // CriterionIEnable
            // 
            this.CriterionIEnable.AutoSize = true;
            this.CriterionIEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CriterionIEnable.Location = new System.Drawing.Point(3, 6);
            this.CriterionIEnable.Name = "CriterionIEnable";
            this.CriterionIEnable.Size = new System.Drawing.Size(123, 17);
            this.CriterionIEnable.TabIndex = 0;
            this.CriterionIEnable.Text = "Activation du critère.";
            this.CriterionIEnable.UseVisualStyleBackColor = true;
            this.CriterionIEnable.CheckedChanged += new System.EventHandler(this.CriterionIEnable_CheckedChanged);
            // 
            // PanelI
            // 
            this.PanelI.Controls.Add(this.CriterionILevels);
            this.PanelI.Controls.Add(this.CriterionIDescAsset);
            this.PanelI.Controls.Add(this.CriterionIDescFunc);
            this.PanelI.Controls.Add(this.CriterionIDescLabel2);
            this.PanelI.Controls.Add(this.CriterionIDescLabel1);
            this.PanelI.Controls.Add(this.CriterionIDescLabel3);
            this.PanelI.Controls.Add(this.CriterionIDescInfo);
            this.PanelI.Location = new System.Drawing.Point(3, 26);
            this.PanelI.Name = "PanelI";
            this.PanelI.Size = new System.Drawing.Size(555, 303);
            this.PanelI.TabIndex = 9;
            // 
            // CriterionILevels
            // 
            this.CriterionILevels.AllowUserToAddRows = false;
            this.CriterionILevels.AllowUserToDeleteRows = false;
            this.CriterionILevels.AllowUserToResizeColumns = false;
            this.CriterionILevels.AllowUserToResizeRows = false;
            this.CriterionILevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CriterionILevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CriterionILevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            this.CriterionILevels.EnableHeadersVisualStyles = false;
            this.CriterionILevels.Location = new System.Drawing.Point(4, 171);
            this.CriterionILevels.Name = "CriterionILevels";
            this.CriterionILevels.RowHeadersVisible = false;
            this.CriterionILevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CriterionILevels.Size = new System.Drawing.Size(548, 128);
            this.CriterionILevels.TabIndex = 4;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCheckBoxColumn6.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckBoxColumn6.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn6.Width = 36;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle2;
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
            // CriterionIDescAsset
            // 
            this.CriterionIDescAsset.Location = new System.Drawing.Point(72, 3);
            this.CriterionIDescAsset.Multiline = true;
            this.CriterionIDescAsset.Name = "CriterionIDescAsset";
            this.CriterionIDescAsset.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionIDescAsset.Size = new System.Drawing.Size(480, 60);
            this.CriterionIDescAsset.TabIndex = 1;
            // 
            // CriterionIDescFunc
            // 
            this.CriterionIDescFunc.Location = new System.Drawing.Point(72, 69);
            this.CriterionIDescFunc.Multiline = true;
            this.CriterionIDescFunc.Name = "CriterionIDescFunc";
            this.CriterionIDescFunc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionIDescFunc.Size = new System.Drawing.Size(480, 45);
            this.CriterionIDescFunc.TabIndex = 2;
            // 
            // CriterionIDescLabel2
            // 
            this.CriterionIDescLabel2.AutoSize = true;
            this.CriterionIDescLabel2.Location = new System.Drawing.Point(1, 72);
            this.CriterionIDescLabel2.Name = "CriterionIDescLabel2";
            this.CriterionIDescLabel2.Size = new System.Drawing.Size(54, 13);
            this.CriterionIDescLabel2.TabIndex = 6;
            this.CriterionIDescLabel2.Text = "Fonction :";
            // 
            // CriterionIDescLabel1
            // 
            this.CriterionIDescLabel1.AutoSize = true;
            this.CriterionIDescLabel1.Location = new System.Drawing.Point(1, 6);
            this.CriterionIDescLabel1.Name = "CriterionIDescLabel1";
            this.CriterionIDescLabel1.Size = new System.Drawing.Size(66, 13);
            this.CriterionIDescLabel1.TabIndex = 5;
            this.CriterionIDescLabel1.Text = "Description :";
            // 
            // CriterionIDescLabel3
            // 
            this.CriterionIDescLabel3.AutoSize = true;
            this.CriterionIDescLabel3.Location = new System.Drawing.Point(1, 123);
            this.CriterionIDescLabel3.Name = "CriterionIDescLabel3";
            this.CriterionIDescLabel3.Size = new System.Drawing.Size(65, 13);
            this.CriterionIDescLabel3.TabIndex = 7;
            this.CriterionIDescLabel3.Text = "Information :";
            // 
            // CriterionIDescInfo
            // 
            this.CriterionIDescInfo.Location = new System.Drawing.Point(72, 120);
            this.CriterionIDescInfo.Multiline = true;
            this.CriterionIDescInfo.Name = "CriterionIDescInfo";
            this.CriterionIDescInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionIDescInfo.Size = new System.Drawing.Size(480, 45);
            this.CriterionIDescInfo.TabIndex = 3;
            // 
            // CriterionILabelDisable
            // 
            this.CriterionILabelDisable.AutoSize = true;
            this.CriterionILabelDisable.Location = new System.Drawing.Point(187, 160);
            this.CriterionILabelDisable.Name = "CriterionILabelDisable";
            this.CriterionILabelDisable.Size = new System.Drawing.Size(186, 13);
            this.CriterionILabelDisable.TabIndex = 10;
            this.CriterionILabelDisable.Text = "Le critère de sécurité n\'est pas activé.";
            // 
            // ToolStripMenu
            // 
            this.ToolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLabel,
            this.MenuComboTypes,
            this.toolStripSeparator3,
            this.MenuReload,
            this.toolStripSeparator1,
            this.MenuSave,
            this.toolStripSeparator2,
            this.MenuCancel});
            this.ToolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.ToolStripMenu.Name = "ToolStripMenu";
            this.ToolStripMenu.Size = new System.Drawing.Size(1167, 25);
            this.ToolStripMenu.TabIndex = 0;
            this.ToolStripMenu.Text = "toolStrip1";
            // 
            // MenuLabel
            // 
            this.MenuLabel.Name = "MenuLabel";
            this.MenuLabel.Size = new System.Drawing.Size(47, 22);
            this.MenuLabel.Text = "Echelle :";
            // 
            // MenuComboTypes
            // 
            this.MenuComboTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuComboTypes.Name = "MenuComboTypes";
            this.MenuComboTypes.Size = new System.Drawing.Size(165, 25);
            this.MenuComboTypes.SelectedIndexChanged += new System.EventHandler(this.MenuComboTypes_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuReload
            // 
            this.MenuReload.AutoSize = false;
            this.MenuReload.Image = global::ZENDANIA.Properties.Resources.Button_Reload;
            this.MenuReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuReload.Name = "MenuReload";
            this.MenuReload.Size = new System.Drawing.Size(120, 22);
            this.MenuReload.Text = "Recharger";
            this.MenuReload.Click += new System.EventHandler(this.MenuReload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuSave
            // 
            this.MenuSave.AutoSize = false;
            this.MenuSave.Image = global::ZENDANIA.Properties.Resources.Button_Save;
            this.MenuSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuSave.Name = "MenuSave";
            this.MenuSave.Size = new System.Drawing.Size(120, 22);
            this.MenuSave.Text = "Enregistrer";
            this.MenuSave.Click += new System.EventHandler(this.MenuSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuCancel
            // 
            this.MenuCancel.AutoSize = false;
            this.MenuCancel.Image = global::ZENDANIA.Properties.Resources.Button_Cancel;
            this.MenuCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuCancel.Name = "MenuCancel";
            this.MenuCancel.Size = new System.Drawing.Size(120, 22);
            this.MenuCancel.Text = "Annuler";
            this.MenuCancel.Click += new System.EventHandler(this.MenuCancel_Click);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCheckBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumn2.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn2.Width = 36;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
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
            // CriterionCLevels
            // 
            this.CriterionCLevels.AllowUserToAddRows = false;
            this.CriterionCLevels.AllowUserToDeleteRows = false;
            this.CriterionCLevels.AllowUserToResizeColumns = false;
            this.CriterionCLevels.AllowUserToResizeRows = false;
            this.CriterionCLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CriterionCLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CriterionCLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.CriterionCLevels.EnableHeadersVisualStyles = false;
            this.CriterionCLevels.Location = new System.Drawing.Point(4, 171);
            this.CriterionCLevels.Name = "CriterionCLevels";
            this.CriterionCLevels.RowHeadersVisible = false;
            this.CriterionCLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CriterionCLevels.Size = new System.Drawing.Size(548, 128);
            this.CriterionCLevels.TabIndex = 4;
            // 
            // PanelC
            // 
            this.PanelC.Controls.Add(this.CriterionCLevels);
            this.PanelC.Controls.Add(this.CriterionCDescAsset);
            this.PanelC.Controls.Add(this.CriterionCDescInfo);
            this.PanelC.Controls.Add(this.CriterionCDescLabel3);
            this.PanelC.Controls.Add(this.CriterionCDescLabel1);
            this.PanelC.Controls.Add(this.CriterionCDescLabel2);
            this.PanelC.Controls.Add(this.CriterionCDescFunc);
            this.PanelC.Location = new System.Drawing.Point(3, 26);
            this.PanelC.Name = "PanelC";
            this.PanelC.Size = new System.Drawing.Size(555, 303);
            this.PanelC.TabIndex = 11;
            // 
            // CriterionCDescAsset
            // 
            this.CriterionCDescAsset.Location = new System.Drawing.Point(72, 3);
            this.CriterionCDescAsset.Multiline = true;
            this.CriterionCDescAsset.Name = "CriterionCDescAsset";
            this.CriterionCDescAsset.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionCDescAsset.Size = new System.Drawing.Size(480, 60);
            this.CriterionCDescAsset.TabIndex = 1;
            // 
            // CriterionCDescInfo
            // 
            this.CriterionCDescInfo.Location = new System.Drawing.Point(72, 120);
            this.CriterionCDescInfo.Multiline = true;
            this.CriterionCDescInfo.Name = "CriterionCDescInfo";
            this.CriterionCDescInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionCDescInfo.Size = new System.Drawing.Size(480, 45);
            this.CriterionCDescInfo.TabIndex = 3;
            // 
            // CriterionCDescLabel3
            // 
            this.CriterionCDescLabel3.AutoSize = true;
            this.CriterionCDescLabel3.Location = new System.Drawing.Point(1, 123);
            this.CriterionCDescLabel3.Name = "CriterionCDescLabel3";
            this.CriterionCDescLabel3.Size = new System.Drawing.Size(65, 13);
            this.CriterionCDescLabel3.TabIndex = 11;
            this.CriterionCDescLabel3.Text = "Information :";
            // 
            // CriterionCDescLabel1
            // 
            this.CriterionCDescLabel1.AutoSize = true;
            this.CriterionCDescLabel1.Location = new System.Drawing.Point(1, 6);
            this.CriterionCDescLabel1.Name = "CriterionCDescLabel1";
            this.CriterionCDescLabel1.Size = new System.Drawing.Size(66, 13);
            this.CriterionCDescLabel1.TabIndex = 4;
            this.CriterionCDescLabel1.Text = "Description :";
            // 
            // CriterionCDescLabel2
            // 
            this.CriterionCDescLabel2.AutoSize = true;
            this.CriterionCDescLabel2.Location = new System.Drawing.Point(1, 72);
            this.CriterionCDescLabel2.Name = "CriterionCDescLabel2";
            this.CriterionCDescLabel2.Size = new System.Drawing.Size(54, 13);
            this.CriterionCDescLabel2.TabIndex = 12;
            this.CriterionCDescLabel2.Text = "Fonction :";
            // 
            // CriterionCDescFunc
            // 
            this.CriterionCDescFunc.Location = new System.Drawing.Point(72, 69);
            this.CriterionCDescFunc.Multiline = true;
            this.CriterionCDescFunc.Name = "CriterionCDescFunc";
            this.CriterionCDescFunc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionCDescFunc.Size = new System.Drawing.Size(480, 45);
            this.CriterionCDescFunc.TabIndex = 2;
            // 
            // CriterionDLabelDisable
            // 
            this.CriterionDLabelDisable.AutoSize = true;
            this.CriterionDLabelDisable.Location = new System.Drawing.Point(187, 160);
            this.CriterionDLabelDisable.Name = "CriterionDLabelDisable";
            this.CriterionDLabelDisable.Size = new System.Drawing.Size(186, 13);
            this.CriterionDLabelDisable.TabIndex = 1;
            this.CriterionDLabelDisable.Text = "Le critère de sécurité n\'est pas activé.";
            // 
            // CriterionDEnable
            // 
            this.CriterionDEnable.AutoSize = true;
            this.CriterionDEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CriterionDEnable.Location = new System.Drawing.Point(3, 6);
            this.CriterionDEnable.Name = "CriterionDEnable";
            this.CriterionDEnable.Size = new System.Drawing.Size(123, 17);
            this.CriterionDEnable.TabIndex = 0;
            this.CriterionDEnable.Text = "Activation du critère.";
            this.CriterionDEnable.UseVisualStyleBackColor = true;
            this.CriterionDEnable.CheckedChanged += new System.EventHandler(this.CriterionDEnable_CheckedChanged);
            // 
            // CriterionCLabelDisable
            // 
            this.CriterionCLabelDisable.AutoSize = true;
            this.CriterionCLabelDisable.Location = new System.Drawing.Point(187, 160);
            this.CriterionCLabelDisable.Name = "CriterionCLabelDisable";
            this.CriterionCLabelDisable.Size = new System.Drawing.Size(186, 13);
            this.CriterionCLabelDisable.TabIndex = 12;
            this.CriterionCLabelDisable.Text = "Le critère de sécurité n\'est pas activé.";
            // 
            // tabCriterionD
            // 
            this.tabCriterionD.Controls.Add(this.PanelD);
            this.tabCriterionD.Controls.Add(this.CriterionDEnable);
            this.tabCriterionD.Controls.Add(this.CriterionDLabelDisable);
            this.tabCriterionD.Location = new System.Drawing.Point(4, 22);
            this.tabCriterionD.Name = "tabCriterionD";
            this.tabCriterionD.Padding = new System.Windows.Forms.Padding(3);
            this.tabCriterionD.Size = new System.Drawing.Size(560, 332);
            this.tabCriterionD.TabIndex = 0;
            this.tabCriterionD.Text = "Disponibilité";
            this.tabCriterionD.UseVisualStyleBackColor = true;
            // 
            // PanelD
            // 
            this.PanelD.Controls.Add(this.CriterionDLevels);
            this.PanelD.Controls.Add(this.CriterionDDescAsset);
            this.PanelD.Controls.Add(this.CriterionDDescInfo);
            this.PanelD.Controls.Add(this.CriterionDDescFunc);
            this.PanelD.Controls.Add(this.CriterionDDescLabel2);
            this.PanelD.Controls.Add(this.CriterionDDescLabel3);
            this.PanelD.Controls.Add(this.CriterionDDescLabel1);
            this.PanelD.Location = new System.Drawing.Point(3, 26);
            this.PanelD.Name = "PanelD";
            this.PanelD.Size = new System.Drawing.Size(555, 303);
            this.PanelD.TabIndex = 8;
            // 
            // CriterionDLevels
            // 
            this.CriterionDLevels.AllowUserToAddRows = false;
            this.CriterionDLevels.AllowUserToDeleteRows = false;
            this.CriterionDLevels.AllowUserToResizeColumns = false;
            this.CriterionDLevels.AllowUserToResizeRows = false;
            this.CriterionDLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CriterionDLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CriterionDLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.CriterionDLevels.EnableHeadersVisualStyles = false;
            this.CriterionDLevels.Location = new System.Drawing.Point(4, 171);
            this.CriterionDLevels.Name = "CriterionDLevels";
            this.CriterionDLevels.RowHeadersVisible = false;
            this.CriterionDLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CriterionDLevels.Size = new System.Drawing.Size(548, 128);
            this.CriterionDLevels.TabIndex = 3;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 36;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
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
            // CriterionDDescAsset
            // 
            this.CriterionDDescAsset.Location = new System.Drawing.Point(72, 3);
            this.CriterionDDescAsset.Multiline = true;
            this.CriterionDDescAsset.Name = "CriterionDDescAsset";
            this.CriterionDDescAsset.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionDDescAsset.Size = new System.Drawing.Size(480, 60);
            this.CriterionDDescAsset.TabIndex = 0;
            // 
            // CriterionDDescInfo
            // 
            this.CriterionDDescInfo.Location = new System.Drawing.Point(72, 120);
            this.CriterionDDescInfo.Multiline = true;
            this.CriterionDDescInfo.Name = "CriterionDDescInfo";
            this.CriterionDDescInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionDDescInfo.Size = new System.Drawing.Size(480, 45);
            this.CriterionDDescInfo.TabIndex = 2;
            // 
            // CriterionDDescFunc
            // 
            this.CriterionDDescFunc.Location = new System.Drawing.Point(72, 69);
            this.CriterionDDescFunc.Multiline = true;
            this.CriterionDDescFunc.Name = "CriterionDDescFunc";
            this.CriterionDDescFunc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionDDescFunc.Size = new System.Drawing.Size(480, 45);
            this.CriterionDDescFunc.TabIndex = 1;
            // 
            // CriterionDDescLabel2
            // 
            this.CriterionDDescLabel2.AutoSize = true;
            this.CriterionDDescLabel2.Location = new System.Drawing.Point(1, 72);
            this.CriterionDDescLabel2.Name = "CriterionDDescLabel2";
            this.CriterionDDescLabel2.Size = new System.Drawing.Size(54, 13);
            this.CriterionDDescLabel2.TabIndex = 12;
            this.CriterionDDescLabel2.Text = "Fonction :";
            // 
            // CriterionDDescLabel3
            // 
            this.CriterionDDescLabel3.AutoSize = true;
            this.CriterionDDescLabel3.Location = new System.Drawing.Point(1, 123);
            this.CriterionDDescLabel3.Name = "CriterionDDescLabel3";
            this.CriterionDDescLabel3.Size = new System.Drawing.Size(65, 13);
            this.CriterionDDescLabel3.TabIndex = 11;
            this.CriterionDDescLabel3.Text = "Information :";
            // 
            // CriterionDDescLabel1
            // 
            this.CriterionDDescLabel1.AutoSize = true;
            this.CriterionDDescLabel1.Location = new System.Drawing.Point(1, 6);
            this.CriterionDDescLabel1.Name = "CriterionDDescLabel1";
            this.CriterionDDescLabel1.Size = new System.Drawing.Size(66, 13);
            this.CriterionDDescLabel1.TabIndex = 4;
            this.CriterionDDescLabel1.Text = "Description :";
            // 
            // GroupDescId
            // 
            this.GroupDescId.Location = new System.Drawing.Point(9, 75);
            this.GroupDescId.Name = "GroupDescId";
            this.GroupDescId.ReadOnly = true;
            this.GroupDescId.Size = new System.Drawing.Size(59, 20);
            this.GroupDescId.TabIndex = 6;
            this.GroupDescId.Visible = false;
            // 
            // LevelsGB
            // 
            this.LevelsGB.Controls.Add(this.LevelsDGV);
            this.LevelsGB.Location = new System.Drawing.Point(586, 268);
            this.LevelsGB.Name = "LevelsGB";
            this.LevelsGB.Size = new System.Drawing.Size(568, 153);
            this.LevelsGB.TabIndex = 4;
            this.LevelsGB.TabStop = false;
            this.LevelsGB.Text = "Niveaux :";
            // 
            // LevelsDGV
            // 
            this.LevelsDGV.AllowUserToAddRows = false;
            this.LevelsDGV.AllowUserToDeleteRows = false;
            this.LevelsDGV.AllowUserToResizeColumns = false;
            this.LevelsDGV.AllowUserToResizeRows = false;
            this.LevelsDGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LevelsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LevelsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.LevelsDGV.EnableHeadersVisualStyles = false;
            this.LevelsDGV.Location = new System.Drawing.Point(10, 19);
            this.LevelsDGV.Name = "LevelsDGV";
            this.LevelsDGV.RowHeadersVisible = false;
            this.LevelsDGV.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LevelsDGV.Size = new System.Drawing.Size(548, 128);
            this.LevelsDGV.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCheckBoxColumn5.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewCheckBoxColumn5.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn5.Width = 36;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle8;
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
            // GroupDescDesc
            // 
            this.GroupDescDesc.Location = new System.Drawing.Point(78, 45);
            this.GroupDescDesc.Multiline = true;
            this.GroupDescDesc.Name = "GroupDescDesc";
            this.GroupDescDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GroupDescDesc.Size = new System.Drawing.Size(484, 60);
            this.GroupDescDesc.TabIndex = 1;
            // 
            // GroupDescName
            // 
            this.GroupDescName.Location = new System.Drawing.Point(78, 19);
            this.GroupDescName.Name = "GroupDescName";
            this.GroupDescName.Size = new System.Drawing.Size(484, 20);
            this.GroupDescName.TabIndex = 0;
            // 
            // GroupDescDefaultScale
            // 
            this.GroupDescDefaultScale.AutoSize = true;
            this.GroupDescDefaultScale.Location = new System.Drawing.Point(9, 111);
            this.GroupDescDefaultScale.Name = "GroupDescDefaultScale";
            this.GroupDescDefaultScale.Size = new System.Drawing.Size(261, 17);
            this.GroupDescDefaultScale.TabIndex = 2;
            this.GroupDescDefaultScale.Text = "Définir cette échelle en tant qu\'échelle par défaut.";
            this.GroupDescDefaultScale.UseVisualStyleBackColor = true;
            // 
            // Criteria
            // 
            this.Criteria.Controls.Add(this.tabCriterionD);
            this.Criteria.Controls.Add(this.tabCriterionI);
            this.Criteria.Controls.Add(this.tabCriterionC);
            this.Criteria.Controls.Add(this.tabCriterionT);
            this.Criteria.ItemSize = new System.Drawing.Size(96, 18);
            this.Criteria.Location = new System.Drawing.Point(12, 268);
            this.Criteria.Name = "Criteria";
            this.Criteria.SelectedIndex = 0;
            this.Criteria.Size = new System.Drawing.Size(568, 358);
            this.Criteria.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Criteria.TabIndex = 3;
            // 
            // tabCriterionC
            // 
            this.tabCriterionC.Controls.Add(this.CriterionCEnable);
            this.tabCriterionC.Controls.Add(this.PanelC);
            this.tabCriterionC.Controls.Add(this.CriterionCLabelDisable);
            this.tabCriterionC.Location = new System.Drawing.Point(4, 22);
            this.tabCriterionC.Name = "tabCriterionC";
            this.tabCriterionC.Padding = new System.Windows.Forms.Padding(3);
            this.tabCriterionC.Size = new System.Drawing.Size(560, 332);
            this.tabCriterionC.TabIndex = 2;
            this.tabCriterionC.Text = "Confidentialité";
            this.tabCriterionC.UseVisualStyleBackColor = true;
            // 
            // CriterionCEnable
            // 
            this.CriterionCEnable.AutoSize = true;
            this.CriterionCEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CriterionCEnable.Location = new System.Drawing.Point(3, 6);
            this.CriterionCEnable.Name = "CriterionCEnable";
            this.CriterionCEnable.Size = new System.Drawing.Size(123, 17);
            this.CriterionCEnable.TabIndex = 0;
            this.CriterionCEnable.Text = "Activation du critère.";
            this.CriterionCEnable.UseVisualStyleBackColor = true;
            this.CriterionCEnable.CheckedChanged += new System.EventHandler(this.CriterionCEnable_CheckedChanged);
            // 
            // tabCriterionT
            // 
            this.tabCriterionT.Controls.Add(this.PanelT);
            this.tabCriterionT.Controls.Add(this.CriterionTEnable);
            this.tabCriterionT.Controls.Add(this.CriterionTLabelDisable);
            this.tabCriterionT.Location = new System.Drawing.Point(4, 22);
            this.tabCriterionT.Name = "tabCriterionT";
            this.tabCriterionT.Size = new System.Drawing.Size(560, 332);
            this.tabCriterionT.TabIndex = 3;
            this.tabCriterionT.Text = "Traçabilité";
            this.tabCriterionT.UseVisualStyleBackColor = true;
            // 
            // PanelT
            // 
            this.PanelT.Controls.Add(this.CriterionTDescLabel3);
            this.PanelT.Controls.Add(this.CriterionTDescAsset);
            this.PanelT.Controls.Add(this.CriterionTDescLabel2);
            this.PanelT.Controls.Add(this.CriterionTDescFunc);
            this.PanelT.Controls.Add(this.CriterionTLevels);
            this.PanelT.Controls.Add(this.CriterionTDescInfo);
            this.PanelT.Controls.Add(this.CriterionTDescLabel1);
            this.PanelT.Location = new System.Drawing.Point(3, 26);
            this.PanelT.Name = "PanelT";
            this.PanelT.Size = new System.Drawing.Size(555, 303);
            this.PanelT.TabIndex = 10;
            // 
            // CriterionTDescLabel3
            // 
            this.CriterionTDescLabel3.AutoSize = true;
            this.CriterionTDescLabel3.Location = new System.Drawing.Point(1, 123);
            this.CriterionTDescLabel3.Name = "CriterionTDescLabel3";
            this.CriterionTDescLabel3.Size = new System.Drawing.Size(65, 13);
            this.CriterionTDescLabel3.TabIndex = 11;
            this.CriterionTDescLabel3.Text = "Information :";
            // 
            // CriterionTDescAsset
            // 
            this.CriterionTDescAsset.Location = new System.Drawing.Point(72, 3);
            this.CriterionTDescAsset.Multiline = true;
            this.CriterionTDescAsset.Name = "CriterionTDescAsset";
            this.CriterionTDescAsset.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionTDescAsset.Size = new System.Drawing.Size(480, 60);
            this.CriterionTDescAsset.TabIndex = 1;
            // 
            // CriterionTDescLabel2
            // 
            this.CriterionTDescLabel2.AutoSize = true;
            this.CriterionTDescLabel2.Location = new System.Drawing.Point(1, 72);
            this.CriterionTDescLabel2.Name = "CriterionTDescLabel2";
            this.CriterionTDescLabel2.Size = new System.Drawing.Size(54, 13);
            this.CriterionTDescLabel2.TabIndex = 12;
            this.CriterionTDescLabel2.Text = "Fonction :";
            // 
            // CriterionTDescFunc
            // 
            this.CriterionTDescFunc.Location = new System.Drawing.Point(72, 69);
            this.CriterionTDescFunc.Multiline = true;
            this.CriterionTDescFunc.Name = "CriterionTDescFunc";
            this.CriterionTDescFunc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionTDescFunc.Size = new System.Drawing.Size(480, 45);
            this.CriterionTDescFunc.TabIndex = 2;
            // 
            // CriterionTLevels
            // 
            this.CriterionTLevels.AllowUserToAddRows = false;
            this.CriterionTLevels.AllowUserToDeleteRows = false;
            this.CriterionTLevels.AllowUserToResizeColumns = false;
            this.CriterionTLevels.AllowUserToResizeRows = false;
            this.CriterionTLevels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CriterionTLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CriterionTLevels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.CriterionTLevels.EnableHeadersVisualStyles = false;
            this.CriterionTLevels.Location = new System.Drawing.Point(4, 171);
            this.CriterionTLevels.Name = "CriterionTLevels";
            this.CriterionTLevels.RowHeadersVisible = false;
            this.CriterionTLevels.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CriterionTLevels.Size = new System.Drawing.Size(548, 128);
            this.CriterionTLevels.TabIndex = 4;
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
            // CriterionTDescInfo
            // 
            this.CriterionTDescInfo.Location = new System.Drawing.Point(72, 120);
            this.CriterionTDescInfo.Multiline = true;
            this.CriterionTDescInfo.Name = "CriterionTDescInfo";
            this.CriterionTDescInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CriterionTDescInfo.Size = new System.Drawing.Size(480, 45);
            this.CriterionTDescInfo.TabIndex = 3;
            // 
            // CriterionTDescLabel1
            // 
            this.CriterionTDescLabel1.AutoSize = true;
            this.CriterionTDescLabel1.Location = new System.Drawing.Point(1, 6);
            this.CriterionTDescLabel1.Name = "CriterionTDescLabel1";
            this.CriterionTDescLabel1.Size = new System.Drawing.Size(66, 13);
            this.CriterionTDescLabel1.TabIndex = 4;
            this.CriterionTDescLabel1.Text = "Description :";
            // 
            // CriterionTEnable
            // 
            this.CriterionTEnable.AutoSize = true;
            this.CriterionTEnable.Cursor = System.Windows.Forms.Cursors.Default;
            this.CriterionTEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CriterionTEnable.Location = new System.Drawing.Point(3, 6);
            this.CriterionTEnable.Name = "CriterionTEnable";
            this.CriterionTEnable.Size = new System.Drawing.Size(123, 17);
            this.CriterionTEnable.TabIndex = 0;
            this.CriterionTEnable.Text = "Activation du critère.";
            this.CriterionTEnable.UseVisualStyleBackColor = true;
            this.CriterionTEnable.CheckedChanged += new System.EventHandler(this.CriterionTEnable_CheckedChanged);
            // 
            // CriterionTLabelDisable
            // 
            this.CriterionTLabelDisable.AutoSize = true;
            this.CriterionTLabelDisable.Location = new System.Drawing.Point(187, 160);
            this.CriterionTLabelDisable.Name = "CriterionTLabelDisable";
            this.CriterionTLabelDisable.Size = new System.Drawing.Size(186, 13);
            this.CriterionTLabelDisable.TabIndex = 2;
            this.CriterionTLabelDisable.Text = "Le critère de sécurité n\'est pas activé.";
            // 
            // GroupDescLabelDesc
            // 
            this.GroupDescLabelDesc.AutoSize = true;
            this.GroupDescLabelDesc.Location = new System.Drawing.Point(6, 48);
            this.GroupDescLabelDesc.Name = "GroupDescLabelDesc";
            this.GroupDescLabelDesc.Size = new System.Drawing.Size(66, 13);
            this.GroupDescLabelDesc.TabIndex = 1;
            this.GroupDescLabelDesc.Text = "Description :";
            // 
            // GroupDescLabelName
            // 
            this.GroupDescLabelName.AutoSize = true;
            this.GroupDescLabelName.Location = new System.Drawing.Point(6, 22);
            this.GroupDescLabelName.Name = "GroupDescLabelName";
            this.GroupDescLabelName.Size = new System.Drawing.Size(35, 13);
            this.GroupDescLabelName.TabIndex = 0;
            this.GroupDescLabelName.Text = "Nom :";
            // 
            // GroupDesc
            // 
            this.GroupDesc.Controls.Add(this.GroupDescId);
            this.GroupDesc.Controls.Add(this.GroupDescDesc);
            this.GroupDesc.Controls.Add(this.GroupDescName);
            this.GroupDesc.Controls.Add(this.GroupDescDefaultScale);
            this.GroupDesc.Controls.Add(this.GroupDescLabelDesc);
            this.GroupDesc.Controls.Add(this.GroupDescLabelName);
            this.GroupDesc.Location = new System.Drawing.Point(12, 130);
            this.GroupDesc.Name = "GroupDesc";
            this.GroupDesc.Size = new System.Drawing.Size(568, 132);
            this.GroupDesc.TabIndex = 2;
            this.GroupDesc.TabStop = false;
            this.GroupDesc.Text = "Description de l\'échelle";
            // 
            // ButtonScaleModify
            // 
            this.ButtonScaleModify.Location = new System.Drawing.Point(338, 71);
            this.ButtonScaleModify.Name = "ButtonScaleModify";
            this.ButtonScaleModify.Size = new System.Drawing.Size(242, 23);
            this.ButtonScaleModify.TabIndex = 6;
            this.ButtonScaleModify.Text = "Modifier l\'échelle ci-dessous";
            this.ButtonScaleModify.UseVisualStyleBackColor = true;
            this.ButtonScaleModify.Click += new System.EventHandler(this.ButtonScaleModify_Click);
            // 
            // ButtonScaleAdd
            // 
            this.ButtonScaleAdd.Location = new System.Drawing.Point(338, 42);
            this.ButtonScaleAdd.Name = "ButtonScaleAdd";
            this.ButtonScaleAdd.Size = new System.Drawing.Size(242, 23);
            this.ButtonScaleAdd.TabIndex = 5;
            this.ButtonScaleAdd.Text = "Ajouter l\'échelle ci-dessous";
            this.ButtonScaleAdd.UseVisualStyleBackColor = true;
            this.ButtonScaleAdd.Click += new System.EventHandler(this.ButtonScaleAdd_Click);
            // 
            // ButtonScaleDelete
            // 
            this.ButtonScaleDelete.Location = new System.Drawing.Point(338, 100);
            this.ButtonScaleDelete.Name = "ButtonScaleDelete";
            this.ButtonScaleDelete.Size = new System.Drawing.Size(242, 23);
            this.ButtonScaleDelete.TabIndex = 7;
            this.ButtonScaleDelete.Text = "Supprimer l\'échelle sélectionnée";
            this.ButtonScaleDelete.UseVisualStyleBackColor = true;
            this.ButtonScaleDelete.Click += new System.EventHandler(this.ButtonScaleDelete_Click);
            // 
            // ListBoxScales
            // 
            this.ListBoxScales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxScales.FormattingEnabled = true;
            this.ListBoxScales.Location = new System.Drawing.Point(12, 42);
            this.ListBoxScales.Name = "ListBoxScales";
            this.ListBoxScales.Size = new System.Drawing.Size(320, 82);
            this.ListBoxScales.TabIndex = 1;
            this.ListBoxScales.SelectedIndexChanged += new System.EventHandler(this.ListBoxScales_SelectedIndexChanged);
            // 
            // SettingsE2ScalesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 632);
            this.Controls.Add(this.ToolStripMenu);
            this.Controls.Add(this.LevelsGB);
            this.Controls.Add(this.Criteria);
            this.Controls.Add(this.GroupDesc);
            this.Controls.Add(this.ButtonScaleModify);
            this.Controls.Add(this.ButtonScaleAdd);
            this.Controls.Add(this.ButtonScaleDelete);
            this.Controls.Add(this.ListBoxScales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsE2ScalesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsE2ScalesForm";
            this.Activated += new System.EventHandler(this.SettingsE2ScalesForm_Activated);
            this.tabCriterionI.ResumeLayout(false);
            this.tabCriterionI.PerformLayout();
            this.PanelI.ResumeLayout(false);
            this.PanelI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionILevels)).EndInit();
            this.ToolStripMenu.ResumeLayout(false);
            this.ToolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionCLevels)).EndInit();
            this.PanelC.ResumeLayout(false);
            this.PanelC.PerformLayout();
            this.tabCriterionD.ResumeLayout(false);
            this.tabCriterionD.PerformLayout();
            this.PanelD.ResumeLayout(false);
            this.PanelD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionDLevels)).EndInit();
            this.LevelsGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LevelsDGV)).EndInit();
            this.Criteria.ResumeLayout(false);
            this.tabCriterionC.ResumeLayout(false);
            this.tabCriterionC.PerformLayout();
            this.tabCriterionT.ResumeLayout(false);
            this.tabCriterionT.PerformLayout();
            this.PanelT.ResumeLayout(false);
            this.PanelT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CriterionTLevels)).EndInit();
            this.GroupDesc.ResumeLayout(false);
            this.GroupDesc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
