/*
 * Shows every risk against every objective as a grid where each cell holds a coverage level, and
 * writes those levels back to the objectives. The constructor runs FillMatrix, which builds the
 * layout in CreateMatrix, sizes the window in UpdateForm, then loads each objective's stored
 * levels with FillColumn. The grid follows one layout throughout: column 0 holds the hidden risk
 * Id, column 1 the risk code, columns 2 and up one objective each, and row 0 is a read-only
 * header. Each cell edit recolors that cell, its column header and its risk cell. OK rebuilds the
 * objectives' level lists from the grid and saves them; Escape closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ZENDANIA
{
    public partial class FormEv2C5Matrix : Form
    {
        /// <summary>
        /// The order matters. InitializeComponent creates Matrix and ButtonOK, and MyParent must be
        /// assigned before FillMatrix, because the level scale, objectives and risks are all read
        /// from MyParent.RAEbiosv2.
        /// </summary>
        public FormEv2C5Matrix(SRAEv2Form FormCaller)
        {
            InitializeComponent();
            MyParent = FormCaller;
            UpdateLanguage();
            FillMatrix();
        }

        private readonly ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Applique la langue par défaut à la fenêtre.
        /// </summary>
        private void UpdateLanguage()
        {
            // Provisional title only: UpdateForm, called later from FillMatrix, replaces it with a
            // title that includes the risk and objective counts.
            Text = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Matrix_TitlePart2"));
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
        }

        /// <summary>
        /// Recupère les niveaux autorisés.
        /// </summary>
        /// <returns>List<int></returns>
        private List<int> GetScaleLevels()
        {
            // Returns the enabled levels in ascending order, for example [1, 3] when only Level1
            // and Level3 are enabled; CreateMatrix uses them as each objective column's drop-down
            // choices.
            List<int> scalelevels = new List<int>();
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Enabled) { scalelevels.Add(0); }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Enabled) { scalelevels.Add(1); }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Enabled) { scalelevels.Add(2); }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Enabled) { scalelevels.Add(3); }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Enabled) { scalelevels.Add(4); }
            return scalelevels;
        }

        /// <summary>
        /// Crée la matrice depuis zéro.
        /// </summary>
        private void CreateMatrix()
        {
            /// Colonnes
            Matrix.Columns.Clear();
            // Column 0 stores each risk's Id as text and is hidden; FillColumn and
            // UpdateObjectives parse it to match grid rows back to risks, and the header row holds
            // "-1".
            DataGridViewTextBoxColumn columnid = new DataGridViewTextBoxColumn
            {
                Name = "Ids",
                HeaderText = "Ids",
                Visible = false
            };
            Matrix.Columns.Add(columnid);
            // Column 1 shows the risk code, and its cell color is what GetRowCoverage changes to
            // reflect the row's highest level.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
            {
                Name = "Risks",
                HeaderText = "R\\O",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells,
                ReadOnly = true
            };
            column.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;
            column.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
            Matrix.Columns.Add(column);
            List<int> ranges = GetScaleLevels();
            /// Objectifs
            foreach (LibE2.DAO.cObjective objective in MyParent.RAEbiosv2.Objectives)
            {
                DataGridViewComboBoxColumn columnobjective = new DataGridViewComboBoxColumn();
                // Level 0 is always offered, because every objective cell starts at "0".
                if (!ranges.Contains(0))
                {
                    columnobjective.Items.Add("0");
                }
                // With enabled levels [1, 3] the items become "0", "1", "3"; any level whose
                // Enabled flag is false can never be chosen in the grid.
                foreach (int range in ranges)
                {
                    columnobjective.Items.Add(range.ToString());
                }
                // The column name carries the objective Id, which FillColumn and UpdateObjectives
                // parse back out of it, so this format must stay in step with both.
                columnobjective.Name = $"Objective{objective.Id.ToString()}";
                columnobjective.HeaderText = objective.Code;
                columnobjective.ToolTipText = $"[{objective.Code}] {objective.Name}";
                columnobjective.FlatStyle = FlatStyle.Popup;
                columnobjective.DefaultCellStyle.BackColor = Color.White;
                columnobjective.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayLight;
                columnobjective.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Matrix.Columns.Add(columnobjective);
            }

            /// Lignes
            Matrix.Rows.Add(MyParent.RAEbiosv2.Risks.Count + 1);

            /// Entete du tableau
            Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();
            // Row 0 is a header row inside the data: the Risks cell shows a localized label and
            // the objective cells show codes.
            Matrix.Rows[0].Cells["Risks"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Matrix_Tab");

            foreach (LibE2.DAO.cObjective objective in MyParent.RAEbiosv2.Objectives)
            {
                // Row 0's combo cell is swapped for a plain text cell so it can show the objective
                // code, which is not one of the combo's items.
                Matrix.Rows[0].Cells[$"Objective{objective.Id.ToString()}"] = new DataGridViewTextBoxCell();
                Matrix.Rows[0].Cells[$"Objective{objective.Id.ToString()}"].Value = objective.Code;
                Matrix.Rows[0].Cells[$"Objective{objective.Id.ToString()}"].ToolTipText = $"[{objective.Code}] {objective.Name}";
                Matrix.Rows[0].Cells[$"Objective{objective.Id.ToString()}"].Style.BackColor = MDIParentForm.ColorBlueDark;
                Matrix.Rows[0].Cells[$"Objective{objective.Id.ToString()}"].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
            }
            Matrix.Rows[0].ReadOnly = true;

            /// Risques
            int i = 1;
            foreach (LibE2.DAO.cRisk risk in MyParent.RAEbiosv2.Risks)
            {
                // Row i holds the i-th risk in list order; i starts at 1 because row 0 is the
                // header.
                Matrix.Rows[i].Cells["Ids"].Value = risk.Id.ToString();
                Matrix.Rows[i].Cells["Risks"].Value = risk.Code;
                Matrix.Rows[i].Cells["Risks"].ToolTipText = $"[{risk.Code}] {risk.Name}";
                Matrix.Rows[i].Cells["Risks"].Style.BackColor = MDIParentForm.ColorGrayLight;
                Matrix.Rows[i].Cells["Risks"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;
                // Starting at 2 skips Ids and Risks; every objective cell starts at "0", which is
                // why the combo always offers "0".
                for (int j = 2; j < Matrix.Columns.Count; j++)
                {
                    Matrix.Rows[i].Cells[j].Value = "0";
                }
                i++;
            }
        }

        /// <summary>
        /// Met à jour le titre et les dimensions de la fenêtre.
        /// </summary>
        private void UpdateForm()
        {
            int cols = Matrix.Columns.Count;
            int rows = Matrix.Rows.Count;
            // The title counts rows minus the header row and columns minus Ids and Risks, e.g. 11
            // rows and 7 columns give "(10)" risks and "(5)" objectives.
            Text = $"{lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Matrix_TitlePart1")} ({(rows - 1).ToString()}) {lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Matrix_TitlePart2")} ({(cols - 2).ToString()})";
            // Below 30 rows the grid is 22 px per row plus 1 (10 rows gives 221, form height 271);
            // from 30 rows on it stays at 661 px.
            if (rows < 30)
            {
                Matrix.Height = (22 * rows) + 1;
                Height = 50 + Matrix.Height;
                // Fewer than 20 columns fixes the width at 45 px per column (8 columns gives 360).
                // Otherwise the window opens 900 wide and may widen to (cols + 2) * 45, e.g. 1215
                // for 25 columns.
                if (cols < 20)
                {
                    Width = cols * 45;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(Width, Height);
                }
                else
                {
                    Width = 900;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(((cols + 2) * 45), Height);
                }
            }
            else
            {
                Matrix.Height = 661;
                Height = 50 + Matrix.Height;
                if (cols < 20)
                {
                    Width = cols * 45;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(Width, Height);
                }
                else
                {
                    Width = 900;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(((cols + 2) * 45), Height);
                }
            }
        }

        /// <summary>
        /// Retourne la couleur à utiliser par colonne selon qu'elle est utilisée ou non.
        /// </summary>
        /// <returns>Color[]</returns>
        private Color[] GetColumnColor(bool measureused)
        {
            // Returns a [back color, selection color] pair for an objective's header cell: dark
            // blue once any risk has a non-zero level, otherwise the Level4 light color for both.
            Color[] result = new Color[2];
            if (measureused == true)
            {
                result[0] = MDIParentForm.ColorBlueDark;
                result[1] = MDIParentForm.ColorBlueDark;
            }
            else
            {
                result[0] = MDIParentForm.ColorLevel4Light;
                result[1] = MDIParentForm.ColorLevel4Light;
            }
            return result;
        }

        /// <summary>
        /// Retourne la couleur à utiliser par ligne en fonction de la couverture.
        /// </summary>
        /// <returns>Color[]</returns>
        private Color[] GetRowColor(int rowcoverage)
        {
            // The mapping is reversed: the highest coverage 4 takes the Level0 colors and coverage
            // 0 takes the Level4 colors. Any other value leaves both entries as default Color
            // values.
            Color[] result = new Color[2];
            switch (rowcoverage)
            {
                case 4:
                    result[0] = MDIParentForm.ColorLevel0Light;
                    result[1] = MDIParentForm.ColorLevel0Dark;
                    break;
                case 3:
                    result[0] = MDIParentForm.ColorLevel1Light;
                    result[1] = MDIParentForm.ColorLevel1Dark;
                    break;
                case 2:
                    result[0] = MDIParentForm.ColorLevel2Light;
                    result[1] = MDIParentForm.ColorLevel2Dark;
                    break;
                case 1:
                    result[0] = MDIParentForm.ColorLevel3Light;
                    result[1] = MDIParentForm.ColorLevel3Dark;
                    break;
                case 0:
                    result[0] = MDIParentForm.ColorLevel4Light;
                    result[1] = MDIParentForm.ColorLevel4Dark;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Définit la couverture d'une colonne et lui applique une couleur.
        /// </summary>
        private void GetColumnCoverage(int columnindex)
        {
            bool measureused = false;
            // Scans the risk rows from 1, skipping null cells, and stops at the first non-zero
            // level; the result recolors only the header cell in row 0.
            for (int i = 1; i < Matrix.Rows.Count; i++)
            {
                if ((Matrix.Rows[i].Cells[columnindex].Value != null) && (int.Parse(Matrix.Rows[i].Cells[columnindex].Value.ToString()) != 0))
                {
                    measureused = true;
                    break;
                }
            }
            Color[] result = GetColumnColor(measureused);
            Matrix.Rows[0].Cells[columnindex].Style.BackColor = result[0];
            Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = result[1];
        }

        /// <summary>
        /// Définit la couverture d'une ligne et lui applique une couleur.
        /// </summary>
        private void GetRowCoverage(int rowindex)
        {
            int coverage = 0;
            // Keeps the highest level across all objective columns, e.g. cells "0", "3", "1" give
            // 3, which colors the risk cell with the Level1 pair.
            for (int j = 2; j < Matrix.Columns.Count; j++)
            {
                if ((Matrix.Rows[rowindex].Cells[j].Value != null) && (coverage < int.Parse(Matrix.Rows[rowindex].Cells[j].Value.ToString())))
                {
                    coverage = int.Parse(Matrix.Rows[rowindex].Cells[j].Value.ToString());
                }
            }
            Color[] result = GetRowColor(coverage);
            Matrix.Rows[rowindex].Cells["Risks"].Style.BackColor = result[0];
            Matrix.Rows[rowindex].Cells["Risks"].Style.SelectionBackColor = result[1];
        }

        /// <summary>
        /// Remplit une colonne à partir d'une liste d'identifiants
        /// </summary>
        private void FillColumn(int columnindex)
        {
            /// Recupere l'objectif concerné.
            string cell = Matrix.Columns[columnindex].Name;
            // The Id is the text starting two characters after the first "v": in "Objective12" the
            // "v" is at index 7, so the parse reads "12".
            int objectiveid = int.Parse(cell.Substring(cell.IndexOf("v") + 2));
            LibE2.DAO.cObjective objective = MyParent.RAEbiosv2.Objectives.Find(searchitem => (searchitem.Id == objectiveid));
            /// Couvre les risques
            for (int row = 1; row < Matrix.Rows.Count; row++)
            {
                // Row 0 is skipped by starting at 1, so its "-1" Id is never looked up.
                int checkedid = int.Parse(Matrix.Rows[row].Cells["Ids"].Value.ToString());
                // Lists are checked from Level4 down, so a risk found in several lists shows the
                // highest one. The level is written only if enabled; otherwise the cell keeps "0",
                // with no fall-through to a lower list. CoveredItemsLevel0 is not read, since "0"
                // is already the default.
                if (objective.CoveredItemsLevel4.Contains(checkedid) == true)
                {
                    LibE2.DAO.sLevel levelmax = MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4;
                    if (levelmax.Enabled == true)
                    {
                        Matrix.Rows[row].Cells[columnindex].Value = "4";
                        Matrix.Rows[row].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[row].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                else if (objective.CoveredItemsLevel3.Contains(checkedid) == true)
                {
                    LibE2.DAO.sLevel levelsuperior = MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3;
                    if (levelsuperior.Enabled == true)
                    {
                        Matrix.Rows[row].Cells[columnindex].Value = "3";
                        Matrix.Rows[row].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[row].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                else if (objective.CoveredItemsLevel2.Contains(checkedid) == true)
                {
                    LibE2.DAO.sLevel levelmedium = MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2;
                    if (levelmedium.Enabled == true)
                    {
                        Matrix.Rows[row].Cells[columnindex].Value = "2";
                        Matrix.Rows[row].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[row].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                else if (objective.CoveredItemsLevel1.Contains(checkedid) == true)
                {
                    LibE2.DAO.sLevel levelinferior = MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1;
                    if (levelinferior.Enabled == true)
                    {
                        Matrix.Rows[row].Cells[columnindex].Value = "1";
                        Matrix.Rows[row].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[row].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                // The risk cell is recolored after each column is filled; unfilled columns still
                // hold "0", so after the last FillColumn call the color reflects every objective.
                GetRowCoverage(row);
            }
            GetColumnCoverage(columnindex);
        }

        /// <summary>
        /// Remplit la matrice à partir des objectifs et des risques du projet.
        /// </summary>
        private void FillMatrix()
        {
            // CreateMatrix must run first, because UpdateForm sizes from the column and row counts
            // and FillColumn needs the Ids, names and "0" defaults it sets.
            CreateMatrix();
            UpdateForm();
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                FillColumn(i);
            }
        }

        /// <summary>
        /// Gère la couleur de la cellule à chaque modification de valeur et met à jour la couverture de la ligne et de la colonne en consequence.
        /// </summary>
        private void CoveredItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The guard skips the header row, whose objective cells hold codes that int.Parse
            // would reject, and skips the Ids and Risks columns.
            if ((e.RowIndex > 0) && (e.ColumnIndex > 1))
            {
                // The combo stores levels as strings "0" to "4", so the value is parsed before it
                // is compared.
                int value = int.Parse(Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                if (value == 0)
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                }
                else
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = MDIParentForm.ColorBlueLight;
                }
                // Recomputes both coverages because a single change can turn an objective's header
                // from unused to used and change the risk's highest level.
                GetColumnCoverage(e.ColumnIndex);
                GetRowCoverage(e.RowIndex);
            }
        }

        /// <summary>
        /// Met à jour la couverture des objectifs en fonction des valeurs renseignées dans la matrice.
        /// </summary>
        private void UpdateObjectives()
        {
            /// Colonnes
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                /// Recupere l'objectif concerné.
                string cell = Matrix.Columns[i].Name;
                // Same Id extraction as FillColumn, so both depend on the "Objective" + Id column
                // name set in CreateMatrix.
                int objectiveid = int.Parse(cell.Substring(cell.IndexOf("v") + 2));
                LibE2.DAO.cObjective objective = MyParent.RAEbiosv2.Objectives.Find(searchitem => (searchitem.Id == objectiveid));
                // The five lists receive risk Ids by level: leveli for 0, levelii for 1, leveliii
                // for 2, leveliv for 3 and levelv for 4.
                List<int> leveli = new List<int>();
                List<int> levelii = new List<int>();
                List<int> leveliii = new List<int>();
                List<int> leveliv = new List<int>();
                List<int> levelv = new List<int>();
                /// Inventorie les risques 
                for (int j = 1; j < Matrix.Rows.Count; j++)
                {
                    int checkedid = int.Parse(Matrix.Rows[j].Cells["Ids"].Value.ToString());
                    // Every risk row is sorted into exactly one list by its cell value; a value
                    // outside 0 to 4 would go into none.
                    switch (int.Parse(Matrix.Rows[j].Cells[i].Value.ToString()))
                    {
                        case 0:
                            leveli.Add(checkedid);
                            break;
                        case 1:
                            levelii.Add(checkedid);
                            break;
                        case 2:
                            leveliii.Add(checkedid);
                            break;
                        case 3:
                            leveliv.Add(checkedid);
                            break;
                        case 4:
                            levelv.Add(checkedid);
                            break;
                    }
                }
                /// Couvre les objectifs
                objective.CoveredItemsLevel0 = new List<int>(leveli);
                // The level lists are replaced, not merged, so after saving they hold exactly the
                // grid's state for this objective.
                objective.CoveredItemsLevel1 = new List<int>(levelii);
                objective.CoveredItemsLevel2 = new List<int>(leveliii);
                objective.CoveredItemsLevel3 = new List<int>(leveliv);
                objective.CoveredItemsLevel4 = new List<int>(levelv);
                // Runs for every objective column, including columns the user did not change.
                MyParent.RAEbiosv2.UpdateObjective(objective);
            }
        }

        #region Valide les modifications
        /// <summary>
        /// Valide les modifications.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Saving happens only here; closing any other way leaves the objectives as they were.
            UpdateObjectives();
            Close();
        }
        #endregion

        #region Ferme la fenêtre par defaut avec Echap
        /// <summary>
        /// Ferme la fenêtre si la touche "Echap" est enfoncée.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // For key messages WParam holds the virtual-key code. Escape closes the form
                // without calling UpdateObjectives, so unsaved grid edits are dropped, and the key
                // still reaches the base handler after the try block.
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    Close();
                }
                else return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // Any exception is reported in a message box and the key is then passed on to the
                // base handler.
                MessageBox.Show("Key Overrided Events Error:" + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
