using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Resources;

namespace ZENDANIA
{
    /// <summary>
    /// Windows Form of type MDIChild concerning management of the information security management model based on EBIOS version 2 methodology. It corresponds
    /// to the main window which includes data of the current agent. It contains tabs corresponding to important step of this methodology.
    /// </summary>
    public partial class SRAEv2Form : Form
    {
        private DateTimePicker Ebiosv2C1VersionDate;
        private TextBox Ebiosv2C1VersionDesc;
        private ComboBox Ebiosv2C1Versions;
        private DataGridViewTextBoxColumn Assets;
        private DataGridView Ebiosv2C6RiskGrid;
        private ListBox Ebiosv2C6CoverageMeasures;
        private TextBox Ebiosv2C6RiskDesc;
        private ListBox Ebiosv2C6Risks;
        private ListBox Ebiosv2C6Measures;
        private GroupBox Ebiosv2C7LabelGBExcel;
        private TextBox Ebiosv2C7ExcelDesc;
        private CheckBox Ebiosv2C7ExcelE5;
        private CheckBox Ebiosv2C7ExcelE4;
        private CheckBox Ebiosv2C7ExcelE3;
        private CheckBox Ebiosv2C7ExcelE2;
        private CheckBox Ebiosv2C7ExcelE1;
        private ComboBox Ebiosv2C7Excel;
        private DataGridViewTextBoxColumn Items;
        private ListBox Ebiosv2C8Versions;
        private TextBox Ebiosv2C6RiskLoss;
        private TextBox Ebiosv2C6RiskOpp;
        /// <summary>
        /// Gets or sets the Windows Form filename.
        /// </summary>
        public string SRAFile;
        /// <summary>
        /// Gets or sets the variable containing of the risk management.
        /// </summary>
        public LibE2.RiskAnalysis RAEbiosv2;
        /// <summary>
        /// Gets or sets the language of the risk management; the dialogs read it too.
        /// </summary>
        public string SRALanguage;
        /// <summary>
        /// Scales and attack methods of the library, offered as templates in tabs 3.0 to 5.0.
        /// </summary>
        private LibE2.Scales ScalesEbiosv2;
        private LibE2.AttackMethods AMEbiosv2;
        /// <summary>
        /// Comparison of the two versions chosen in tab 8.0.
        /// </summary>
        private LibE2.RiskAnalysisCompare SRAVersions;
        /// <summary>
        /// Fills risks names in terms of the risk level (opportunity*severity) and the coverage for appropriate ListBox in tab 6.0
        /// </summary>
        /// <param name="risklevel">risk level (opportunity*severity)</param>
        /// <param name="coveragelevel">coverage level</param>
        private void Ev2C6FillRisks(int risklevel, int coveragelevel)
        {
            // Everything that depends on the previously selected risk is cleared first. This way
            // an empty result does not leave stale details on screen.
            Ebiosv2C6Risks.Items.Clear();
            Ebiosv2C6CoverageMeasures.Items.Clear();
            Ebiosv2C6RiskOpp.Text = "";
            // The boxes go back to the read-only colour until a risk sets a level colour.
            Ebiosv2C6RiskOpp.BackColor = MDIParentForm.ColorROTextBoxes;
            Ebiosv2C6RiskLoss.Text = "";
            Ebiosv2C6RiskLoss.BackColor = MDIParentForm.ColorROTextBoxes;
            Ebiosv2C6RiskDesc.Text = "";
            foreach (LibE2.DAO.cRisk iter in RAEbiosv2.Risks)
            {
                // A negative value means "any" for either argument. When both are negative, every
                // risk is listed.
                if (risklevel < 0)
                {
                    if (coveragelevel < 0)
                    {
                        Ebiosv2C6Risks.Items.Add(string.Format("[{0}] {1}", iter.Code, iter.Name));
                    }
                    else if (iter.MeasuresCoverage.GetGridCoverageLevel() == coveragelevel)
                    {
                        Ebiosv2C6Risks.Items.Add(string.Format("[{0}] {1}", iter.Code, iter.Name));
                    }
                }
                else
                {
                    if (coveragelevel < 0)
                    {
                        // Risk level is the maximum severity times opportunity, divided by 4 with
                        // integer division. For example, severity 4 and opportunity 3 give 12 / 4
                        // = 3, and severity 3 with opportunity 1 gives 3 / 4 = 0.
                        if (iter.Severity.Maximum * iter.Opportunity / 4 == risklevel)
                        {
                            Ebiosv2C6Risks.Items.Add(string.Format("[{0}] {1}", iter.Code, iter.Name));
                            // Once the risk is added, continue skips the coverage test below, so
                            // the same risk is never added twice in this pass.
                            continue;
                        }
                    }
                    // Reached only when a risk level was asked for. Both the coverage level and
                    // the computed risk level must match the selected cell.
                    if (iter.MeasuresCoverage.GetGridCoverageLevel() == coveragelevel)
                    {
                        if (iter.Severity.Maximum * iter.Opportunity / 4 == risklevel)
                        {
                            Ebiosv2C6Risks.Items.Add(string.Format("[{0}] {1}", iter.Code, iter.Name));
                        }
                    }
                }
            }
            // Setting Sorted orders the items already added by their display text, which in effect
            // orders them by the code string.
            Ebiosv2C6Risks.Sorted = true;
            // An empty result leaves nothing selected, so the description boxes stay cleared from
            // above.
            if (Ebiosv2C6Risks.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged, which fills the
                // opportunity, loss, description and measure list for that risk.
                Ebiosv2C6Risks.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Fills risk information in Opportunity, Loss and Description textbox in tab 6.0.
        /// </summary>
        private void Ev2C6FillRiskDescription()
        {
            // The item text has the form "[code] name". The name starts two characters after the
            // first "]", skipping the bracket and the space.
            string riskname = Ebiosv2C6Risks.SelectedItem.ToString().Substring(Ebiosv2C6Risks.SelectedItem.ToString().IndexOf("]") + 2);
            // The risk is matched by name, not by code. If two risks share a name, the first one
            // in the list is used.
            LibE2.DAO.cRisk risk = RAEbiosv2.Risks.Find(delegate(LibE2.DAO.cRisk searchitem) { return searchitem.Name == riskname; });
            Ebiosv2C6RiskOpp.Text = risk.Opportunity.ToString();
            // Opportunity and loss are coloured by level, using the same scale as the grid.
            Ebiosv2C6RiskOpp.BackColor = MDIParentForm.GetColorFromLevel(risk.Opportunity, true);
            Ebiosv2C6RiskLoss.Text = risk.Severity.Maximum.ToString();
            Ebiosv2C6RiskLoss.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.Maximum, true);
            Ebiosv2C6RiskDesc.Text = string.Format("{0}", risk.Description);
        }
        /// <summary>
        /// Fills measures that are linked to the selected risk in tab 6.0.
        /// </summary>
        private void Ev2C6FillMeasuresByRisks()
        {
            Ebiosv2C6CoverageMeasures.Items.Clear();
            // Ids of measures already added, so each measure appears once in the list.
            List<int> idmess = new List<int>();
            string riskname;
            riskname = Ebiosv2C6Risks.SelectedItem.ToString().Substring(Ebiosv2C6Risks.SelectedItem.ToString().IndexOf("]") + 2);
            LibE2.DAO.cRisk risk = RAEbiosv2.Risks.Find(delegate(LibE2.DAO.cRisk searchitem) { return searchitem.Name == riskname; });
            // Levels are walked from 16 down to 1, and idmess records measures already listed. A
            // measure that appears at several levels is therefore shown once, at its highest
            // level. For example, a measure in both Level12 and Level4 shows only as "12".
            foreach (int iter in risk.MeasuresCoverage.Level16)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    // The level label comes before the bracket, so the name can later be cut after
                    // the first "] ". This holds only while the localized label has no "]" in it.
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 16: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level12)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 12: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level9)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 9: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level8)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 8: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level6)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 6: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level4)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 4: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level3)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 3: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level2)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 2: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
            foreach (int iter in risk.MeasuresCoverage.Level1)
            {
                if (!idmess.Contains(iter))
                {
                    LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Id == iter; });
                    Ebiosv2C6CoverageMeasures.Items.Add(string.Format("{2} 1: [{0}] {1}", mes.Code, mes.Name, lg_ResourceManager.GetString("Global_Level")));
                    idmess.Add(iter);
                }
            }
        }
        /// <summary>
        /// Fills measures description in the tab 6.0.
        /// </summary>
        private void Ev2C6FillMeasureByRisksDescription()
        {
            // Same parsing rule as for risks. The text after the first "] " is taken as the
            // measure name and matched by name.
            string measurename = Ebiosv2C6CoverageMeasures.SelectedItem.ToString().Substring(Ebiosv2C6CoverageMeasures.SelectedItem.ToString().IndexOf("]") + 2);
            LibE2.DAO.cObjective mes = RAEbiosv2.Measures.Find(delegate(LibE2.DAO.cObjective searchitem) { return searchitem.Name == measurename; });
            Ebiosv2C6RiskDesc.Text = mes.Description;
        }
        /// <summary>
        /// Open a child form with right parameters for the selected items that are in the tab 6.0 to modify a measure.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6Measures_DoubleClick(object sender, EventArgs e)
        {
            // Measures are built on objectives, so the editor is not opened until at least one
            // objective exists.
            if (RAEbiosv2.Objectives.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5WarningObjText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormEv2C6Measures eventtab;
            if (Ebiosv2C6Measures.SelectedItems.Count == 1)
            {
                // With one measure selected the editor opens on that measure. Otherwise it opens
                // empty, as for a new measure.
                eventtab = new FormEv2C6Measures(this, Ebiosv2C6Measures.SelectedItem.ToString());
            }
            else
            {
                eventtab = new FormEv2C6Measures(this);
            }
            eventtab.ShowDialog();
            // After the modal editor closes, measures are sorted again and the list is refilled.
            // Risk coverage is recomputed before the grid is redrawn, because the grid cells are
            // read from that coverage.
            RAEbiosv2.Measures.Sort(new LibE2.DAO.CompareObjectives());
            Ev2C6FillMeasures();
            RAEbiosv2.UpdateRiskCoverage();
            Ev2c6FillDataGrid();
        }
        /// <summary>
        /// Opens a child form with parameters for creating a new measure in the tab 6.0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6MeasureButton_Click(object sender, EventArgs e)
        {
            if (RAEbiosv2.Objectives.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5WarningObjText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormEv2C6Measures eventtab = new FormEv2C6Measures(this);
            eventtab.ShowDialog();
            RAEbiosv2.Measures.Sort(new LibE2.DAO.CompareObjectives());
            Ev2C6FillMeasures();
            RAEbiosv2.UpdateRiskCoverage();
            Ev2c6FillDataGrid();
        }
        /// <summary>
        /// Open a window   to update risks level coverage in the tab 6.0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6MatriButton_Click(object sender, EventArgs e)
        {
            // The coverage matrix needs at least one measure to assign.
            if (RAEbiosv2.Measures.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6WarningMeasText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormEv2C6Matrix eventtab = new FormEv2C6Matrix(this);
            eventtab.ShowDialog();
            // The matrix may have changed coverage levels, so coverage is recomputed before the
            // grid is refilled.
            RAEbiosv2.UpdateRiskCoverage();
            Ev2c6FillDataGrid();
        }
        /// <summary>
        /// On change of the selected cell in the risk grid, fills the risks matching its risk level and coverage level.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6RiskGrid_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can fire with nothing selected, for example while the grid is
            // refilled, so the list is only rebuilt when a cell exists.
            if (Ebiosv2C6RiskGrid.SelectedCells.Count > 0)
            {
                int risklevel;
                int coveragelevel;
                if (Ebiosv2C6RiskGrid.SelectedCells[0].RowIndex == 6)
                {
                    risklevel = -1;
                }
                else
                {
                    // Rows 0 to 4 map to risk levels 4 down to 0, so the top row holds the highest
                    // level. Row 6 means all risk levels.
                    risklevel = 4 - Ebiosv2C6RiskGrid.SelectedCells[0].RowIndex;
                }
                if (Ebiosv2C6RiskGrid.SelectedCells[0].ColumnIndex == 0)
                {
                    coveragelevel = -1;
                }
                else
                {
                    // Column 0 means any coverage. Column n stands for coverage level n - 1, so
                    // column 1 is coverage 0.
                    coveragelevel = Ebiosv2C6RiskGrid.SelectedCells[0].ColumnIndex - 1;
                }
                Ev2C6FillRisks(risklevel, coveragelevel);
            }
        }
        /// <summary>
        /// On event which is launch, description is updated and measures linked to the selected risk are filled
        /// in tab 6.0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6Risks_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ev2C6FillRiskDescription();
            Ev2C6FillMeasuresByRisks();
        }
        /// <summary>
        /// On change of measure selection, measure description is updated in tab 6.0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6CoverageMeasures_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ev2C6FillMeasureByRisksDescription();
        }
        /// <summary>
        /// Opens a child form in the tab 6.0 showing the matrix between measures and risks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C6MatriMeasuresButton_Click(object sender, EventArgs e)
        {
            // The measure and risk matrix needs both risks and measures. Each missing list is
            // reported separately.
            if (RAEbiosv2.Risks.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6WarningRiskText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (RAEbiosv2.Measures.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C6WarningMeasText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormEv2C6MatMR eventtab = new FormEv2C6MatMR(this);
            eventtab.ShowDialog();
        }
        /// <summary>
        /// Fills the sorted list of measures in tab 6.0.
        /// </summary>
        private void Ev2C6FillMeasures()
        {
            Ebiosv2C6Measures.Items.Clear();
            // The measure dialog selects the measure by this "[Code] Name" text.
            foreach (LibE2.DAO.cObjective iter in RAEbiosv2.Measures)
            {
                Ebiosv2C6Measures.Items.Add(string.Format("[{0}] {1}", iter.Code, iter.Name));
            }
            Ebiosv2C6Measures.Sorted = true;
        }
        /// <summary>
        /// Fills the risk grid of tab 6.0 with the number of risks per risk level and coverage level.
        /// </summary>
        private void Ev2c6FillDataGrid()
        {
            // Same risk level and coverage level as in Ev2C6FillRisks, so that a cell lists the
            // risks it counts.
            int[,] counts = new int[5, 10];
            foreach (LibE2.DAO.cRisk iter in RAEbiosv2.Risks)
            {
                counts[iter.Severity.Maximum * iter.Opportunity / 4, iter.MeasuresCoverage.GetGridCoverageLevel()]++;
            }
            // Row 4 - n holds risk level n and column n + 1 coverage level n.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    Ebiosv2C6RiskGrid.Rows[4 - i].Cells[j + 1].Value = counts[i, j];
                }
            }
            // The first cell of the header row stands for every risk. The list is filled here as
            // well, since selecting a cell in code does not raise SelectionChanged on every runtime.
            Ebiosv2C6RiskGrid.Rows[5].Cells[0].Selected = true;
            Ev2C6FillRisks(-1, -1);
        }
        /// <summary>
        /// At updating, fills objects in tab 6.0.
        /// </summary>
        private void Ev2C6ObjectsFill()
        {
            // Coverage is computed first so that the grid below shows current values.
            RAEbiosv2.UpdateRiskCoverage();
            Ev2C6FillMeasures();
            Ev2c6FillDataGrid();
        }
        private void Ev2C6ObjectsSave() { }
        /// <summary>
        /// Fills combo box of excel files in tab 7.0.
        /// </summary>
        private void Ev2c7FillComboExcel()
        {
            // A configured default template is preferred. Otherwise the first template found is
            // selected.
            string deftempl = LibCore.XmlConfigFile.GetDefaultTemplateE2Excel();
            Ebiosv2C7Excel.Items.Clear();
            List<string> xmltemplates = LibE2.OpenXml.TemplateFiles.GetTemplates("Excel");
            // With no templates found, the combo and its group are disabled, so export has nothing
            // to copy.
            if (xmltemplates.Count > 0)
            {
                Ebiosv2C7Excel.Enabled = true;
                Ebiosv2C7LabelGBExcel.Enabled = true;
                foreach (string iter in xmltemplates)
                {
                    Ebiosv2C7Excel.Items.Add(iter);
                }
                if (string.IsNullOrEmpty(deftempl))
                {
                    Ebiosv2C7Excel.SelectedIndex = 0;
                }
                else
                {
                    // If the default name is not among the listed templates, the ComboBox ends
                    // with no selection. Export then shows the error message instead of exporting.
                    Ebiosv2C7Excel.SelectedItem = deftempl;
                }
            }
            else
            {
                Ebiosv2C7Excel.Enabled = false;
                Ebiosv2C7LabelGBExcel.Enabled = false;
            }
        }
        /// <summary>
        /// Fills description in textbox of the tab 7.0 if E1 CheckBox is over. It includes a context description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelE1_MouseHover(object sender, EventArgs e)
        {
            Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE1");
        }
        /// <summary>
        /// Fills description in textbox of the tab 7.0 if E2 CheckBox is over. It includes assets, impacts and Business Value description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelE2_MouseHover(object sender, EventArgs e)
        {
            Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE2");
        }
        /// <summary>
        /// Fills description in textbox of the tab 7.0 if E3 CheckBox is over. It includes entities, attack methods, vulnerabilities and threats description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelE3_MouseHover(object sender, EventArgs e)
        {
            Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE3");
        }
        /// <summary>
        /// Fills description in textbox of the tab 7.0 if E4 CheckBox is over. It includes objectives and risks description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelE4_MouseHover(object sender, EventArgs e)
        {
            Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE4");
        }
        /// <summary>
        /// Fills description in textbox of the tab 7.0 if E5 CheckBox is over. It includes measures description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelE5_MouseHover(object sender, EventArgs e)
        {
            Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE5");
        }
        /// <summary>
        /// Clears the description textbox of the excel part in tab 7.0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelEX_MouseLeave(object sender, EventArgs e)
        {
            // Shared by the section check boxes, so leaving any of them clears the hint text.
            Ebiosv2C7ExcelDesc.Text = "";
        }
        /// <summary>
        /// On user's click, opens the folder of model of the final excel document in explorer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7BrowseTemplates_Click(object sender, EventArgs e)
        {
            // Opens the template folder in the desktop's file browser, so templates can be added
            // there and appear the next time the combo is filled.
            Program.OpenWithDesktop(LibE2.OpenXml.TemplateFiles.GetFolder());
        }
        /// <summary>
        /// On agent's click, a new excel file is created from the model selected.The informations are recuperated and filled in the excel file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ebiosv2C7ExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Ebiosv2C7Excel.SelectedItem != null)
                {
                    // At least one section must be checked. Otherwise the workbook would hold only
                    // the intro sheet.
                    if ((!Ebiosv2C7ExcelE1.Checked) && (!Ebiosv2C7ExcelE2.Checked) && (!Ebiosv2C7ExcelE3.Checked) && (!Ebiosv2C7ExcelE4.Checked) && (!Ebiosv2C7ExcelE5.Checked))
                    {
                        MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7WarningText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7WarningTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        SaveFileDialog savefile = new SaveFileDialog();
                        savefile.Filter = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7DialogFilterExcel");
                        savefile.CheckFileExists = false;
                        // The save dialog starts in the folder of the analysis file.
                        savefile.InitialDirectory = Path.GetDirectoryName(SRAFile);
                        // The proposed name is the current date as YYYYMMDD, then " - ", then the
                        // analysis file name. For "Plan.sra" this gives "YYYYMMDD - Plan.xlsx".
                        savefile.FileName = string.Format("{1}{2}{3} - {0}.xlsx", Path.GetFileNameWithoutExtension(SRAFile), DateTime.Now.Year.ToString("0000"), DateTime.Now.Month.ToString("00"), DateTime.Now.Day.ToString("00"));
                        if (savefile.ShowDialog() == DialogResult.OK)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The chosen template is copied over the target, replacing any
                            // existing file, and only the copy is edited. The template itself
                            // stays unchanged.
                            File.Copy(string.Format("{0}\\{1}", LibE2.OpenXml.TemplateFiles.GetFolder(), Ebiosv2C7Excel.SelectedItem.ToString()), savefile.FileName, true);
                            // The exporter works on the file named here, so this must be set
                            // before any Fill or Remove call.
                            LibE2.OpenXml.ExportToExcel.OpenXmlFile = savefile.FileName;
                            LibE2.OpenXml.ExportToExcel.FillCoreProperty(RAEbiosv2.RASettings.Author, RAEbiosv2.RASettings.Title);
                            // The selected version is written with a ".00" suffix, so "3" becomes
                            // "3.00". The intro uses the first two context description entries.
                            LibE2.OpenXml.ExportToExcel.FillSheetIntro(RAEbiosv2.RASettings.Title, RAEbiosv2.RASettings.Description, RAEbiosv2.ContextDescription[0], RAEbiosv2.ContextDescription[1], RAEbiosv2.RASettings.Author, string.Format("{0}.00", Ebiosv2C1Versions.SelectedItem.ToString()), Ebiosv2C1VersionDate.Text, Ebiosv2C1VersionDesc.Text);
                            // Each section either fills its sheets or removes them, so the output
                            // holds only the checked sections.
                            if (Ebiosv2C7ExcelE1.Checked)
                            {
                                LibE2.OpenXml.ExportToExcel.FillSheetCtx(RAEbiosv2.ContextConstraints, RAEbiosv2.ContextHypotheses, RAEbiosv2.ContextImpacts);
                                LibE2.OpenXml.ExportToExcel.FillSheetEE(RAEbiosv2.Assets);
                                LibE2.OpenXml.ExportToExcel.FillSheetEnt(RAEbiosv2.Entities);
                                LibE2.OpenXml.ExportToExcel.FillSheetMEEE(RAEbiosv2.Assets, RAEbiosv2.Entities);
                            }
                            else
                            {
                                LibE2.OpenXml.ExportToExcel.RemoveE1Sheets();
                            }
                            if (Ebiosv2C7ExcelE2.Checked)
                            {
                                LibE2.OpenXml.ExportToExcel.FillSheetBes(RAEbiosv2.Assets, RAEbiosv2.ContextImpacts);
                                LibE2.OpenXml.ExportToExcel.FillSheetBesS(RAEbiosv2.Assets);
                            }
                            else
                            {
                                LibE2.OpenXml.ExportToExcel.RemoveE2Sheets();
                            }
                            if (Ebiosv2C7ExcelE3.Checked)
                            {
                                LibE2.OpenXml.ExportToExcel.FillSheetVul(RAEbiosv2.ThreatAttackMethods, RAEbiosv2.ThreatVulnerabilities, RAEbiosv2.Entities);
                                LibE2.OpenXml.ExportToExcel.FillSheetMen(RAEbiosv2.ThreatAttackMethods, RAEbiosv2.ThreatVulnerabilities, RAEbiosv2.Threats);
                            }
                            else
                            {
                                LibE2.OpenXml.ExportToExcel.RemoveE3Sheets();
                            }
                            if (Ebiosv2C7ExcelE4.Checked)
                            {
                                LibE2.OpenXml.ExportToExcel.FillSheetRis(RAEbiosv2.Risks);
                                LibE2.OpenXml.ExportToExcel.FillSheetObj(RAEbiosv2.Objectives);
                                LibE2.OpenXml.ExportToExcel.FillSheetMRO(RAEbiosv2.Risks, RAEbiosv2.Objectives);
                            }
                            else
                            {
                                LibE2.OpenXml.ExportToExcel.RemoveE4Sheets();
                            }
                            if (Ebiosv2C7ExcelE5.Checked)
                            {
                                LibE2.OpenXml.ExportToExcel.FillSheetMes(RAEbiosv2.Measures);
                                LibE2.OpenXml.ExportToExcel.FillSheetMOM(RAEbiosv2.Objectives, RAEbiosv2.Measures);
                                LibE2.OpenXml.ExportToExcel.FillSheetMRM(RAEbiosv2.Risks, RAEbiosv2.Measures);
                            }
                            else
                            {
                                LibE2.OpenXml.ExportToExcel.RemoveE5Sheets();
                            }
                            // The template's home sheets are removed in every export, after all
                            // sections are handled.
                            LibE2.OpenXml.ExportToExcel.RemoveHomeSheets();
                            Cursor.Current = Cursors.Default;
                            // Asks whether to open the finished workbook in its default
                            // application.
                            DialogResult result = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7QuestionText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7QuestionTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                Program.OpenWithDesktop(savefile.FileName);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ErrorText"), lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// On updating, fills objects in tab 7.0.
        /// </summary>
        private void Ev2C7ObjectsFill()
        {
            Ev2c7FillComboExcel();
        }
        private void Ev2C7ObjectsSave() { }
        /// <summary>
        /// Fills the sorted list of versions of this document.
        /// </summary>
        private void Ev2C8FillVersions()
        {
            Ebiosv2C8Versions.Items.Clear();
            // Each version is shown as its id and date.
            foreach (LibE2.DAO.sVersion iter in RAEbiosv2.RAVersions)
            {
                Ebiosv2C8Versions.Items.Add(string.Format("Version {0} ({1})", iter.Id.ToString(), iter.Date.ToString()));
            }
            // Sorting applies to the display text, so versions are ordered as strings, not by
            // number.
            Ebiosv2C8Versions.Sorted = true;
        }
    }
}
