using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LibCore;
using LibE2.DAO;

namespace ZENDANIA
{
    /// <summary>
    /// This dialog shows the security objectives as rows against the measures as columns. Each cell
    /// holds the level at which a measure covers an objective.
    /// </summary>
    public class FormEv2C6Matrix : Form
    {
        #region "Variables"
        //FORM MANAGEMENT
        private SRAEv2Form MyParent;
        private System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());
        #endregion

        #region "Initialize Components"
        public FormEv2C6Matrix(SRAEv2Form FormCaller)
        {
            // InitializeComponent must run first, because FillMatrix uses Matrix and wires no
            // handler of its own.
            InitializeComponent();

            //FORM MANAGEMENT
            MyParent = FormCaller;

            //LANGUAGES : Labels and messages have values in the chosen language
            UpdateLanguage();

            //FORM MANAGEMENT : Fill in the form
            FillMatrix();
        }
        #endregion

        #region "Fill Data in Form"
        /// <summary>
        /// Update elements in the form for the selected language
        /// Mise à jour des élements du formulaire pour la langue choisie
        /// </summary>
        private void UpdateLanguage()
        {
            //Texts of the form
            this.Text = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Matrix_TitlePart2"));

            //Texts of buttons for main actions
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
        }
        #endregion

        #region "Initialize Matrix Risks by Ecosystem"
        /// <summary>
        /// Get the list of levels id in the project
        /// Récupérer la liste des ID des niveaux dans le projet
        /// </summary>
        /// <returns>Returns the list of levels id in the project</returns>
        private List<int> GetScaleLevels()
        {
            List<int> scalelevels = new List<int>();

            //Adds all activated levels to the collection
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Enabled)
            {
                scalelevels.Add(0);
            }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Enabled)
            {
                scalelevels.Add(1);
            }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Enabled)
            {
                scalelevels.Add(2);
            }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Enabled)
            {
                scalelevels.Add(3);
            }
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Enabled)
            {
                scalelevels.Add(4);
            }

            return scalelevels;
        }
        /// <summary>
        /// Create the CoveredItems matrix
        /// Ceer la matrice des Eléments couverts
        /// </summary>
        private void CreateMatrix()
        {
            //Clean Columns
            Matrix.Columns.Clear();
            //Create a first column to identify the row (objective) in the database
            DataGridViewTextBoxColumn identifiers = new DataGridViewTextBoxColumn()
            {
                Name = "Ids",
                HeaderText = "Ids",
                Visible = false
            };
            // The hidden column keeps the objective id as a string. It is parsed back when
            // colouring and saving.
            Matrix.Columns.Add(identifiers);
            //Create the coloumn for objectives names
            DataGridViewTextBoxColumn coveredItem = new DataGridViewTextBoxColumn()
            {
                Name = "Objectives",
                HeaderText = @"O\M",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells,
                DefaultCellStyle =
                {
                    BackColor = MDIParentForm.ColorBlueDark,
                    SelectionBackColor = MDIParentForm.ColorBlueDark
                },
                ReadOnly = true
            };
            Matrix.Columns.Add(coveredItem);

            //Create comboboxes to represent levels of measures
            List<int> scalelevels = GetScaleLevels();
            DataGridViewComboBoxColumn measures;
            //Create a Combobox for each measure
            foreach (cObjective oMeasure in MyParent.RAEbiosv2.Measures)
            {
                measures = new DataGridViewComboBoxColumn();
                //Level 0 is always offered, because every measure cell starts at "0"
                if (!scalelevels.Contains(0))
                {
                    measures.Items.Add("0");
                }
                //Add all activated levels to the combobox
                foreach (int level in scalelevels)
                {
                    // Items are strings, so every value set in code must be the same string form,
                    // such as "0" to "4".
                    measures.Items.Add(level.ToString());
                }
                measures.Name = string.Format("Measure{0}", oMeasure.Id.ToString());
                measures.HeaderText = oMeasure.Code;
                measures.ToolTipText = string.Format("[{0}] {1}", oMeasure.Code, oMeasure.Name);
                measures.FlatStyle = FlatStyle.Popup;
                measures.DefaultCellStyle.BackColor = Color.White;
                measures.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayLight;
                measures.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Matrix.Columns.Add(measures);
            }

            //Create rows (for objectives)
            Matrix.Rows.Add(MyParent.RAEbiosv2.Objectives.Count+1);
            // The id "-1" marks the header row. Every loop over objectives starts at row 1 to skip
            // it.
            Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();
            Matrix.Rows[0].Cells["Objectives"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Matrix_Tab");
            foreach (var oMeasure in MyParent.RAEbiosv2.Measures)
            {
                // Row 0 acts as the column header, since ColumnHeadersVisible is false. Its combo
                // cells are swapped for text cells so they show the measure code instead of a
                // level picker.
                Matrix.Rows[0].Cells[string.Format("Measure{0}", oMeasure.Id.ToString())] = new DataGridViewTextBoxCell();
                Matrix.Rows[0].Cells[string.Format("Measure{0}", oMeasure.Id.ToString())].Value = oMeasure.Code;
                Matrix.Rows[0].Cells[string.Format("Measure{0}", oMeasure.Id.ToString())].ToolTipText = string.Format("[{0}] {1}", oMeasure.Code, oMeasure.Name);
                Matrix.Rows[0].Cells[string.Format("Measure{0}", oMeasure.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
                Matrix.Rows[0].Cells[string.Format("Measure{0}", oMeasure.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
            }
            // This is set after the text cells are swapped in, so the whole header row cannot be
            // edited.
            Matrix.Rows[0].ReadOnly = true;

            int i = 1;
            //Adds a row for each valuation scale objective
            foreach (cObjective oObjective in MyParent.RAEbiosv2.Objectives)
            {
                Matrix.Rows[i].Cells["Ids"].Value = oObjective.Id.ToString();
                Matrix.Rows[i].Cells["Objectives"].Value = oObjective.Code;
                Matrix.Rows[i].Cells["Objectives"].ToolTipText = string.Format("[{0}] {1}", oObjective.Code, oObjective.Name);
                Matrix.Rows[i].Cells["Objectives"].Style.BackColor = MDIParentForm.ColorGrayLight;
                Matrix.Rows[i].Cells["Objectives"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;

                // j starts at 2 to skip the Ids and Objectives columns. "0" means the measure does
                // not cover the objective.
                for (int j = 2; j < Matrix.Columns.Count; j++)
                {
                    // Setting a value here raises CoveredItems_CellValueChanged. At that point,
                    // later rows still hold null values, which is why the coverage helpers skip
                    // null cells. Every measure cell must end up holding a numeric string, because
                    // saving parses all of them.
                    Matrix.Rows[i].Cells[j].Value = "0";
                }
                i++;
            }
        }
        #endregion

        #region "Update data Matrix"
        /// <summary>
        /// Change the width and height of forms to adapt to change the dimension matrix
        /// Modifier les dimensions du formulaire pour l'adapter aux changement de dimension de la matrice
        /// </summary>
        private void UpdateForm()
        {
            int columnscount = Matrix.Columns.Count;
            int rowscount = Matrix.Rows.Count;

            // The counts exclude the header row and the two leading columns. For example, 11 rows
            // and 7 columns show 10 objectives and 5 measures.
            this.Text = string.Format("{0} ({2:2d}) {1} ({3:2d})", lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Matrix_TitlePart2"), (rowscount - 1).ToString(), (columnscount - 2).ToString());

            if (rowscount < 30)
            {
                // Each row is 22 px plus 1 for the border. For example, 11 rows gives a 243 px
                // grid and a 293 px form, with 50 px left for the button and borders.
                Matrix.Height = 22 * rowscount + 1;
                this.Height = 50 + Matrix.Height;

                if (columnscount < 20)
                {
                    // The width is 45 px per column. For example, 7 columns gives 315 px. Setting
                    // the minimum and maximum to the same value fixes the size.
                    this.Width = columnscount * 45;
                    this.MinimumSize = new Size(this.Width, this.Height);
                    this.MaximumSize = new Size(this.Width, this.Height);
                }
                else
                {
                    // From 20 columns on, the form opens at 900 px wide and can be widened up to
                    // (columns + 2) × 45 px. For example, 25 columns allows up to 1215 px.
                    this.Width = 900;
                    this.MinimumSize = new Size(this.Width, this.Height);
                    this.MaximumSize = new Size((columnscount + 2) * 45, this.Height);
                }
            }
            else
            {
                // From 30 rows on, the grid height is capped at 661 px.
                Matrix.Height = 661;
                this.Height = 50 + Matrix.Height;

                if (columnscount < 20)
                {
                    this.Width = columnscount * 45;
                    this.MinimumSize = new Size(this.Width, this.Height);
                    this.MaximumSize = new Size(this.Width, this.Height);
                }
                else
                {
                    this.Width = 900;
                    this.MinimumSize = new Size(this.Width, this.Height);
                    this.MaximumSize = new Size((columnscount + 2) * 45, this.Height);
                }
            }
        }
        /// <summary>
        /// Get color codes (light and dark) according to whether or not the measure has been declared useful
        /// Récupérer les code couleurs (light et dark) selon que la mesure a été déclarée utile ou non
        /// </summary>
        /// <param name="measureused">ndique si la mesure a été déclarée utilisée ou non / Indicates whether the measure was declared used or not</param>
        /// <returns>The colour code of the measure (light and dark) Code couleurs de la mesure (light et dark)</returns>
        private Color[] GetColumnColor(bool measureused)
        {
            Color[] measurecolors = new Color[2];

            // Index 0 is the back colour and index 1 is the selection colour. Both are set the
            // same so that selection does not change the header look.
            if (measureused)
            {
                measurecolors[0] = MDIParentForm.ColorBlueDark;
                measurecolors[1] = MDIParentForm.ColorBlueDark;
            }
            else
            {
                measurecolors[0] = MDIParentForm.ColorLevel4Light;
                measurecolors[1] = MDIParentForm.ColorLevel4Light;
            }
            return measurecolors;
        }
        /// <summary>
        /// Get color codes (light and dark) according to whether or not the objective is covered
        /// Récupérer les code couleurs (light et dark) selon l'état de la couverture de l'objectif
        /// </summary>
        /// <param name="rowcoverage"></param>
        /// <returns></returns>
        private Color[] GetRowColor(int rowcoverage)
        {
            Color[] riskcolors = new Color[2];

            switch (rowcoverage)
            {
                // The scale is reversed: full coverage (4) takes the Level0 colours and no
                // coverage (0) takes the Level4 colours. A value outside 0 to 4 leaves both
                // entries as Color.Empty.
                case 4:
                    riskcolors[0] = MDIParentForm.ColorLevel0Light;
                    riskcolors[1] = MDIParentForm.ColorLevel0Dark;
                    break;
                case 3:
                    riskcolors[0] = MDIParentForm.ColorLevel1Light;
                    riskcolors[1] = MDIParentForm.ColorLevel1Dark;
                    break;
                case 2:
                    riskcolors[0] = MDIParentForm.ColorLevel2Light;
                    riskcolors[1] = MDIParentForm.ColorLevel2Dark;
                    break;
                case 1:
                    riskcolors[0] = MDIParentForm.ColorLevel3Light;
                    riskcolors[1] = MDIParentForm.ColorLevel3Dark;
                    break;
                case 0:
                    riskcolors[0] = MDIParentForm.ColorLevel4Light;
                    riskcolors[1] = MDIParentForm.ColorLevel4Dark;
                    break;
            }
                return riskcolors;
            }
        /// <summary>
        /// Fill measure Header colors based on whether it is covered or not
        /// Renseigner la couleur Header de la mesure selon qu'elle est couvert ou non
        /// </summary>
        /// <param name="columnindex">Index of measure (column of the Matrix) / Index de la mesure (colonne de la Matrice)</param>
        private void GetColumnCoverage(int columnindex)
        {
            bool used = false;

            for (int i = 1; i < Matrix.Rows.Count; i++)
            {
                // A single non-zero level in any objective row marks the measure as used.
                if ((Matrix.Rows[i].Cells[columnindex].Value != null && int.Parse(Matrix.Rows[i].Cells[columnindex].Value.ToString()) != 0))
                {
                    used = true;
                    break;
                }
            }

            Color[] measurecolors = GetColumnColor(used);
            Matrix.Rows[0].Cells[columnindex].Style.BackColor = measurecolors[0];
            Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = measurecolors[1];
        }
        /// <summary>
        /// Fill objective Row colors according to coverage
        /// Renseigner la couleur des lignes (objectif) en fonction de la couverture
        /// </summary>
        /// <param name="rowindex">Index objective (row of the Matrix) / Index de l'objectif (ligne de la Matrice)</param>
        private void GetRowCoverage(int rowindex)
        {
            // This starts at 0, so a row with no level set, or only null cells, gets the uncovered
            // colour.
            int rowcoverage = 0;
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                // Columns 0 and 1 are skipped because they hold the id and the name, not levels.
                if (Matrix.Rows[rowindex].Cells[i].Value != null && rowcoverage < int.Parse(Matrix.Rows[rowindex].Cells[i].Value.ToString()))
                {
                    rowcoverage = int.Parse(Matrix.Rows[rowindex].Cells[i].Value.ToString());
                }
            }

            Color[] riskcolors = GetRowColor(rowcoverage);
            Matrix.Rows[rowindex].Cells["Objectives"].Style.BackColor = riskcolors[0];
            Matrix.Rows[rowindex].Cells["Objectives"].Style.SelectionBackColor = riskcolors[1];
        }
        /// <summary>
        /// Fill covered items in Matrix by measure and objective
        /// Renseigner les éléments couverts dans la Matrice par mesure et objectif
        /// </summary>
        /// <param name="columnindex">Index measure (column of the Matrix) / Index de la mesure (colonne de la Matrice)</param>
        private void FillColumn(int columnindex)
        {
            //Get the measure associated to the column
            string header = Matrix.Columns[columnindex].Name;
            // The column name is "Measure" plus the id, built in CreateMatrix. The first "r" in
            // "Measure" is at index 5, so the id starts two characters later. For example,
            // "Measure12" gives Substring(7) = "12". This only works while that prefix is kept.
            int measureid = int.Parse(header.Substring(header.IndexOf("r") + 2));
            cObjective mymeasure = MyParent.RAEbiosv2.Measures.Find(searchitem => searchitem.Id == measureid);

            //Scroll all the objectives
            for (int i = 1; i < Matrix.Rows.Count; i++)
            {
                int objectiveid = int.Parse(Matrix.Rows[i].Cells["Ids"].Value.ToString());

                // Levels are tested from 4 down to 1, so an objective found in several lists shows
                // its highest level. If that level is disabled, the cell keeps "0" from
                // CreateMatrix. Level 0 is never read here, because "0" is already the default.
                if (mymeasure.CoveredItemsLevel4.Contains(objectiveid))
                {
                    if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Enabled)
                    {
                        Matrix.Rows[i].Cells[columnindex].Value = "4";
                        Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                else if (mymeasure.CoveredItemsLevel3.Contains(objectiveid))
                {
                        if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Enabled)
                        {
                            Matrix.Rows[i].Cells[columnindex].Value = "3";
                            Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                            Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                        }
                }
                else if (mymeasure.CoveredItemsLevel2.Contains(objectiveid))
                {
                    if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Enabled)
                    {
                        Matrix.Rows[i].Cells[columnindex].Value = "2";
                        Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                else if (mymeasure.CoveredItemsLevel1.Contains(objectiveid))
                {
                    if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Enabled)
                    {
                        Matrix.Rows[i].Cells[columnindex].Value = "1";
                        Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                        Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                    }
                }
                // Row colour is the highest level across all measure columns. During FillMatrix it
                // is recomputed after each column, so it is only final after the last column.
                GetRowCoverage(i);
            }
            GetColumnCoverage(columnindex);
        }
        /// <summary>
        /// Fill matrix by measure and by objective
        /// Remplir la matrice par mesure et par objectif
        /// </summary>
        private void FillMatrix()
        {
            //Create the table
            CreateMatrix();

            //Update the size of the form
            UpdateForm();

            //Covered items
            for (int iScale = 2; iScale < Matrix.Columns.Count; iScale++)
            {
                FillColumn(iScale);
            }
        }
        #endregion

        #region "Handles events changing form and interactions with the matrix"
        /// <summary>
        /// Modification of attributes from the table
        /// Modification des attributs dans tableau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CoveredItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This skips the header row and the Ids and Objectives columns, which are also changed
            // in code while the grid is built.
            if (e.RowIndex > 0 && e.ColumnIndex > 1)
            {
                // Cell values are always level strings, either the combo items or "0" set in code.
                // A null value here would throw.
                int level = int.Parse(Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                if (level == 0)
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                }
                else
                {
                    //Mise à "Used" de cette mesure
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = MDIParentForm.ColorBlueLight;
                }
                    // The header cell and the row name cell are both recoloured, because one
                    // change can alter both the measure's used state and the objective's best
                    // level.
                    GetColumnCoverage(e.ColumnIndex);
                    GetRowCoverage(e.RowIndex);
                }
        }
        /// <summary>
        /// Update measures in database using matrix
        /// Mettre à jour les mesures dans la base de données à l'aide de la matrice
        /// </summary>
        private void UpdateMeasures()
        {
            for (int columnindex = 2; columnindex < Matrix.Columns.Count; columnindex++)
            {
                string header = Matrix.Columns[columnindex].Name;
                // This uses the same "Measure{id}" parsing as FillColumn. Every measure column
                // must match a measure in Measures, because the result of Find is used without a
                // check.
                int measUreindex = int.Parse(header.Substring(header.IndexOf("r") + 2));
                cObjective mymeasure = MyParent.RAEbiosv2.Measures.Find(search0 => search0.Id == measUreindex);

                List<int> list0 = new List<int>();
                List<int> list1 = new List<int>();
                List<int> list2 = new List<int>();
                List<int> list3 = new List<int>();
                List<int> list4 = new List<int>();

                for (int rowindex = 1; rowindex < Matrix.Rows.Count; rowindex++)
                {
                    int objectiveid = int.Parse(Matrix.Rows[rowindex].Cells["Ids"].Value.ToString());

                    switch (int.Parse(Matrix.Rows[rowindex].Cells[columnindex].Value.ToString()))
                    {
                        case 0:
                            list0.Add(objectiveid);
                            break;
                        case 1:
                            list1.Add(objectiveid);
                            break;
                        case 2:
                            list2.Add(objectiveid);
                            break;
                        case 3:
                            list3.Add(objectiveid);
                            break;
                        case 4:
                            list4.Add(objectiveid);
                            break;
                    }
                }
                // All five lists are rebuilt from the grid and replace the stored ones. Each
                // objective lands in exactly one level per measure. An objective stored at a
                // disabled level was shown as 0, so it is saved into level 0.
                mymeasure.CoveredItemsLevel0 = new List<int>(list0);
                mymeasure.CoveredItemsLevel1 = new List<int>(list1);
                mymeasure.CoveredItemsLevel2 = new List<int>(list2);
                mymeasure.CoveredItemsLevel3 = new List<int>(list3);
                mymeasure.CoveredItemsLevel4 = new List<int>(list4);

                //Save the measure in the database
                MyParent.RAEbiosv2.UpdateMeasure(mymeasure);
            }
        }
        /// <summary>
        /// Act on button OK
        /// Agir sur le bouton OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            //Mise à jour en base de données
            UpdateMeasures();

            // Close runs only after every measure has been saved. If a save throws, the dialog
            // stays open.
            Close();
        }
        #endregion

        #region "Functions Override Events / Fonctions de remplacement des évènements"
        /// <summary>Redefined method for process form keyboard events and to replace being used
        /// Méthode redéfinie pour traitement des types d'évènement avant d'être utilisé</summary>
        /// <param name="msg">Generates Windows messages / Génération des messages Windows</param>
        /// <param name="keyData">Gives information about the KeyEventArgs class event / Fournit des informations sur l'évènement de classe KeyEventArgs</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape closes the dialog without calling UpdateMeasures, so edits are dropped.
                // After Close, control falls through to the base call at the end.
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    Close();
                }
                else return base.ProcessCmdKey(ref msg, keyData);
            }

            catch (Exception ex)
            {
                // An exception is shown to the user and the key is still passed to the base
                // handler.
                MessageBox.Show("Key Overrided Events Error:" + ex.Message);
                return base.ProcessCmdKey(ref msg, keyData);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region "Handles events changing form"
        private IContainer components = null;
        /// <summary>Redefined method (override) releases all resources used / Méthode redéfinie (remplacer) libère toutes les ressources utilisées</summary>
        /// <param name="disposing">True if managed resources should be removed; otherwise, false. / Vrai si les ressources doivent être supprimées; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DataGridView Matrix;
        private Button ButtonOK;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Matrix = new System.Windows.Forms.DataGridView();
            this.ButtonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Matrix)).BeginInit();
            this.SuspendLayout();
            // 
            // Matrix
            // 
            this.Matrix.AllowUserToAddRows = false;
            this.Matrix.AllowUserToDeleteRows = false;
            this.Matrix.AllowUserToResizeColumns = false;
            this.Matrix.AllowUserToResizeRows = false;
            this.Matrix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Matrix.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Matrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Matrix.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Matrix.DefaultCellStyle = dataGridViewCellStyle2;
            this.Matrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.Matrix.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Matrix.EnableHeadersVisualStyles = false;
            this.Matrix.Location = new System.Drawing.Point(0, 0);
            this.Matrix.Name = "Matrix";
            this.Matrix.RowHeadersVisible = false;
            this.Matrix.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Matrix.Size = new System.Drawing.Size(828, 200);
            this.Matrix.TabIndex = 0;
            this.Matrix.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CoveredItems_CellValueChanged);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonOK.Location = new System.Drawing.Point(0, 201);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(828, 23);
            this.ButtonOK.TabIndex = 1;
            this.ButtonOK.Text = "Enregistrer les modifications et fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // FormEv2C6Matrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 224);
            this.Controls.Add(this.Matrix);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2C6Matrix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EBIOS v2 : gestion des mesures de sécurité";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Matrix)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
