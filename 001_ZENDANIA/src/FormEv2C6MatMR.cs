/*
 * Shows a grid that crosses the risks and measures of the caller's RAEbiosv2 data: one row per
 * risk and one column per measure. Each cell holds the highest coverage level at which that risk
 * lists the measure. The constructor builds everything at once through FillMatrix, which creates
 * the rows and columns, sizes the window to them, fills each risk row, then colours each measure's
 * heading cell. Risk cells are coloured by comparing the risk's score with its best coverage, and
 * heading cells by whether any risk uses the measure. The OK button and the Escape key close the
 * window.
 */
using System;
using System.Runtime;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;

using LibCore;
using LibE2DAO = LibE2.DAO;

namespace ZENDANIA
{
    public partial class FormEv2C6MatMR : Form
    {
        /// <summary>
        /// Texts come from the ZENDANIA.Language resources of this assembly, looked up for the current
        /// UI culture.
        /// </summary>
        private System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Caller whose RAEbiosv2 supplies the Risks and Measures lists. It must be set before
        /// FillMatrix runs, because every building step reads the lists through it.
        /// </summary>
        private SRAEv2Form MyParent;

        #region Constructors

        public FormEv2C6MatMR(SRAEv2Form FormCaller)
        {
            InitializeComponent();

            this.MyParent = FormCaller;

            // UpdateLanguage sets a plain title first. UpdateForm, called from FillMatrix, then
            // replaces it with a title that also carries the row and column counts.
            this.UpdateLanguage();
            this.FillMatrix();
        }

        #endregion
        #region Methods

        #region General

        private void UpdateLanguage()
        {
            this.Text = string.Format("{0} {1}", this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_TitlePart1"), this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_TitlePart2"));
            this.ButtonOK.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_ButtonOK");
        }

        #endregion
        #region Matrix

