/*
 * Builds the EBIOS v2 form's comparison grids and drives its first two steps and the start of the
 * third: the version picker (C1), the context lists (C2) and the needs-scale chooser (C3). Each
 * step has a Fill path that copies model data from RAEbiosv2 into controls and a Save path that
 * writes controls back into it. C1 owns the version choice: selecting a version loads it into the
 * model and then refills every step, so the other panels always show the loaded version. The C2
 * editors are modal dialogs that receive this form; after each dialog closes, the matching list is
 * rebuilt from the model.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LibE2;
using LibE2.DAO;

namespace ZENDANIA
{
    public partial class SRAEv2Form : Form
    {
        #region Global variables and methods

        /// <summary>
        /// Inits the SRA Form
        /// </summary>
        private void Ev2PanelInitializeForm()
        {
            // The first tab is selected before the panels are set up, and the initializers then
            // run one after another, ending with the four comparison grids.
            Ebiosv2Controls.SelectedIndex = 0;
            this.Ev2PanelInitializeE2();
            this.Ev2PanelInitializeE3();
            this.Ev2PanelInitializeE4Risk();
            this.Ev2PanelInitializeE4Scale();
            this.Ev2PanelInitializeE5Risk();
            this.Ev2PanelInitializeVersionningComp();
            this.Ev2PanelInitializeVersionningNeeds();
            this.Ev2PanelInitializeVersionningOpp();
            this.Ev2PanelInitializeVersionningRisks();
        }
        #endregion

        #region Control panel Global
        /// <summary>
        /// Clears the rows first, so calling this again leaves nine rows rather than adding more.
        /// Each row needs at least three columns, because CreateCells builds cells from the grid's
        /// column set and cells 0 to 2 are written by index. The column headers and value cells all
        /// start as "-" until a comparison fills them.
        /// </summary>
        private void Ev2PanelInitializeVersionningComp()
        {
            this.Ebiosv2C8TrendsComp.Columns["Items"].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompHeader");
            this.Ebiosv2C8TrendsComp.Columns["V1"].HeaderText = "-";
            this.Ebiosv2C8TrendsComp.Columns["V2"].HeaderText = "-";
            this.Ebiosv2C8TrendsComp.Rows.Clear();
            DataGridViewRow V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompConst");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompHyp");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompImp");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompAssets");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompEntities");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompAM");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompThreat");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompObj");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsComp);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsCompMeas");
            V1C1.Cells[1].Value = "-";
            V1C1.Cells[2].Value = "-";
            this.Ebiosv2C8TrendsComp.Rows.Add(V1C1);
        }
        /// <summary>
        /// Builds four blocks of five rows, twenty rows in all, with one localized label per block.
        /// Each block counts down from 4 to 0, so the first block reads "label 4" down to "label
        /// 0", the highest level on top. Both value columns start as "-".
        /// </summary>
        private void Ev2PanelInitializeVersionningNeeds()
        {
            this.Ebiosv2C8TrendsNeeds.Columns["Needs"].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsNeedsHeader");
            this.Ebiosv2C8TrendsNeeds.Columns["V3"].HeaderText = "-";
            this.Ebiosv2C8TrendsNeeds.Columns["V4"].HeaderText = "-";
            this.Ebiosv2C8TrendsNeeds.Rows.Clear();
            DataGridViewRow V1C1;
            for (int i = 4; i >= 0; i--)
            {
                V1C1 = new DataGridViewRow();
                V1C1.CreateCells(this.Ebiosv2C8TrendsNeeds);
                V1C1.Cells[0].Value = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsNeedsD"), i);
                V1C1.Cells[1].Value = "-";
                V1C1.Cells[2].Value = "-";
                this.Ebiosv2C8TrendsNeeds.Rows.Add(V1C1);
            }
            for (int i = 4; i >= 0; i--)
            {
                V1C1 = new DataGridViewRow();
                V1C1.CreateCells(this.Ebiosv2C8TrendsNeeds);
                V1C1.Cells[0].Value = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsNeedsI"), i);
                V1C1.Cells[1].Value = "-";
                V1C1.Cells[2].Value = "-";
                this.Ebiosv2C8TrendsNeeds.Rows.Add(V1C1);
            }
            for (int i = 4; i >= 0; i--)
            {
                V1C1 = new DataGridViewRow();
                V1C1.CreateCells(this.Ebiosv2C8TrendsNeeds);
                V1C1.Cells[0].Value = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsNeedsC"), i);
                V1C1.Cells[1].Value = "-";
                V1C1.Cells[2].Value = "-";
                this.Ebiosv2C8TrendsNeeds.Rows.Add(V1C1);
            }
            for (int i = 4; i >= 0; i--)
            {
                V1C1 = new DataGridViewRow();
                V1C1.CreateCells(this.Ebiosv2C8TrendsNeeds);
                V1C1.Cells[0].Value = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsNeedsT"), i);
                V1C1.Cells[1].Value = "-";
                V1C1.Cells[2].Value = "-";
                this.Ebiosv2C8TrendsNeeds.Rows.Add(V1C1);
            }
        }
        /// <summary>
        /// Same shape as the needs grid but with a single block: five rows labelled with the level
        /// word followed by 4, 3, 2, 1 and 0, in that order.
        /// </summary>
        private void Ev2PanelInitializeVersionningOpp()
        {
            this.Ebiosv2C8TrendsOpp.Columns["Opp"].HeaderText = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsOppHeader");
            this.Ebiosv2C8TrendsOpp.Columns["V5"].HeaderText = "-";
            this.Ebiosv2C8TrendsOpp.Columns["V6"].HeaderText = "-";
            this.Ebiosv2C8TrendsOpp.Rows.Clear();
            DataGridViewRow V1C1;
            for (int i = 4; i >= 0; i--)
            {
                V1C1 = new DataGridViewRow();
                V1C1.CreateCells(this.Ebiosv2C8TrendsOpp);
                V1C1.Cells[0].Value = string.Format("{0} {1}", lg_ResourceManager.GetString("Global_Level"), i);
                V1C1.Cells[1].Value = "-";
                V1C1.Cells[2].Value = "-";
                this.Ebiosv2C8TrendsOpp.Rows.Add(V1C1);
            }
        }
        /// <summary>
        /// Unlike the other three grids, this one rebuilds its columns in code rather than relying
        /// on predefined ones. Each call therefore starts from an empty column set and adds exactly
        /// two columns.
        /// </summary>
        private void Ev2PanelInitializeVersionningRisks()
        {
            this.Ebiosv2C8TrendsRisks.Columns.Clear();
            this.Ebiosv2C8TrendsRisks.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewTextBoxColumn dgvtbC1 = new DataGridViewTextBoxColumn();
            dgvtbC1.Name = "Risks";
            dgvtbC1.HeaderText = "Risques";
            dgvtbC1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Only the label column gets the grey background and the darker selection colour. The
            // "Evolutions" column keeps the grid default and is centred.
            dgvtbC1.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
            dgvtbC1.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
            this.Ebiosv2C8TrendsRisks.Columns.Add(dgvtbC1);
            dgvtbC1 = new DataGridViewTextBoxColumn();
            dgvtbC1.Name = "Numbers";
            dgvtbC1.HeaderText = "Evolutions";
            dgvtbC1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvtbC1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Ebiosv2C8TrendsRisks.Columns.Add(dgvtbC1);
            // Five rows are added with only the label cell set. The second cell is left empty, and
            // the grid is made read-only once the rows exist.
            DataGridViewRow V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsRisks);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsRisks0");
            this.Ebiosv2C8TrendsRisks.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsRisks);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsRisks1");
            this.Ebiosv2C8TrendsRisks.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsRisks);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsRisks2");
            this.Ebiosv2C8TrendsRisks.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsRisks);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsRisks3");
            this.Ebiosv2C8TrendsRisks.Rows.Add(V1C1);
            V1C1 = new DataGridViewRow();
            V1C1.CreateCells(this.Ebiosv2C8TrendsRisks);
            V1C1.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8TrendsRisks4");
            this.Ebiosv2C8TrendsRisks.Rows.Add(V1C1);
            this.Ebiosv2C8TrendsRisks.ReadOnly = true;
            // Empties the risk list and the six old/new detail boxes and gives them the read-only
            // colour, so no values remain from an earlier analysis.
            this.Ebiosv2C8RisksList.Items.Clear();
            this.Ebiosv2C8RisksOppOld.Text = "";
            this.Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.ColorROTextBoxes;
            this.Ebiosv2C8RisksLossOld.Text = "";
            this.Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.ColorROTextBoxes;
            this.Ebiosv2C8RisksDescOld.Text = "";
            this.Ebiosv2C8RisksDescOld.BackColor = MDIParentForm.ColorROTextBoxes;
            this.Ebiosv2C8RisksOppNew.Text = "";
            this.Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.ColorROTextBoxes;
            this.Ebiosv2C8RisksLossNew.Text = "";
            this.Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.ColorROTextBoxes;
            this.Ebiosv2C8RisksDescNew.Text = "";
            this.Ebiosv2C8RisksDescNew.BackColor = MDIParentForm.ColorROTextBoxes;
        }
        #endregion

        #region Control Panel C1
        /// <summary>
        /// Writes the date and comment of the selected version back into the model. The combo must
        /// have a selected item holding a numeric string, because int.Parse throws on null text or
        /// non-digits. The date is taken as the picker's text, and Ev2C1FillVersions later reads it
        /// back with Convert.ToDateTime, so it has to stay parseable in the current culture.
        /// </summary>
        private void Ev2C1UpdateVersion()
        {
            sVersion objRAVersion = new sVersion();
            objRAVersion.Id = int.Parse(Ebiosv2C1Versions.SelectedItem.ToString());
            objRAVersion.Date = Ebiosv2C1VersionDate.Text;
            objRAVersion.Comment = Ebiosv2C1VersionDesc.Text;
            this.RAEbiosv2.UpdateVersion(objRAVersion);
        }
        private void Ev2C1FillDescription()
        {
            this.Ebiosv2C1Author.Text = this.RAEbiosv2.RASettings.Author;
            this.Ebiosv2C1Title.Text = this.RAEbiosv2.RASettings.Title;
            this.Ebiosv2C1Desc.Text = this.RAEbiosv2.RASettings.Description;
        }
        /// <summary>
        /// A negative id is the "no version" case: the version controls and the panels for steps C2
        /// to C8 are disabled and the description is emptied. Any other id enables them all and
        /// shows that version's date and comment.
        /// </summary>
        private void Ev2C1FillVersions(int versionid)
        {
            sVersion objVersion;
            if (versionid < 0)
            {
                this.Ebiosv2C1VersionButtonRemove.Enabled = false;
                this.Ebiosv2C1Versions.Items.Clear();
                this.Ebiosv2C1Versions.Enabled = false;
                this.Ebiosv2C1VersionDate.Enabled = false;
                this.Ebiosv2C1VersionDesc.Text = "";
                this.Ebiosv2C1VersionDesc.Enabled = false;
                this.PanelEbiosv2C2.Enabled = false;
                this.PanelEbiosv2C3.Enabled = false;
                this.PanelEbiosv2C4.Enabled = false;
                this.PanelEbiosv2C5.Enabled = false;
                this.PanelEbiosv2C6.Enabled = false;
                this.PanelEbiosv2C7.Enabled = false;
                this.PanelEbiosv2C8.Enabled = false;
                return;
            }
            this.Ebiosv2C1VersionButtonRemove.Enabled = true;
            this.Ebiosv2C1Versions.Enabled = true;
            this.Ebiosv2C1VersionDate.Enabled = true;
            this.Ebiosv2C1VersionDesc.Enabled = true;
            this.PanelEbiosv2C2.Enabled = true;
            this.PanelEbiosv2C3.Enabled = true;
            this.PanelEbiosv2C4.Enabled = true;
            this.PanelEbiosv2C5.Enabled = true;
            this.PanelEbiosv2C6.Enabled = true;
            this.PanelEbiosv2C7.Enabled = true;
            this.PanelEbiosv2C8.Enabled = true;
            // Looks the version up by Id in RAVersions. The id is expected to be one of those
            // listed by Ev2C1UpdateVersions.
            objVersion = this.RAEbiosv2.RAVersions.Find(versearch => versearch.Id == versionid);
            this.Ebiosv2C1VersionDate.Value = Convert.ToDateTime(objVersion.Date);
            this.Ebiosv2C1VersionDesc.Text = objVersion.Comment;
        }
        /// <summary>
        /// Replaces the whole settings object with a new one built for "EBIOS v2" and the form's
        /// language. Only title, description and author are copied from the screen; any other
        /// settings value is whatever the constructor gives.
        /// </summary>
        private void Ev2C1SaveDescription()
        {
            cRASettings objSettings = new cRASettings("EBIOS v2", this.SRALanguage);
            objSettings.Title = Ebiosv2C1Title.Text;
            objSettings.Description = Ebiosv2C1Desc.Text;
            objSettings.Author = Ebiosv2C1Author.Text;
            this.RAEbiosv2.RASettings = objSettings;
        }
        /// <summary>
        /// Rebuilds the version combo from the model and selects the highest id. With no versions
        /// it goes through the disabled path of Ev2C1FillVersions.
        /// </summary>
        private void Ev2C1UpdateVersions()
        {
            this.Ebiosv2C1Versions.Items.Clear();
            if (this.RAEbiosv2.RAVersions.Count == 0)
            {
                this.Ev2C1FillVersions(-1);
                return;
            }
            // The maximum starts at 0, so a list whose ids are all 0 or less ends up selecting
            // "0". For ids 1, 3, 2 the loop leaves 3.
            int lastversionid = 0;
            foreach (sVersion ObjVersion in this.RAEbiosv2.RAVersions)
            {
                this.Ebiosv2C1Versions.Items.Add(ObjVersion.Id.ToString());
                if (lastversionid < ObjVersion.Id)
                    lastversionid = ObjVersion.Id;
            }
            // Sorting compares the id strings as text, so ids 1, 2 and 10 are listed as "1", "10",
            // "2". Selection goes by the string of the maximum, so "10" is still chosen.
            this.Ebiosv2C1Versions.Sorted = true;
            this.Ebiosv2C1Versions.SelectedItem = lastversionid.ToString();
            this.Ev2C1FillVersions(lastversionid);
        }
        /// <summary>
        /// Runs whenever the picked version changes. The version fields are shown first, then the
        /// version is loaded into the model, and only after that are the steps refilled.
        /// </summary>
        private void Ebiosv2C1Versions_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Ev2C1FillVersions(int.Parse(Ebiosv2C1Versions.SelectedItem.ToString()));
            this.RAEbiosv2.LoadRAVersion(int.Parse(Ebiosv2C1Versions.SelectedItem.ToString()));
            // Every step is refilled from the loaded version, so that leaving this tab does not save
            // the previous version's screen values into it.
            this.Ev2C2ObjectsFill();
            this.Ev2C3ObjectsFill();
            this.Ev2C4ObjectsFill();
            this.Ev2C5ObjectsFill();
            this.Ev2C6ObjectsFill();
            this.Ev2C7ObjectsFill();
            this.Ev2C8ObjectsFill();
        }
        /// <summary>
        /// The new-version dialog is modal and gets this form. Once it closes, the combo is
        /// rebuilt, and that selects the highest id.
        /// </summary>
        private void Ebiosv2C1VersionButtonAdd_Click(object sender, EventArgs e)
        {
            FormEv2NewVersion objFormEv2NewVersion = new FormEv2NewVersion(this);
            objFormEv2NewVersion.ShowDialog();
            this.Ev2C1UpdateVersions();
        }
        /// <summary>
        /// Only an explicit Yes goes on; closing the box or answering No leaves the versions
        /// untouched.
        /// </summary>
        private void Ebiosv2C1VersionButtonRemove_Click(object sender, EventArgs e)
        {
            DialogResult rslt = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1WarningText"),
                         lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1WarningTitle")
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rslt != DialogResult.Yes)
                return;
            // Deletes the version whose id is shown in the combo, then rebuilds the combo. The
            // highest remaining id is selected, or the panels are disabled if none is left.
            this.RAEbiosv2.RemoveRaVersion(int.Parse(Ebiosv2C1Versions.SelectedItem.ToString()));
            this.Ev2C1UpdateVersions();
        }
        /// <summary>
        /// Refills the description boxes first and then the version list. Rebuilding the list is
        /// what selects and shows the newest version.
        /// </summary>
        private void Ev2C1ObjectsFill()
        {
            this.Ev2C1FillDescription();
            this.Ev2C1UpdateVersions();
        }
        /// <summary>
        /// Saving C1 covers only the description fields. Version date and comment are written
        /// separately by Ev2C1UpdateVersion.
        /// </summary>
        private void Ev2C1ObjectsSave()
        {
            this.Ev2C1SaveDescription();
        }
        #endregion

        #region Control Panel C2
        /// <summary>
        /// ContextDescription is read by position: index 0 is the perimeter and index 1 is the
        /// system. Ev2C2SaveDescription writes the same two slots in the same order.
        /// </summary>
        private void Ev2C2FillDescription()
        {
            this.Ebiosv2C2Perimeter.Text = this.RAEbiosv2.ContextDescription[0];
            this.Ebiosv2C2System.Text = this.RAEbiosv2.ContextDescription[1];
        }
        /// <summary>
        /// Each entry is shown as "[code] name". Sorting by this display text therefore orders the
        /// list by code first.
        /// </summary>
        private void Ev2C2FillConstraints()
        {
            Ebiosv2C2Constraints.Items.Clear();
            foreach(cCoreR2 objCoreR2 in this.RAEbiosv2.ContextConstraints)
            {
                Ebiosv2C2Constraints.Items.Add(String.Format("[{0}] {1}", objCoreR2.Code, objCoreR2.Name));
            }
            this.Ebiosv2C2Constraints.Sorted = true;
        }
        private void Ev2C2FillHypotheses()
        {
            Ebiosv2C2Hypotheses.Items.Clear();
            foreach (cCoreR2 objCoreR2 in this.RAEbiosv2.ContextHypotheses)
            {
                Ebiosv2C2Hypotheses.Items.Add(String.Format("[{0}] {1}", objCoreR2.Code, objCoreR2.Name));
            }
            this.Ebiosv2C2Hypotheses.Sorted = true;
        }
        private void Ev2C2FillAssets()
        {
            Ebiosv2C2Assets.Items.Clear();
            foreach (cAsset objAsset in this.RAEbiosv2.Assets)
            {
                Ebiosv2C2Assets.Items.Add(String.Format("[{0}] {1}", objAsset.Code, objAsset.Name));
            }
            this.Ebiosv2C2Assets.Sorted = true;
        }
        private void Ev2C2FillEntities()
        {
            Ebiosv2C2Entities.Items.Clear();
            foreach (cEntity objEntity in this.RAEbiosv2.Entities)
            {
                Ebiosv2C2Entities.Items.Add(String.Format("[{0}] {1}", objEntity.Code, objEntity.Name));
            }
            this.Ebiosv2C2Entities.Sorted = true;
        }
        /// <summary>
        /// Builds a new two-slot array rather than editing the existing one, then assigns it to the
        /// model whole.
        /// </summary>
        private void Ev2C2SaveDescription()
        {
            string[] ObjContextValues = new string[2];
            ObjContextValues[0] = Ebiosv2C2Perimeter.Text;
            ObjContextValues[1] = Ebiosv2C2System.Text;
            this.RAEbiosv2.ContextDescription = ObjContextValues;
        }
        /// <summary>
        /// When exactly one constraint is selected, its display text is passed so the dialog opens
        /// on that entry. With no selection, or several, the dialog opens for a new entry. The
        /// category string is passed exactly as written.
        /// </summary>
        private void Ebiosv2C2Constraints_DoubleClick(object sender, EventArgs e)
        {
            FormEv2C2CoreR2 objFormEv2C2CoreR2;
            if (this.Ebiosv2C2Constraints.SelectedItems.Count == 1)
                objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "contraints", this.Ebiosv2C2Constraints.SelectedItem.ToString());
            else
                objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "contraints");
            objFormEv2C2CoreR2.ShowDialog();
            this.Ev2C2FillConstraints();
        }
        private void Ebiosv2C2ConstrButton_Click(object sender, EventArgs e)
        {
            FormEv2C2CoreR2 objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "contraints");
            objFormEv2C2CoreR2.ShowDialog();
            this.Ev2C2FillConstraints();
        }
        /// <summary>
        /// Same pattern as constraints, using the "hypotheses" category for the shared dialog.
        /// </summary>
        private void Ebiosv2C2Hypotheses_DoubleClick(object sender, EventArgs e)
        {
            FormEv2C2CoreR2 objFormEv2C2CoreR2;
            if (this.Ebiosv2C2Hypotheses.SelectedItems.Count == 1)
                objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "hypotheses", this.Ebiosv2C2Hypotheses.SelectedItem.ToString());
            else
                objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "hypotheses");
            objFormEv2C2CoreR2.ShowDialog();
            this.Ev2C2FillHypotheses();
        }
        private void Ebiosv2C2HypoButton_Click(object sender, EventArgs e)
        {
            FormEv2C2CoreR2 objFormEv2C2CoreR2 = new FormEv2C2CoreR2(this, "hypotheses");
            objFormEv2C2CoreR2.ShowDialog();
            this.Ev2C2FillHypotheses();
        }
        /// <summary>
        /// After the asset dialog closes, the model list is sorted with CompareAssets before the
        /// display list is rebuilt, so the stored order follows that comparer and not only the
        /// on-screen order.
        /// </summary>
        private void Ebiosv2C2Assets_DoubleClick(object sender, EventArgs e)
        {
            FormEv2C2Asset objFormEv2C2Asset;
            if (this.Ebiosv2C2Assets.SelectedItems.Count == 1)
                objFormEv2C2Asset = new FormEv2C2Asset(this, this.Ebiosv2C2Assets.SelectedItem.ToString());
            else
                objFormEv2C2Asset = new FormEv2C2Asset(this);
            objFormEv2C2Asset.ShowDialog();
            this.RAEbiosv2.Assets.Sort(new LibE2.DAO.CompareAssets());
            this.Ev2C2FillAssets();
        }
        private void Ebiosv2C2AssetButton_Click(object sender, EventArgs e)
        {
            FormEv2C2Asset objFormEv2C2Asset = new FormEv2C2Asset(this);
            objFormEv2C2Asset.ShowDialog();
            this.RAEbiosv2.Assets.Sort(new LibE2.DAO.CompareAssets());
            this.Ev2C2FillAssets();
        }
        /// <summary>
        /// If there are no assets, the user is warned and asked whether to go on. Yes then runs the
        /// same edit-or-create steps as when assets exist; any other answer cancels.
        /// </summary>
        private void Ebiosv2C2Entities_DoubleClick(object sender, EventArgs e)
        {
            FormEv2LightC2Entity objFormEv2C2Entity;
            if (this.RAEbiosv2.Assets.Count == 0)
            {
                // The warning text has a {0} placeholder that is filled with Environment.NewLine
                // to break the message over lines.
                DialogResult rslt = MessageBox.Show(String.Format(
                        lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntText"), Environment.NewLine),
                         lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rslt != DialogResult.Yes)
                    return;
                if (this.Ebiosv2C2Entities.SelectedItems.Count == 1)
                    objFormEv2C2Entity = new FormEv2LightC2Entity(this, this.Ebiosv2C2Entities.SelectedItem.ToString());
                else
                    objFormEv2C2Entity = new FormEv2LightC2Entity(this);
                objFormEv2C2Entity.ShowDialog();
                this.RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
                return;
            }
            if (this.Ebiosv2C2Entities.SelectedItems.Count == 1)
                objFormEv2C2Entity = new FormEv2LightC2Entity(this, this.Ebiosv2C2Entities.SelectedItem.ToString());
            else
                objFormEv2C2Entity = new FormEv2LightC2Entity(this);
            objFormEv2C2Entity.ShowDialog();
            this.RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
            this.Ev2C2FillEntities();
        }
        /// <summary>
        /// Same asset check as the double-click handler, but this always opens the dialog for a new
        /// entity.
        /// </summary>
        private void Ebiosv2C2EntitButton_Click(object sender, EventArgs e)
        {
            FormEv2LightC2Entity objFormEv2C2Entity;
            if (this.RAEbiosv2.Assets.Count == 0)
            {
                DialogResult rslt = MessageBox.Show(String.Format(
                        lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntText"), Environment.NewLine),
                         lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rslt != DialogResult.Yes)
                    return;
                objFormEv2C2Entity = new FormEv2LightC2Entity(this);
                objFormEv2C2Entity.ShowDialog();
                this.RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
                return;
            }
            objFormEv2C2Entity = new FormEv2LightC2Entity(this);
            objFormEv2C2Entity.ShowDialog();
            this.RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
            this.Ev2C2FillEntities();
        }
        /// <summary>
        /// The matrix dialog is opened only when there is at least one asset and one entity. Each
        /// missing list gets its own OK-only warning, checked in that order, so with neither
        /// present only the asset warning appears.
        /// </summary>
        private void Ebiosv2C2MatrixButton_Click(object sender, EventArgs e)
        {
            if (this.RAEbiosv2.Assets.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.RAEbiosv2.Entities.Count == 0)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatEntText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormEv2C2Matrix objFormEv2C2Matrix = new FormEv2C2Matrix(this);
            objFormEv2C2Matrix.ShowDialog();
        }
        /// <summary>
        /// Refills every C2 control from the model: the two text boxes and then the four lists.
        /// </summary>
        private void Ev2C2ObjectsFill()
        {
            this.Ev2C2FillDescription();
            this.Ev2C2FillConstraints();
            this.Ev2C2FillHypotheses();
            this.Ev2C2FillAssets();
            this.Ev2C2FillEntities();
        }
        /// <summary>
        /// Only the two text boxes are saved here. The lists are changed directly in the model by
        /// their dialogs.
        /// </summary>
        private void Ev2C2ObjectsSave()
        {
            this.Ev2C2SaveDescription();
        }
        #endregion

        #region Control Panel C3
        /// <summary>
        /// Lists the available needs scales and marks the default one as "Name [Default]". If
        /// several scales are flagged as default, the last one seen is the one remembered.
        /// </summary>
        private void Ev2c3FillComboScales()
        {
            string currentdefaultscale = String.Empty;
            this.Ebiosv2C3ScalesList.Items.Clear();
            foreach (cScaleNeeds objCoreR1 in this.ScalesEbiosv2.ScalesNeeds)
            {
                if (objCoreR1.DefaultScale)
                {
                    currentdefaultscale = String.Format("{0} [{1}]", 
                        objCoreR1.Name, 
                        lg_ResourceManager.GetString("Global_Default"));
                    this.Ebiosv2C3ScalesList.Items.Add(currentdefaultscale);
                }
                else
                    this.Ebiosv2C3ScalesList.Items.Add(objCoreR1.Name);
            }
            // Turning sorting on and then off sorts the names once and then stops automatic
            // sorting. The entry inserted at index 0 next therefore stays at the top instead of
            // being sorted into the list.
            this.Ebiosv2C3ScalesList.Sorted = true;
            this.Ebiosv2C3ScalesList.Sorted = false;
            // When the analysis already has a needs scale, a "current scale" entry is put first
            // and selected. Otherwise the default entry is selected; if no scale is flagged
            // default, the remembered text is still empty and matches no listed entry.
            if (this.RAEbiosv2.ScaleSecurityNeeds != null)
            {
                this.Ebiosv2C3ScalesList.Items.Insert(0, lg_ResourceManager.GetString("Global_CurrentScale"));
                this.Ebiosv2C3ScalesList.SelectedIndex = 0;
            }
            else
                this.Ebiosv2C3ScalesList.SelectedItem = currentdefaultscale;
        }
        #endregion
    }
}
