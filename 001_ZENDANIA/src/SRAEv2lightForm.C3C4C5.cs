/*
 * Part of the form's partial class that handles three steps of the analysis, using the shared
 * RAEbiosv2 object, the ScalesEbiosv2 scale library and lg_ResourceManager for localized labels.
 * Step 3 reads a four-criterion security-needs scale from the D, I, C and T level grids, stores it
 * in RAEbiosv2, and opens the needs dialog. Step 4 does the same for a single opportunity scale,
 * copies AMEbiosv2's attack methods into RAEbiosv2, and keeps the vulnerability list in step with
 * the vulnerability and matrix dialogs. After the vulnerability dialog, threats and then risks are
 * recomputed. Step 5 counts risks into a 5 by 5 severity/opportunity grid and lists them,
 * optionally filtered by either axis. Before a dialog opens, the grids are always written back to
 * RAEbiosv2, and the lists are rebuilt after it closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LibE2.DAO;
using LibCore;

namespace ZENDANIA
{
    public partial class SRAEv2lightForm : Form
    {
        #region // Ebiosv2C3 levels management

        /// <summary>
        /// Save the current C3 scale.
        /// </summary>
        private void Ev2c3SaveScale()
        {
            // Builds a new needs scale from the four criterion grids. tmpcriterion and tmplevel
            // are not created again for each criterion or level; the same two objects are refilled
            // field by field and handed on at every step.
            cScaleNeeds tmpscale = new cScaleNeeds();
            DataGridViewRow tmprow;
            cScaleCriterion tmpcriterion = new cScaleCriterion();
            sLevel tmplevel = new sLevel();

            // General part
            tmpscale.Id = 100;
            // The scale is named with the localized current-scale label.
            // Ebiosv2C3ScalesList_SelectedIndexChanged compares the selected item with that same
            // label to decide whether to reload RAEbiosv2.ScaleSecurityNeeds instead of a library
            // scale.
            tmpscale.Name = lg_ResourceManager.GetString("Global_CurrentScale");
            tmpscale.Description = lg_ResourceManager.GetString("Global_CurrentScale");
            tmpscale.DefaultScale = false;

            // Check criterion D
            tmpcriterion.Enabled = Ebiosv2C3ScaleCriterionDEnable.Checked;

            // All three descriptions get identical text: "EBIOS v2 (" followed by the localized
            // light code and ")".
            tmpcriterion.DescriptionAsset = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionFunction = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionInformation = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));

            // Each criterion grid is read as exactly five rows, mapped in order to Level0 to
            // Level4. A grid with fewer rows throws ArgumentOutOfRangeException on this indexer.
            tmprow = Ebiosv2C3ScaleCriterionDLevels.Rows[0];
            // Cell 0 holds the enabled flag. Its value is turned into text and parsed, so it must
            // read "True" or "False" in any case, or Convert.ToBoolean throws FormatException. A
            // null cell value throws NullReferenceException before parsing starts.
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            // An empty description cell (cell 2) is stored as the localized unused-value label in
            // square brackets. For example, a resource reading "Unused" gives "[Unused]", the same
            // text that Ev2C4CheckScale treats as an undefined level.
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            // Row 0 becomes Level0. Rows 1 to 4 follow the same read-parse-default sequence into
            // Level1 to Level4.
            tmpcriterion.Levels.Level0 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionDLevels.Rows[1];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level1 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionDLevels.Rows[2];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level2 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionDLevels.Rows[3];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level3 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionDLevels.Rows[4];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level4 = tmplevel;
            // The finished D criterion goes through the cScaleCriterion constructor before
            // tmpcriterion is refilled for criterion I.
            tmpscale.CriterionD = new cScaleCriterion(tmpcriterion);

            // Check criterion I
            tmpcriterion.Enabled = Ebiosv2C3ScaleCriterionIEnable.Checked;

            tmpcriterion.DescriptionAsset = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionFunction = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionInformation = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));

            // Same five-row mapping and parsing rules as the D grid.
            tmprow = Ebiosv2C3ScaleCriterionILevels.Rows[0];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level0 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionILevels.Rows[1];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level1 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionILevels.Rows[2];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level2 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionILevels.Rows[3];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level3 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionILevels.Rows[4];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level4 = tmplevel;
            tmpscale.CriterionI = new cScaleCriterion(tmpcriterion);

            // Check criterion C
            tmpcriterion.Enabled = Ebiosv2C3ScaleCriterionCEnable.Checked;

            tmpcriterion.DescriptionAsset = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionFunction = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionInformation = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));

            // Criterion C rows, read exactly like D and I.
            tmprow = Ebiosv2C3ScaleCriterionCLevels.Rows[0];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level0 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionCLevels.Rows[1];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level1 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionCLevels.Rows[2];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level2 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionCLevels.Rows[3];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level3 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionCLevels.Rows[4];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level4 = tmplevel;
            // The C criterion is handed on the same way before T is read.
            tmpscale.CriterionC = new cScaleCriterion(tmpcriterion);

            // Check criterion T
            tmpcriterion.Enabled = Ebiosv2C3ScaleCriterionTEnable.Checked;

            tmpcriterion.DescriptionAsset = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionFunction = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));
            tmpcriterion.DescriptionInformation = String.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode"));

            // Criterion T rows, read exactly like the other three.
            tmprow = Ebiosv2C3ScaleCriterionTLevels.Rows[0];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level0 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionTLevels.Rows[1];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level1 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionTLevels.Rows[2];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level2 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionTLevels.Rows[3];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level3 = tmplevel;

            tmprow = Ebiosv2C3ScaleCriterionTLevels.Rows[4];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpcriterion.Levels.Level4 = tmplevel;
            // Last criterion. After it, the whole scale is stored in RAEbiosv2.ScaleSecurityNeeds
            // through the cScaleNeeds constructor and the assets grid is refilled, so every caller
            // that saves the scale also refreshes that grid.
            tmpscale.CriterionT = new cScaleCriterion(tmpcriterion);

            // Save to General var
            RAEbiosv2.ScaleSecurityNeeds = new cScaleNeeds(tmpscale);

            // Re-fill the assets data grid
            Ev2C3FillAssets();
        }

        /// <summary>
        /// Checks the property of this control and updates the control accordingly.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionDEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the D levels grid only while its checkbox is ticked.
            // Ebiosv2C3ScalesList_SelectedIndexChanged also calls this directly after loading a
            // scale, so visibility matches the loaded state.
            if (Ebiosv2C3ScaleCriterionDEnable.Checked) { Ebiosv2C3ScaleCriterionDLevels.Visible = true; }
            else { Ebiosv2C3ScaleCriterionDLevels.Visible = false; }
        }

        /// <summary>
        /// Checks the property of this control and updates the control accordingly.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionIEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (Ebiosv2C3ScaleCriterionIEnable.Checked) { Ebiosv2C3ScaleCriterionILevels.Visible = true; }
            else { Ebiosv2C3ScaleCriterionILevels.Visible = false; }
        }

        /// <summary>
        /// Checks the property of this control and updates the control accordingly.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionCEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Same visibility rule for the C levels grid.
            if (Ebiosv2C3ScaleCriterionCEnable.Checked) { Ebiosv2C3ScaleCriterionCLevels.Visible = true; }
            else { Ebiosv2C3ScaleCriterionCLevels.Visible = false; }
        }

        /// <summary>
        /// Checks the property of this control and updates the control accordingly.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionTEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Same visibility rule for the T levels grid.
            if (Ebiosv2C3ScaleCriterionTEnable.Checked) { Ebiosv2C3ScaleCriterionTLevels.Visible = true; }
            else { Ebiosv2C3ScaleCriterionTLevels.Visible = false; }
        }

        /// <summary>
        /// Changes the current scale of the security needs.
        /// </summary>
        private void Ebiosv2C3ScalesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item must be selected; with no selection, ToString on the null SelectedItem
            // throws NullReferenceException.
            string tmpscalename = Ebiosv2C3ScalesList.SelectedItem.ToString();
            // Choosing the localized current-scale entry reloads the scale already held in
            // RAEbiosv2 rather than one from the library.
            if (string.Compare(tmpscalename, lg_ResourceManager.GetString("Global_CurrentScale")) == 0)
            { Ev2c3FillScale(RAEbiosv2.ScaleSecurityNeeds); }
            else
            {
                // A library entry flagged as default carries the suffix " [" + localized default
                // label + "]". The suffix is cut at its first occurrence so the bare name can be
                // matched. For example, with a default label of "Default", "Standard [Default]"
                // becomes "Standard".
                if (tmpscalename.EndsWith(string.Format(" [{0}]", lg_ResourceManager.GetString("Global_Default"))))
                {
                    tmpscalename = tmpscalename.Substring(0, tmpscalename.IndexOf(string.Format(" [{0}]",
                        lg_ResourceManager.GetString("Global_Default"))));
                }
                // The name match is exact and case-sensitive, and the first library scale with
                // that name is loaded into the grids.
                Ev2c3FillScale(ScalesEbiosv2.ScalesNeeds.Find(searchscale => { return (searchscale.Name == tmpscalename); }));
            }

            // The four visibility handlers run again so each level grid is shown or hidden to
            // match the checkboxes after loading. The assets grid is then refreshed for the loaded
            // scale.
            Ebiosv2C3ScaleCriterionDEnable_CheckedChanged(sender, e);
            Ebiosv2C3ScaleCriterionIEnable_CheckedChanged(sender, e);
            Ebiosv2C3ScaleCriterionCEnable_CheckedChanged(sender, e);
            Ebiosv2C3ScaleCriterionTEnable_CheckedChanged(sender, e);
            Ev2C3FillAssets();
        }

        #endregion

        #region // Ebiosv2C3 needs management

        /// <summary>
        /// Open the needs management window when the user double click on a cell.
        /// </summary>
        /// <param name="sender">Needed for the method.</param>
        /// <param name="e">Needed for the method.</param>
        private void Ebiosv2C3Needs_DoubleClick(object sender, EventArgs e)
        {
            // Needs can only be edited once at least one asset exists. Otherwise a warning is
            // shown, and nothing is saved or opened.
            if (RAEbiosv2.Assets.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The asset cell of the first selected cell's row names the asset passed to the
            // dialog, whichever column was double-clicked.
            string tmpselectedasset = Ebiosv2C3Needs.Rows[Ebiosv2C3Needs.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            // The edited scale is written to RAEbiosv2 before the dialog opens, because the dialog
            // receives this form. The assets grid is refilled after the dialog closes so it shows
            // any changes made there.
            Ev2c3SaveScale();

            FormEv2LightC3SecurityNeeds tmpformsecurityv2 = new FormEv2LightC3SecurityNeeds(this, tmpselectedasset);
            tmpformsecurityv2.ShowDialog();
            Ev2C3FillAssets();
        }

        /// <summary>
        /// Open the needs management window.
        /// </summary>
        /// <param name="sender">Needed for the method.</param>
        /// <param name="e">Needed for the method.</param>
        private void Ebiosv2C3NeedButton_Click(object sender, EventArgs e)
        {
            // Same guard as the double-click handler: with no assets, only a warning is shown.
            if (RAEbiosv2.Assets.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The scale is saved first for the same reason as in the double-click handler.
            Ev2c3SaveScale();

            // No asset is passed here, so the dialog is opened with only this form.
            FormEv2LightC3SecurityNeeds tmpformsecurityv2 = new FormEv2LightC3SecurityNeeds(this);
            tmpformsecurityv2.ShowDialog();
            Ev2C3FillAssets();
        }

        #endregion

        #region // Ebiosv2C3 objects management

        /// <summary>
        /// Fill the scales and the assets data grid in step 3.
        /// </summary>
        private void Ev2C3ObjectsFill()
        {
            // The scales combo is filled before the assets grid.
            Ev2c3FillComboScales();
            Ev2C3FillAssets();
        }

        /// <summary>
        /// Save the needs.
        /// </summary>
        private void Ev2C3ObjectsSave()
        {
            // Only the needs scale is stored from step 3's grids; needs per asset are handled
            // through the dialog.
            Ev2c3SaveScale();
        }

        #endregion

        #region // Ebiosv2C4 levels management

        /// <summary>
        /// Loads all the opportunity scales in the scales combo.
        /// </summary>
        private void Ev2c4FillComboScales()
        {
            // Stays empty when no opportunity scale is flagged default. If several are flagged,
            // the last one seen is the one selected below.
            string defaultscalename = string.Empty;

            Ebiosv2C4Scales.Items.Clear();

            // Each library scale is listed by name. A default scale gets the localized default
            // suffix, which Ebiosv2C4Scales_SelectedIndexChanged strips off again.
            foreach (LibE2.DAO.cScaleSimple tmpscale in ScalesEbiosv2.ScalesOpportunities)
            {
                if (tmpscale.DefaultScale)
                {
                    defaultscalename = string.Format("{0} [{1}]", tmpscale.Name, lg_ResourceManager.GetString("Global_Default"));
                    Ebiosv2C4Scales.Items.Add(defaultscalename);
                }
                else { Ebiosv2C4Scales.Items.Add(tmpscale.Name); }
            }

            // Switching Sorted on sorts the names once. Switching it off again lets the
            // current-scale entry be inserted at index 0, ahead of the sorted names.
            Ebiosv2C4Scales.Sorted = true;
            Ebiosv2C4Scales.Sorted = false;
            // If RAEbiosv2 already holds an opportunity scale, the current-scale entry is offered
            // first and selected. Otherwise the default library scale's label is selected.
            if (RAEbiosv2.ScaleOpportunities != null)
            {
                Ebiosv2C4Scales.Items.Insert(0, lg_ResourceManager.GetString("Global_CurrentScale"));
                Ebiosv2C4Scales.SelectedIndex = 0;
            }
            else { Ebiosv2C4Scales.SelectedItem = defaultscalename; }
        }

        /// <summary>
        /// Fill a scale into the scale data grid view.
        /// </summary>
        /// <param name="scale">The scale to display in the grid.</param>
        private void Ev2c4FillScale(LibE2.DAO.cScaleSimple scale)
        {
            // Mirrors Ev2c4SaveScale: rows 0 to 4 receive Level0 to Level4, with the enabled flag
            // in cell 0 and the description in cell 2. Cell 1 is left as it is. scale must not be
            // null, or the first level access throws.
            DataGridViewRow tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[0];
            tmprow.Cells[0].Value = scale.Levels.Level0.Enabled;
            tmprow.Cells[2].Value = scale.Levels.Level0.Description;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[1];
            tmprow.Cells[0].Value = scale.Levels.Level1.Enabled;
            tmprow.Cells[2].Value = scale.Levels.Level1.Description;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[2];
            tmprow.Cells[0].Value = scale.Levels.Level2.Enabled;
            tmprow.Cells[2].Value = scale.Levels.Level2.Description;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[3];
            tmprow.Cells[0].Value = scale.Levels.Level3.Enabled;
            tmprow.Cells[2].Value = scale.Levels.Level3.Description;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[4];
            tmprow.Cells[0].Value = scale.Levels.Level4.Enabled;
            tmprow.Cells[2].Value = scale.Levels.Level4.Description;
        }

        /// <summary>
        /// Fill the vulnerabilities control with all vulnerabilities.
        /// </summary>
        private void Ev2C4FillVulnerabilities()
        {
            cAttackMethod tmpam;

            // Rebuilds the list from RAEbiosv2.ThreatVulnerabilities. Each entry is labelled
            // "[attack method code-vulnerability code] name"; for example, attack method "AM1" and
            // vulnerability "V2" named "Weak password" give "[AM1-V2] Weak password".
            Ebiosv2C4Vulns.Items.Clear();
            foreach (cVulnerability tmpvul in RAEbiosv2.ThreatVulnerabilities)
            {
                // The attack method is found by id in RAEbiosv2.ThreatAttackMethods, so that list
                // must be current for codes to resolve; Ev2C4SaveAttackMethods refreshes it.
                tmpam = RAEbiosv2.ThreatAttackMethods.Find(searchitem => { return (searchitem.Id == tmpvul.RelatedAttackMethodId); });
                // A vulnerability whose attack method id matches nothing is labelled with "XXXX"
                // in place of the attack method code.
                if (tmpam != null) { Ebiosv2C4Vulns.Items.Add(string.Format("[{0}-{1}] {2}", tmpam.Code, tmpvul.Code, tmpvul.Name)); }
                else { Ebiosv2C4Vulns.Items.Add(string.Format("[XXXX-{0}] {1}", tmpvul.Code, tmpvul.Name)); }
            }
            // Sorting by label text orders entries by attack method code first, then by
            // vulnerability code.
            Ebiosv2C4Vulns.Sorted = true;
        }

        /// <summary>
        /// Checks all the level in the scale.
        /// </summary>
        /// <returns>False if no level was found else true.</returns>
        private bool Ev2C4CheckScale()
        {
            // The scale counts as usable when at least one row has a description that is neither
            // empty nor the bracketed unused-value label. The enabled column is not consulted. For
            // example, five rows that are all blank or all "[Unused]" return false.
            bool tmpisok = false;
            foreach (DataGridViewRow dataGridViewRow in Ebiosv2C4ScaleLevelsDGV.Rows)
            {
                // Convert.ToString turns a null cell into an empty string. Because &&
                // short-circuits, the ToString call on the right runs only for non-null values.
                if (!(string.IsNullOrEmpty(System.Convert.ToString(dataGridViewRow.Cells[2].Value))) && string.Compare(dataGridViewRow.Cells[2].Value.ToString(),
                        String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue"))) != 0)
                {
                    tmpisok = true;
                    break;
                }
            }

            return (tmpisok);
        }

        /// <summary>
        /// Save into the RA attack methods list the list of attack method of the window.
        /// </summary>
        private void Ev2C4SaveAttackMethods()
        {
            cAttackMethod tmpam = new cAttackMethod();
            // RAEbiosv2.ThreatAttackMethods is emptied and then filled with the items of
            // AMEbiosv2.Methods in their order, so afterwards it lists exactly those items.
            RAEbiosv2.ThreatAttackMethods.Clear();
            foreach (cAttackMethod attackMethod in AMEbiosv2.Methods)
            {
                RAEbiosv2.ThreatAttackMethods.Add(attackMethod);
            }
        }

        /// <summary>
        /// Saves the opportunities scale in memory.
        /// </summary>
        private void Ev2c4SaveScale()
        {
            // Single-criterion counterpart of Ev2c3SaveScale. The five rows of
            // Ebiosv2C4ScaleLevelsDGV become Level0 to Level4, and the result replaces
            // RAEbiosv2.ScaleOpportunities. Unlike the step 3 version, no grid is refilled
            // afterwards.
            cScaleSimple tmpscale = new cScaleSimple();
            DataGridViewRow tmprow;
            sLevel tmplevel = new sLevel();

            // General part
            tmpscale.Id = 100;
            // Uses the same localized label that Ebiosv2C4Scales_SelectedIndexChanged tests to
            // reload RAEbiosv2.ScaleOpportunities.
            tmpscale.Name = lg_ResourceManager.GetString("Global_CurrentScale");
            tmpscale.Description = lg_ResourceManager.GetString("Global_CurrentScale");
            tmpscale.DefaultScale = false;

            // Check levels
            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[0];
            // Same parsing rule as in step 3: cell 0 must read "True" or "False", and a blank
            // description becomes the bracketed unused-value label.
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            // tmplevel is refilled for each of the remaining four rows in the same way.
            tmpscale.Levels.Level0 = tmplevel;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[1];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpscale.Levels.Level1 = tmplevel;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[2];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpscale.Levels.Level2 = tmplevel;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[3];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpscale.Levels.Level3 = tmplevel;

            tmprow = Ebiosv2C4ScaleLevelsDGV.Rows[4];
            tmplevel.Enabled = System.Convert.ToBoolean(tmprow.Cells[0].Value.ToString());
            if (tmprow.Cells[2].Value == null) { tmplevel.Description = String.Format("[{0}]", lg_ResourceManager.GetString("Global_UnusedValue")); }
            else { tmplevel.Description = tmprow.Cells[2].Value.ToString(); }
            tmpscale.Levels.Level4 = tmplevel;

            // Save to General var
            RAEbiosv2.ScaleOpportunities = new cScaleSimple(tmpscale);
        }

        /// <summary>
        /// Changes the current scale of the opportunities.
        /// </summary>
        private void Ebiosv2C4Scales_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same selection logic as for the needs scales, except this returns early for the
            // current scale and refreshes nothing else. An item must be selected, or ToString
            // throws.
            string tmpscalename = Ebiosv2C4Scales.SelectedItem.ToString();
            if (string.Compare(tmpscalename, lg_ResourceManager.GetString("Global_CurrentScale")) == 0)
            {
                Ev2c4FillScale(RAEbiosv2.ScaleOpportunities);
                return;
            }

            // Strips the default suffix added by Ev2c4FillComboScales so the bare name can be
            // matched.
            if (tmpscalename.EndsWith(string.Format(" [{0}]", lg_ResourceManager.GetString("Global_Default"))))
            {
                tmpscalename = tmpscalename.Substring(0, tmpscalename.IndexOf(string.Format(" [{0}]",
                    lg_ResourceManager.GetString("Global_Default"))));
            }
            // Exact, case-sensitive name match against the opportunity scale library.
            Ev2c4FillScale(ScalesEbiosv2.ScalesOpportunities.Find(searchscale => { return (searchscale.Name == tmpscalename); }));
        }

        #endregion

        #region // Ebiosv2C4 vulns management

        /// <summary>
        /// Displays the attack methods and the vulnerabilities managing window.
        /// </summary>
        /// <param name="sender">Needed for the method.</param>
        /// <param name="e">Needed for the method.</param>
        private void Ebiosv2C4Vulns_DoubleClick(object sender, EventArgs e)
        {
            // The dialog opens only with a usable opportunity scale. Attack methods and the scale
            // are saved first so RAEbiosv2 holds them when the dialog receives this form.
            if (Ev2C4CheckScale())
            {
                Ev2C4SaveAttackMethods();
                Ev2c4SaveScale();

                FormEv2LightC4Vulns tmpformvuln;
                // When exactly one vulnerability is selected, its displayed label is passed to the
                // dialog. With none or several selected, the dialog gets only this form.
                if (Ebiosv2C4Vulns.SelectedItems.Count == 1) { tmpformvuln = new FormEv2LightC4Vulns(this, Ebiosv2C4Vulns.SelectedItem.ToString()); }
                else { tmpformvuln = new FormEv2LightC4Vulns(this); }
                tmpformvuln.ShowDialog();

                // After the dialog closes, vulnerabilities are re-sorted with
                // CompareVulnerabilities and the list is rebuilt. RAEbiosv2 then recomputes
                // threats and, after that, risks, in that order.
                RAEbiosv2.ThreatVulnerabilities.Sort(new CompareVulnerabilities());
                Ev2C4FillVulnerabilities();
                RAEbiosv2.ManageThreatsLight();
                RAEbiosv2.ManageRisks();
                return;
            }

            // Reached only when Ev2C4CheckScale found no described level, so nothing is saved or
            // opened.
            MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4WarningScaleText"),
                lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Displays the attack methods and the vulnerabilities managing window.
        /// </summary>
        /// <param name="sender">Needed for the method.</param>
        /// <param name="e">Needed for the method.</param>
        private void Ebiosv2C4VulnButton_Click(object sender, EventArgs e)
        {
            // Same sequence as the double-click handler, but no vulnerability is passed to the
            // dialog.
            if (Ev2C4CheckScale())
            {
                Ev2C4SaveAttackMethods();
                Ev2c4SaveScale();

                FormEv2LightC4Vulns tmpformvuln = new FormEv2LightC4Vulns(this);
                tmpformvuln.ShowDialog();

                // The same post-dialog sort, refill and threat-then-risk recomputation as after a
                // double-click.
                RAEbiosv2.ThreatVulnerabilities.Sort(new CompareVulnerabilities());
                Ev2C4FillVulnerabilities();
                RAEbiosv2.ManageThreatsLight();
                RAEbiosv2.ManageRisks();
                return;
            }

            MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4WarningScaleText"),
                lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Display the vulnerabilities/stakeholders matrix.
        /// </summary>
        /// <param name="sender">Needed for the method.</param>
        /// <param name="e">Needed for the method.</param>
        private void Ebiosv2C4VulnMatrixButton_Click(object sender, EventArgs e)
        {
            // The matrix dialog needs at least one vulnerability; otherwise a warning is shown and
            // it is not opened.
            if (RAEbiosv2.ThreatVulnerabilities.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C4WarningVulnText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormEv2LightC4Matrix tmpmatrixwind = new FormEv2LightC4Matrix(this);
            tmpmatrixwind.ShowDialog();
        }

        #endregion

        #region // Ebiosv2C4 objects management

        /// <summary>
        /// Fill the opportunity scales and the vulnerabilities in step 4.
        /// </summary>
        private void Ev2C4ObjectsFill()
        {
            // The scales combo is filled before the vulnerability list.
            Ev2c4FillComboScales();
            Ev2C4FillVulnerabilities();
        }

        /// <summary>
        /// Save the opportunities scale and the attack methods.
        /// </summary>
        private void Ev2C4ObjectsSave()
        {
            // Attack methods are copied before the opportunity scale is saved.
            Ev2C4SaveAttackMethods();
            Ev2c4SaveScale();
        }

        #endregion

        #region // Ebiosv2C5 management

        /// <summary>
        /// Fills the risk data grids.
        /// </summary>
        private void Ev2c5FillDataGrid()
        {
            // Counts the risks in RAEbiosv2.Risks into a 5 by 5 matrix indexed by maximum severity
            // and opportunity, then writes the counts into Ebiosv2C5RiskGrid.
            DataGridViewRow tmprow;
            int[,] tmpgrid = new int[5, 5];

            foreach (LibE2.DAO.cRisk tmprisk in RAEbiosv2.Risks)
            {
                // Both indices must lie between 0 and 4, or IndexOutOfRangeException is thrown.
                // For example, a risk with maximum severity 3 and opportunity 1 adds one to
                // tmpgrid[3,1].
                tmpgrid[tmprisk.Severity.Maximum, tmprisk.Opportunity]++;
            }
            for (int i = 0; i < 5; i++)
            {
                // Rows are reversed so severity 4 lands in row 0 and severity 0 in row 4. Columns
                // are shifted by one, leaving cell 0 of each row untouched. The example above
                // therefore appears in row 1, cell 2.
                tmprow = Ebiosv2C5RiskGrid.Rows[4 - i];
                for (int j = 0; j < 5; j++)
                {
                    tmprow.Cells[j + 1].Value = tmpgrid[i, j];
                }
            }

            // Selection ends on row 5, column 0, so the grid must have at least six rows.
            Ebiosv2C5RiskGrid.Rows[5].Cells[0].Selected = true;
        }

        /// <summary>
        /// Set all the risks in the risk list combo.
        /// </summary>
        private void Ev2C5FillRisks()
        {
            // Lists every risk as "[code] name" with no filter, the same result as
            // Ev2C5FillRisks(-1, -1).
            Ebiosv2C5Risks.Items.Clear();
            foreach (LibE2.DAO.cRisk risk in RAEbiosv2.Risks)
            {
                Ebiosv2C5Risks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
            }

            // Items are kept in label order, which sorts by risk code first.
            Ebiosv2C5Risks.Sorted = true;
        }

        /// <summary>
        /// Fills the list of risks within the risk list combo.
        /// </summary>
        /// <param name="severity">If this value is not negative then filter risks by severity.</param>
        /// <param name="opportunity">If this value is not negative then filter risks by opportunity.</param>
        private void Ev2C5FillRisks(int severity, int opportunity)
        {
            // A negative argument turns off that filter. For example, (-1, 2) lists risks with
            // opportunity 2, (3, -1) those with maximum severity 3, (3, 2) only those matching
            // both, and (-1, -1) every risk.
            Ebiosv2C5Risks.Items.Clear();
            foreach (LibE2.DAO.cRisk risk in RAEbiosv2.Risks)
            {
                if (severity < 0)
                {
                    if (opportunity < 0)
                    {
                        // No filter
                        Ebiosv2C5Risks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
                    }
                    else
                    {
                        // Filter by opportunity only
                        if ((int)risk.Opportunity == opportunity)
                        {
                            // Only opportunity is compared here, after casting it to int.
                            Ebiosv2C5Risks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
                        }
                    }
                }
                else
                {
                    if (opportunity < 0)
                    {
                        // Filter by severity only
                        if (risk.Severity.Maximum == severity)
                        {
                            // Only the maximum severity is compared here.
                            Ebiosv2C5Risks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
                        }
                    }
                    else
                    {
                        // Have to check opportunity and severity
                        if ((int)risk.Opportunity == opportunity)
                        {
                            // Both conditions must hold for the risk to be listed.
                            if (risk.Severity.Maximum == severity)
                            {
                                Ebiosv2C5Risks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
                            }
                        }
                    }
                }
            }
            // As in the unfiltered version, the list is sorted by label text.
            Ebiosv2C5Risks.Sorted = true;
        }

        #endregion
    }
}