        /// <summary>
        /// Builds the grid layout. Column 0 is the hidden Ids column and column 1 the Risks column.
        /// Each further column is one measure, named Measure plus its Id, in the order of Measures.
        /// The grid's column headers are turned off, so row 0 serves as the heading row, and rows 1
        /// to N hold the risks in list order.
        /// </summary>
        private void CreateMatrix()
        {
            // Removes any earlier columns so the layout matches the current Measures list.
            this.Matrix.Columns.Clear();

            //Id
            DataGridViewTextBoxColumn cId = new DataGridViewTextBoxColumn();
            {
                cId.Name = "Ids";
                cId.HeaderText = "Ids";
                cId.Visible = false;
            }
            this.Matrix.Columns.Add(cId);

            //Risk
            DataGridViewTextBoxColumn cRsk = new DataGridViewTextBoxColumn();
            {
                cRsk.Name = "Risks";
                cRsk.HeaderText = @"R\M";
                cRsk.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                cRsk.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;
                cRsk.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
                cRsk.ReadOnly = true;
            }
            this.Matrix.Columns.Add(cRsk);

            //Objectives
            foreach (LibE2DAO.cObjective Item in this.MyParent.RAEbiosv2.Measures)
            {
                DataGridViewTextBoxColumn cObj = new DataGridViewTextBoxColumn();
                {
                    // The Measure{Id} name is the key that the heading loop below and FillRow use
                    // to find a measure's column. It must keep the same format everywhere it is
                    // built.
                    cObj.Name         = string.Format("Measure{0}", Item.Id.ToString());
                    cObj.HeaderText   = Item.Code;
                    cObj.ToolTipText  = string.Format("[{0}] {1}", Item.Code, Item.Name);
                    cObj.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    cObj.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayLight;
                    cObj.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                this.Matrix.Columns.Add(cObj);
            }

            //Label Objectives and Risks
            this.Matrix.Rows.Add(this.MyParent.RAEbiosv2.Risks.Count + 1);
            // Rows.Add above created row 0 plus one row per risk. Row 0 gets Id -1 so it never
            // matches a risk, and it holds the measure codes as headings.
            this.Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();
            this.Matrix.Rows[0].Cells["Risks"].Value = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_Tab");
            foreach (LibE2DAO.cObjective Item in this.MyParent.RAEbiosv2.Measures)
            {
                this.Matrix.Rows[0].Cells[string.Format("Measure{0}", Item.Id.ToString())].Value            = Item.Code;
                this.Matrix.Rows[0].Cells[string.Format("Measure{0}", Item.Id.ToString())].ToolTipText     = string.Format("[{0}] {1}", Item.Code, Item.Name);
                this.Matrix.Rows[0].Cells[string.Format("Measure{0}", Item.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
                this.Matrix.Rows[0].Cells[string.Format("Measure{0}", Item.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
            }
            // Keeps the heading row out of editing; the whole grid is also made read-only at the
            // end.
            this.Matrix.Rows[0].ReadOnly = true;

            //Pre-filling
            int OffsetRow = 1;
            // Row OffsetRow holds the risk at list index OffsetRow-1, so with three risks rows 1,
            // 2 and 3 get them. The Id stored in Ids is what FillRow and GetRowCoverage parse back
            // to find the risk.
            foreach(LibE2DAO.cRisk Item in this.MyParent.RAEbiosv2.Risks)
            {
                this.Matrix.Rows[OffsetRow].Cells["Ids"].Value               = Item.Id.ToString();
                this.Matrix.Rows[OffsetRow].Cells["Risks"].Value             = Item.Code;
                this.Matrix.Rows[OffsetRow].Cells["Risks"].ToolTipText       = string.Format("[{0}] {1}", Item.Code, Item.Name);
                // Initial grey for each risk cell; GetRowCoverage later replaces it with a
                // coverage colour.
                this.Matrix.Rows[OffsetRow].Cells["Risks"].Style.BackColor   = MDIParentForm.ColorGrayLight;
                this.Matrix.Rows[OffsetRow].Cells["Risks"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;

                OffsetRow++;
            }

            //Cleanup
            this.Matrix.ReadOnly = true;
        }
        /// <summary>
        /// Sizes the window to the grid and puts the counts in the title. Rows minus the heading
        /// row give the risk count, and columns minus Ids and Risks give the measure count. It must
        /// run after CreateMatrix so both counts are final.
        /// </summary>
        private void UpdateForm()
        {
            int TotalColumns = this.Matrix.Columns.Count;
            int TotalRows = this.Matrix.Rows.Count;

            this.Text = string.Format("{0} ({2:2d}) {1} ({3:2d})", this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_TitlePart1"), this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C6MatMR_TitlePart2"), (TotalRows-1).ToString(), (TotalColumns-2).ToString());

            // Below 30 rows the grid is tall enough to show every row at 22 pixels each. For 5
            // risks, 6 rows give a grid height of 133 and a window height of 183.
            if (TotalRows<30)
            {
                this.Matrix.Height = 22 * TotalRows + 1;
                this.Height = 50 + this.Matrix.Height;

                // Under 20 columns the width is 45 pixels per column. The minimum and maximum
                // sizes both equal the current size, so the window cannot be resized; 10 measures
                // give 12 columns and a width of 540.
                if (TotalColumns < 20)
                {
                    this.Width = TotalColumns * 45;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
                }
                else
                {
                    // With 20 or more columns the window starts 900 wide and can be widened up to
                    // (columns + 2) × 45; 25 columns allow up to 1215.
                    this.Width = 900;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size((TotalColumns+2) * 45, this.Height);
                }
            }
            else
            {
                // From 30 rows on, the grid height is fixed at 661 and the remaining rows are
                // reached by scrolling. The width rules are the same as above.
                this.Matrix.Height = 661;
                this.Height = 50 + this.Matrix.Height;

                if (TotalColumns < 20)
                {
                    this.Width = TotalColumns * 45;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
                }
                else
                {
                    this.Width = 900;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size((TotalColumns+2) * 45, this.Height);
                }
            }
        }

        #endregion

        #region Measures Coverage

        /// <summary>
        /// Returns the pair that GetColumnCoverage uses, index 0 for BackColor and index 1 for
        /// SelectionBackColor. Both entries hold the same colour: dark blue when any risk uses the
        /// measure, ColorLevel4Light otherwise.
        /// </summary>
        private System.Drawing.Color[] GetColumnColor(bool measureused)
        {
            System.Drawing.Color[] ColorsCombo = new System.Drawing.Color[2];

            if (measureused == true)
            {
                ColorsCombo[0] = MDIParentForm.ColorBlueDark; ;
                ColorsCombo[1] = MDIParentForm.ColorBlueDark; ;
            }
            else
            {
                ColorsCombo[0] = MDIParentForm.ColorLevel4Light;
                ColorsCombo[1] = MDIParentForm.ColorLevel4Light;
            }

            return ColorsCombo;
        }
        /// <summary>
        /// Picks the Level3, Level2 or Level1 light and dark pair for a risk cell from its score
        /// and its highest coverage. Each score band sets two coverage thresholds. Below the first
        /// the pair is Level3, below the second Level2, otherwise Level1. A score under 4 uses
        /// coverage 0 exactly, then 3; under 8 uses 2 and 8; under 12 uses 4 and 12; 12 or more
        /// uses 6 and 16. For example, score 6 with coverage 5 is not under 2 but is under 8, so it
        /// gets Level2.
        /// </summary>
        private System.Drawing.Color[] GetRowColor(int risklevel, int rowcoverage)
        {
            System.Drawing.Color[] ColorsCombo = new System.Drawing.Color[2];

            if (risklevel < 4)
            {
                if (rowcoverage == 0)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel3Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel3Dark;
                }
                else if (rowcoverage < 3)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel2Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel2Dark;
                }
                else
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel1Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel1Dark;
                }
            }
            else if (risklevel < 8)
            {
                if (rowcoverage < 2)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel3Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel3Dark;
                }
                else if (rowcoverage < 8)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel2Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel2Dark;
                }
                else
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel1Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel1Dark;
                }
            }
            else if (risklevel < 12)
            {
                if (rowcoverage < 4)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel3Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel3Dark;
                }
                else if (rowcoverage < 12)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel2Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel2Dark;
                }
                else
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel1Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel1Dark;
                }
            }
            else
            {
                if (rowcoverage < 6)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel3Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel3Dark;
                }
                else if (rowcoverage < 16)
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel2Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel2Dark;
                }
                else
                {
                    ColorsCombo[0] = MDIParentForm.ColorLevel1Light;
                    ColorsCombo[1] = MDIParentForm.ColorLevel1Dark;
                }
            }

            return ColorsCombo;
        }

        /// <summary>
        /// Marks a measure's heading cell as used when any risk row holds a non-zero value in that
        /// column. The scan starts at row 1 to skip the heading row, ignores empty cells and stops
        /// at the first hit. It relies on FillRow having filled every row, which is why FillMatrix
        /// calls it only after the row pass.
        /// </summary>
        private void GetColumnCoverage(int columnindex)
        {
            bool ObjectiveUse = false;

            //Column for Objective
            for (int Offset = 1; Offset < this.Matrix.Rows.Count; Offset++)
            {
                // Filled cells hold level strings such as "16", and int.Parse turns them back into
                // numbers. The null test comes first, so empty cells are never parsed.
                if (this.Matrix.Rows[Offset].Cells[columnindex].Value != null && int.Parse(this.Matrix.Rows[Offset].Cells[columnindex].Value.ToString()) != 0)
                {
                    ObjectiveUse = true;
                    break;
                }

            }

            System.Drawing.Color[] ColorsCombo = this.GetColumnColor(ObjectiveUse);

            this.Matrix.Rows[0].Cells[columnindex].Style.BackColor = ColorsCombo[0];
            this.Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = ColorsCombo[1];
        }
        /// <summary>
        /// Colours a risk's Risks cell from its score and the highest coverage in its row. The risk
        /// is found again through the Id in the hidden Ids column. Its score is Opportunity times
        /// its Severity maximum, so Opportunity 2 with a Severity maximum of 4 gives 8.
        /// </summary>
        private void GetRowCoverage(int rowindex)
        {
            int RiskId = Int32.Parse(this.Matrix.Rows[rowindex].Cells["Ids"].Value.ToString());
                LibE2DAO.cRisk Risk = this.MyParent.RAEbiosv2.Risks.Find(searchitem => searchitem.Id == RiskId);
            int RiskScore = Risk.Opportunity * Risk.Severity.Maximum;
            int RowMaxCoverage = 0;

            //Column for Objective
            for (int Offset = 2; Offset < this.Matrix.Columns.Count; Offset++)
            {
                // Starts at column 2 to skip Ids and Risks, and keeps the largest parsed value.
                // Empty cells leave it at 0, so a row with no measures gets coverage 0.
                if (this.Matrix.Rows[rowindex].Cells[Offset].Value != null && RowMaxCoverage < int.Parse(this.Matrix.Rows[rowindex].Cells[Offset].Value.ToString()))
                {
                    RowMaxCoverage = int.Parse(this.Matrix.Rows[rowindex].Cells[Offset].Value.ToString()); ;
                }
            }

            System.Drawing.Color[] ColorsCombo = this.GetRowColor(RiskScore, RowMaxCoverage);

            this.Matrix.Rows[rowindex].Cells["Risks"].Style.BackColor = ColorsCombo[0];
            this.Matrix.Rows[rowindex].Cells["Risks"].Style.SelectionBackColor = ColorsCombo[1];
        }

        /// <summary>
        /// Writes one risk's coverage into its row. The risk's level lists are walked from Level16
        /// down to Level1. FilledObjectives records each measure already written, so a measure
        /// listed at several levels shows only the highest: one in both Level12 and Level3 reads
        /// "12". Each written cell turns light blue, and measures the risk does not list keep an
        /// empty cell. GetRowCoverage runs last because it needs the finished row.
        /// </summary>
        private void FillRow(int rowindex)
        {
            int RiskId = Int32.Parse(this.Matrix.Rows[rowindex].Cells["Ids"].Value.ToString());
                LibE2DAO.cRisk Risk = this.MyParent.RAEbiosv2.Risks.Find(searchitem => searchitem.Id == RiskId);
            List<int> FilledObjectives = new List<int>();

            //Level 16
            foreach (int ObjId in Risk.MeasuresCoverage.Level16)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    // The value is stored as text and parsed back by GetRowCoverage and
                    // GetColumnCoverage, so it must stay a plain integer string.
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "16";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 12
            foreach (int ObjId in Risk.MeasuresCoverage.Level12)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "12";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 9
            foreach (int ObjId in Risk.MeasuresCoverage.Level9)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "9";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }
            //Level 8
            foreach (int ObjId in Risk.MeasuresCoverage.Level8)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "8";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 6
            foreach (int ObjId in Risk.MeasuresCoverage.Level6)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "6";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 4
            foreach (int ObjId in Risk.MeasuresCoverage.Level4)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "4";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 3
            foreach (int ObjId in Risk.MeasuresCoverage.Level3)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "3";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 2
            foreach (int ObjId in Risk.MeasuresCoverage.Level2)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "2";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            //Level 1
            foreach (int ObjId in Risk.MeasuresCoverage.Level1)
            {
                if (!FilledObjectives.Contains(ObjId))
                {
                    LibE2DAO.cObjective Obj = this.MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == ObjId);

                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Value = "1";
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueLight;
                    this.Matrix.Rows[rowindex].Cells[string.Format("Measure{0}", Obj.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;

                    FilledObjectives.Add(ObjId);
                }
            }

            this.GetRowCoverage(rowindex);
        }
        /// <summary>
        /// Runs the build in the order the steps need: layout, then window size, then every risk
        /// row, then every measure heading. Column colours come last because each one depends on
        /// the values in all rows.
        /// </summary>
        private void FillMatrix()
        {
            this.CreateMatrix();
            this.UpdateForm();

            //Filling each cell with corresponding coverage
            for (int RowIndex = 1;RowIndex<this.Matrix.Rows.Count;RowIndex++)
            {
                // Starts at 1 so the heading row, whose Id is -1, is never looked up as a risk.
                this.FillRow(RowIndex);
            }
            for(int ColumnIndex = 2; ColumnIndex<this.Matrix.Columns.Count;ColumnIndex++)
            {
                // Starts at column 2 so only measure columns are coloured, not Ids or Risks.
                this.GetColumnCoverage(ColumnIndex);
            }
        }

        #endregion

        /// <summary>
        /// Closes the window without writing anything back to the caller.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes the window when the message's WParam equals the Escape key code; any other key
        /// goes to the base handling. If closing throws, the message is shown in a box and the
        /// method then returns the base handling's result.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    this.Close();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Key Overrided Events Error:" + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
