using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENDANIA
{
    public partial class SRAEv2lightForm : Form
    {
        /// <summary>
        /// Initialisation de la grille finale
        /// </summary>
        private void Ev2PanelInitializeE4Risk() {
            Color colorTmp;

            this.Ebiosv2C5RiskGrid.Columns.Clear();
            this.Ebiosv2C5RiskGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            var columnA = new DataGridViewTextBoxColumn();
            columnA.Name = "Severities";
            columnA.HeaderText = "Pertes";
            columnA.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnA.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
            columnA.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
            this.Ebiosv2C5RiskGrid.Columns.Add(columnA);

            for (int o = 0; o < 5; o++)
            {
                columnA = new DataGridViewTextBoxColumn();
                columnA.Name = string.Format("Opp{0}", o);
                columnA.HeaderText = string.Format("Opportunité {0}", o);
                columnA.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.Ebiosv2C5RiskGrid.Columns.Add(columnA);
            }

            // Ligne #0
            var rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid);
            rowB.Cells[0].Value = 4;
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);

            // Ligne #1
            rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid);
            rowB.Cells[0].Value = 3;
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);

            // Ligne #2
            rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid);
            rowB.Cells[0].Value = 2;
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);

            // Ligne #3
            rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid);
            rowB.Cells[0].Value = 1;
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);

            // Ligne #4
            rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid);
            rowB.Cells[0].Value = 0;
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);

            // Ligne #5
            rowB = new DataGridViewRow();
            rowB.CreateCells(Ebiosv2C5RiskGrid); colorTmp = MDIParentForm.ColorGrayLight;
            rowB.DefaultCellStyle.BackColor = colorTmp;
            rowB.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
            rowB.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5RiskGrid");
            rowB.Cells[1].Value = "0";
            rowB.Cells[2].Value = "1";
            rowB.Cells[3].Value = "2";
            rowB.Cells[4].Value = "3";
            rowB.Cells[5].Value = "4";
            this.Ebiosv2C5RiskGrid.Rows.Add(rowB);


            // Color définition
            Ebiosv2C5RiskGrid.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[0].Cells[2].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[0].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[0].Cells[3].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[0].Cells[3].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[0].Cells[4].Style.BackColor = MDIParentForm.ColorLevel3Light;
            Ebiosv2C5RiskGrid.Rows[0].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
            Ebiosv2C5RiskGrid.Rows[0].Cells[5].Style.BackColor = MDIParentForm.ColorLevel4Light;
            Ebiosv2C5RiskGrid.Rows[0].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
            Ebiosv2C5RiskGrid.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[1].Cells[2].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[1].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[1].Cells[3].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[1].Cells[3].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[1].Cells[4].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[1].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[1].Cells[5].Style.BackColor = MDIParentForm.ColorLevel3Light;
            Ebiosv2C5RiskGrid.Rows[1].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
            Ebiosv2C5RiskGrid.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[2].Cells[2].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[2].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[2].Cells[3].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[2].Cells[3].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[2].Cells[4].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[2].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[2].Cells[5].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[2].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            Ebiosv2C5RiskGrid.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
            Ebiosv2C5RiskGrid.Rows[3].Cells[2].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[3].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[3].Cells[3].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[3].Cells[3].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[3].Cells[4].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[3].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[3].Cells[5].Style.BackColor = MDIParentForm.ColorLevel2Light;
            Ebiosv2C5RiskGrid.Rows[3].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
            Ebiosv2C5RiskGrid.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
            Ebiosv2C5RiskGrid.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
            Ebiosv2C5RiskGrid.Rows[4].Cells[2].Style.BackColor = MDIParentForm.ColorLevel0Light;
            Ebiosv2C5RiskGrid.Rows[4].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
            Ebiosv2C5RiskGrid.Rows[4].Cells[3].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[4].Cells[3].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[4].Cells[4].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[4].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
            Ebiosv2C5RiskGrid.Rows[4].Cells[5].Style.BackColor = MDIParentForm.ColorLevel1Light;
            Ebiosv2C5RiskGrid.Rows[4].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;

            Ebiosv2C5RiskGrid.ReadOnly = true;
        }

        /// <summary>
        /// Initialisation du formulaire
        /// </summary>
        private void Ev2PanelInitializeForm()
        {
            this.Ebiosv2Controls.SelectedIndex = 0;
            this.Ev2PanelInitializeE2();
            this.Ev2PanelInitializeE3();
            this.Ev2PanelInitializeE4Risk();
        }

        private void Ev2C1FillDescription() {
            Ebiosv2C1Author.Text = RAEbiosv2.RASettings.Author;
            Ebiosv2C1Title.Text = RAEbiosv2.RASettings.Title;
            Ebiosv2C1Desc.Text = RAEbiosv2.RASettings.Description;
        }

        private void Ev2C1SaveDescription() {
            LibE2.DAO.cRASettings rAS = new LibE2.DAO.cRASettings("EBIOS v2 light", this.SRALanguage);
            rAS.Title = Ebiosv2C1Title.Text;
            rAS.Description = Ebiosv2C1Desc.Text;
            rAS.Author = Ebiosv2C1Author.Text;

            RAEbiosv2.RASettings = rAS;
        }

        private void Ev2C1ObjectsFill() {
            this.Ev2C1FillDescription();
        }

        private void Ev2C1ObjectsSave(){
            this.Ev2C1SaveDescription();
        }



        private void Ev2C2FillAssets() {
            this.Ebiosv2C2Assets.Items.Clear();
            foreach (LibE2.DAO.cAsset asset in RAEbiosv2.Assets)
            {
                this.Ebiosv2C2Assets.Items.Add(string.Format("[{0}] {1}", asset.Code, asset.Name));
            }
            this.Ebiosv2C2Assets.Sorted = true;
        }

        private void Ev2C2FillEntities() {
            this.Ebiosv2C2Entities.Items.Clear();
            foreach (LibE2.DAO.cEntity entity in RAEbiosv2.Entities)
            {
                this.Ebiosv2C2Entities.Items.Add(string.Format("[{0}] {1}", entity.Code, entity.Name));
            }
            this.Ebiosv2C2Entities.Sorted = true;
        }

        private void Ebiosv2C2Assets_DoubleClick(object sender, System.EventArgs e) {
            FormEv2LightC2Asset asF;
            if (Ebiosv2C2Assets.SelectedItems.Count == 1)
            {
                asF = new FormEv2LightC2Asset(this, Ebiosv2C2Assets.SelectedItem.ToString());
            }
            else
            {
                asF = new FormEv2LightC2Asset(this);
            }

            asF.ShowDialog();

            RAEbiosv2.Assets.Sort(new LibE2.DAO.CompareAssets());
            this.Ev2C2FillAssets();
        }

        private void Ebiosv2C2AssetButton_Click(object sender, System.EventArgs e) {
            FormEv2LightC2Asset asF;

            asF = new FormEv2LightC2Asset(this);


            asF.ShowDialog();

            RAEbiosv2.Assets.Sort(new LibE2.DAO.CompareAssets());
            this.Ev2C2FillAssets();
        }

        private void Ebiosv2C2Entities_DoubleClick(object sender, System.EventArgs e) {
            FormEv2LightC2Entity entF;
            if (RAEbiosv2.Assets.Count == 0)
            {
                // Assets are not defined
                DialogResult rRes = MessageBox.Show(
                    string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntText"), Environment.NewLine),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (rRes != DialogResult.Yes)
                {
                    return;
                }

                if (Ebiosv2C2Entities.SelectedItems.Count == 1)
                {
                    entF = new FormEv2LightC2Entity(this, Ebiosv2C2Entities.SelectedItem.ToString());
                }
                else
                {
                    entF = new FormEv2LightC2Entity(this);
                }
                entF.ShowDialog();

                RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
            }
            else
            {
                if (Ebiosv2C2Entities.SelectedItems.Count == 1)
                {
                    entF = new FormEv2LightC2Entity(this, Ebiosv2C2Entities.SelectedItem.ToString());
                }
                else
                {
                    entF = new FormEv2LightC2Entity(this);
                }

                entF.ShowDialog();

                RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
            }
        }

        private void Ebiosv2C2EntitButton_Click(object sender, System.EventArgs e) {
            FormEv2LightC2Entity entF;
            if (RAEbiosv2.Assets.Count == 0)
            {
                // Assets are not defined
                DialogResult rRes = MessageBox.Show(
                    string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntText"), Environment.NewLine),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (rRes != DialogResult.Yes)
                {
                    return;
                }

                entF = new FormEv2LightC2Entity(this);
                entF.ShowDialog();

                RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
            }
            else
            {
                entF = new FormEv2LightC2Entity(this);


                entF.ShowDialog();

                RAEbiosv2.Entities.Sort(new LibE2.DAO.CompareEntities());
                this.Ev2C2FillEntities();
            }
        }

        private void Ebiosv2C2MatrixButton_Click(object sender, System.EventArgs e) {
            if (RAEbiosv2.Assets.Count == 0)
            {
                // Assets are not defined
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (RAEbiosv2.Entities.Count == 0)
            {
                // Entities are not defined
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatEntText"),
                    lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                FormEv2LightC2Matrix ematF = new FormEv2LightC2Matrix(this);
                ematF.ShowDialog();
            }
        }

        private void Ev2C2ObjectsFill() {
            this.Ev2C2FillAssets();
            this.Ev2C2FillEntities();
        }

        private void Ev2C2ObjectsSave()
        {
            // Nothing is converted here
        }



        private void Ev2c3FillComboScales() {
            string defaultSS = string.Empty;
            Ebiosv2C3ScalesList.Items.Clear();
            foreach (LibE2.DAO.cScaleNeeds scale in this.ScalesEbiosv2.ScalesNeeds)
            {
                if (scale.DefaultScale)
                {
                    defaultSS = string.Format("{0} [{1}]", scale.Name, lg_ResourceManager.GetString("Global_Default"));
                    Ebiosv2C3ScalesList.Items.Add(defaultSS);
                }
                else
                {
                    Ebiosv2C3ScalesList.Items.Add(scale.Name);
                }
            }
            Ebiosv2C3ScalesList.Sorted = true;
            Ebiosv2C3ScalesList.Sorted = false;

            if (this.RAEbiosv2.ScaleSecurityNeeds != null)
            {
                this.Ebiosv2C3ScalesList.Items.Insert(0, lg_ResourceManager.GetString("Global_CurrentScale"));
                this.Ebiosv2C3ScalesList.SelectedIndex = 0;
            }
            else
            {
                Ebiosv2C3ScalesList.SelectedItem = defaultSS;
            }
        }

        private void Ev2c3FillScale(LibE2.DAO.cScaleNeeds scale) {
            this.Ebiosv2C3ScaleCriterionDEnable.Checked = scale.CriterionD.Enabled;
            DataGridViewRow row;
            row = this.Ebiosv2C3ScaleCriterionDLevels.Rows[0];
            row.Cells[0].Value = scale.CriterionD.Levels.Level0.Enabled;
            row.Cells[2].Value = scale.CriterionD.Levels.Level0.Description;
            row = this.Ebiosv2C3ScaleCriterionDLevels.Rows[1];
            row.Cells[0].Value = scale.CriterionD.Levels.Level1.Enabled;
            row.Cells[2].Value = scale.CriterionD.Levels.Level1.Description;
            row = this.Ebiosv2C3ScaleCriterionDLevels.Rows[2];
            row.Cells[0].Value = scale.CriterionD.Levels.Level2.Enabled;
            row.Cells[2].Value = scale.CriterionD.Levels.Level2.Description;
            row = this.Ebiosv2C3ScaleCriterionDLevels.Rows[3];
            row.Cells[0].Value = scale.CriterionD.Levels.Level3.Enabled;
            row.Cells[2].Value = scale.CriterionD.Levels.Level3.Description;
            row = this.Ebiosv2C3ScaleCriterionDLevels.Rows[4];
            row.Cells[0].Value = scale.CriterionD.Levels.Level4.Enabled;
            row.Cells[2].Value = scale.CriterionD.Levels.Level4.Description;


            this.Ebiosv2C3ScaleCriterionIEnable.Checked = scale.CriterionI.Enabled;
            row = this.Ebiosv2C3ScaleCriterionILevels.Rows[0];
            row.Cells[0].Value = scale.CriterionI.Levels.Level0.Enabled;
            row.Cells[2].Value = scale.CriterionI.Levels.Level0.Description;
            row = this.Ebiosv2C3ScaleCriterionILevels.Rows[1];
            row.Cells[0].Value = scale.CriterionI.Levels.Level1.Enabled;
            row.Cells[2].Value = scale.CriterionI.Levels.Level1.Description;
            row = this.Ebiosv2C3ScaleCriterionILevels.Rows[2];
            row.Cells[0].Value = scale.CriterionI.Levels.Level2.Enabled;
            row.Cells[2].Value = scale.CriterionI.Levels.Level2.Description;
            row = this.Ebiosv2C3ScaleCriterionILevels.Rows[3];
            row.Cells[0].Value = scale.CriterionI.Levels.Level3.Enabled;
            row.Cells[2].Value = scale.CriterionI.Levels.Level3.Description;
            row = this.Ebiosv2C3ScaleCriterionILevels.Rows[4];
            row.Cells[0].Value = scale.CriterionI.Levels.Level4.Enabled;
            row.Cells[2].Value = scale.CriterionI.Levels.Level4.Description;


            this.Ebiosv2C3ScaleCriterionCEnable.Checked = scale.CriterionC.Enabled;
            row = this.Ebiosv2C3ScaleCriterionCLevels.Rows[0];
            row.Cells[0].Value = scale.CriterionC.Levels.Level0.Enabled;
            row.Cells[2].Value = scale.CriterionC.Levels.Level0.Description;
            row = this.Ebiosv2C3ScaleCriterionCLevels.Rows[1];
            row.Cells[0].Value = scale.CriterionC.Levels.Level1.Enabled;
            row.Cells[2].Value = scale.CriterionC.Levels.Level1.Description;
            row = this.Ebiosv2C3ScaleCriterionCLevels.Rows[2];
            row.Cells[0].Value = scale.CriterionC.Levels.Level2.Enabled;
            row.Cells[2].Value = scale.CriterionC.Levels.Level2.Description;
            row = this.Ebiosv2C3ScaleCriterionCLevels.Rows[3];
            row.Cells[0].Value = scale.CriterionC.Levels.Level3.Enabled;
            row.Cells[2].Value = scale.CriterionC.Levels.Level3.Description;
            row = this.Ebiosv2C3ScaleCriterionCLevels.Rows[4];
            row.Cells[0].Value = scale.CriterionC.Levels.Level4.Enabled;
            row.Cells[2].Value = scale.CriterionC.Levels.Level4.Description;


            this.Ebiosv2C3ScaleCriterionTEnable.Checked = scale.CriterionT.Enabled;
            row = this.Ebiosv2C3ScaleCriterionTLevels.Rows[0];
            row.Cells[0].Value = scale.CriterionT.Levels.Level0.Enabled;
            row.Cells[2].Value = scale.CriterionT.Levels.Level0.Description;
            row = this.Ebiosv2C3ScaleCriterionTLevels.Rows[1];
            row.Cells[0].Value = scale.CriterionT.Levels.Level1.Enabled;
            row.Cells[2].Value = scale.CriterionT.Levels.Level1.Description;
            row = this.Ebiosv2C3ScaleCriterionTLevels.Rows[2];
            row.Cells[0].Value = scale.CriterionT.Levels.Level2.Enabled;
            row.Cells[2].Value = scale.CriterionT.Levels.Level2.Description;
            row = this.Ebiosv2C3ScaleCriterionTLevels.Rows[3];
            row.Cells[0].Value = scale.CriterionT.Levels.Level3.Enabled;
            row.Cells[2].Value = scale.CriterionT.Levels.Level3.Description;
            row = this.Ebiosv2C3ScaleCriterionTLevels.Rows[4];
            row.Cells[0].Value = scale.CriterionT.Levels.Level4.Enabled;
            row.Cells[2].Value = scale.CriterionT.Levels.Level4.Description;
        }

        private void Ev2C3FillAssets() {
            Ebiosv2C3Needs.Columns["CriterionD"].Visible = Ebiosv2C3ScaleCriterionDEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionI"].Visible = Ebiosv2C3ScaleCriterionIEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionC"].Visible = Ebiosv2C3ScaleCriterionCEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionT"].Visible = Ebiosv2C3ScaleCriterionTEnable.Checked;

            Ebiosv2C3Needs.Rows.Clear();
            DataGridViewRow row;
            var lTmp = new System.Collections.Generic.List<LibE2.DAO.cAsset>(RAEbiosv2.Assets);
            lTmp.Sort(new LibE2.DAO.CompareAssets());
            foreach (LibE2.DAO.cAsset asset in lTmp)
            {
                string sla = string.Format("[{0}] {1}", asset.Code, asset.Name);
                row = new DataGridViewRow();
                row.CreateCells(Ebiosv2C3Needs);
                row.Cells[0].Value = sla;

                row.Cells[1].Value = asset.CriterionD.SecurityNeed.ToString();
                row.Cells[1].Style.BackColor = row.Cells[1].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel(asset.CriterionD.SecurityNeed, true);

                row.Cells[2].Value = asset.CriterionI.SecurityNeed.ToString();
                row.Cells[2].Style.BackColor = row.Cells[2].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel(asset.CriterionI.SecurityNeed, true);

                row.Cells[3].Value = asset.CriterionC.SecurityNeed.ToString();
                row.Cells[3].Style.BackColor = row.Cells[3].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel(asset.CriterionC.SecurityNeed, true);

                row.Cells[4].Value = asset.CriterionT.SecurityNeed.ToString();
                row.Cells[4].Style.BackColor = row.Cells[4].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel(asset.CriterionT.SecurityNeed, true);

                Ebiosv2C3Needs.Rows.Add(row);
            }
        }

    }
}
