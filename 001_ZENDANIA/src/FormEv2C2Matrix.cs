/*
 * Shows an editable grid where each row is an asset from the parent form's RAEbiosv2 data and each
 * column is an entity; a ticked cell means the entity supports that asset. The constructor builds
 * the grid from the parent's Entities and Assets, sizes the window, then ticks cells from each
 * entity's SupportedAssetIds. Row 0 and the first two columns act as headers, and their label
 * cells change color when a column or row has no ticked cell. Clicking a box updates those colors
 * at once. Nothing is written back until OK rebuilds every entity's SupportedAssetIds from the
 * grid, and Escape closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENDANIA
{
    /// <summary>
    /// Feuille de saisie des relations entre éléments essentiels et entités.
    /// </summary>
    public class FormEv2C2Matrix : Form
    {
        /// <summary>
        /// GestionnaireDeRessourceLocalisée.
        /// </summary>
        private System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Only disposed in Dispose when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Column 0 holds hidden asset ids and column 1 holds asset codes; from column 2 on, there
        /// is one checkbox column per entity. Row 0 serves as the header row because the real
        /// column headers are hidden.
        /// </summary>
        private DataGridView Matrix;
        private Button ButtonOK;
        /// <summary>
        /// Supplies the RAEbiosv2 entities and assets, and receives each updated entity through
        /// UpdateEntity when OK is pressed.
        /// </summary>
        private SRAEv2Form MyParent;

        /// <summary>
        /// Initialisation des variables du formulaire.
        /// </summary>
        /// <param name="FormCaller">SRAEv2Form</param>
        public FormEv2C2Matrix(SRAEv2Form FormCaller)
        {
            // Must run first, because Matrix and ButtonOK only exist once the designer code has
            // created them.
            this.InitializeComponent();
            // Has to be set before FillMatrix, which reads MyParent.RAEbiosv2 to build columns and
            // rows.
            this.MyParent = FormCaller;
            // The title set here is replaced by UpdateForm during FillMatrix with a version that
            // includes the row and column counts.
            UpdateLanguage();
            FillMatrix();
        }

        /// <summary>
        /// Mise à jour des attributs du composant dans la langue de l'utilisateur.
        /// </summary>
        private void UpdateLanguage()
        {
            this.Text = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart2"));
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
            return;
        }

        /// <summary>
        /// Création de la matrice.
        /// </summary>
        private void CreateMatrix()
        {
            // Clearing keeps the layout fixed: "Ids" is always column 0 and "Assets" is always
            // column 1, which the loops starting at 1 or 2 rely on.
            this.Matrix.Columns.Clear();

            DataGridViewTextBoxColumn cTmpDGVTextColumn = new DataGridViewTextBoxColumn();
            // Hidden column that stores each row's asset id as a string. FillColumn and
            // UpdateEntities parse it back with int.Parse.
            cTmpDGVTextColumn.Name = "Ids";
            cTmpDGVTextColumn.HeaderText = "Ids";
            cTmpDGVTextColumn.Visible = false;
            this.Matrix.Columns.Add(cTmpDGVTextColumn);

            cTmpDGVTextColumn = new DataGridViewTextBoxColumn();
            cTmpDGVTextColumn.Name = "Assets";
            cTmpDGVTextColumn.HeaderText = "EE\\E";
            cTmpDGVTextColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTmpDGVTextColumn.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;
            cTmpDGVTextColumn.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
            cTmpDGVTextColumn.ReadOnly = true;
            this.Matrix.Columns.Add(cTmpDGVTextColumn);
            DataGridViewCheckBoxColumn cTmpDGVCheckColumn;

            foreach (LibE2.DAO.cEntity item in MyParent.RAEbiosv2.Entities)
            {
                cTmpDGVCheckColumn = new DataGridViewCheckBoxColumn();
                cTmpDGVCheckColumn.TrueValue = true;
                cTmpDGVCheckColumn.FalseValue = false;
                // The name ends with the entity id, which FillColumn and UpdateEntities recover by
                // parsing the text after the "y" of "Entity".
                cTmpDGVCheckColumn.Name = string.Format("Entity{0}", item.Id.ToString());
                cTmpDGVCheckColumn.HeaderText = item.Code;
                cTmpDGVCheckColumn.ToolTipText = string.Format("[{0}] {1}", item.Code, item.Name);
                cTmpDGVCheckColumn.FlatStyle = FlatStyle.Flat;
                cTmpDGVCheckColumn.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                cTmpDGVCheckColumn.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                cTmpDGVCheckColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.Matrix.Columns.Add(cTmpDGVCheckColumn);
            }

            // Adds one row per asset plus row 0, which becomes the header row. With 10 assets,
            // this gives rows 0 to 10.
            this.Matrix.Rows.Add(MyParent.RAEbiosv2.Assets.Count + 1);

            // Row 0 gets the id "-1" so it still holds a parseable value, but every loop over
            // assets starts at row 1 and skips it.
            this.Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();
            this.Matrix.Rows[0].Cells["Assets"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_Tab");
            foreach (LibE2.DAO.cEntity item in MyParent.RAEbiosv2.Entities)
            {
                // Replaces the checkbox cell in the header row with a text cell so it can show the
                // entity code instead of a box.
                this.Matrix.Rows[0].Cells[string.Format("Entity{0}", item.Id.ToString())] = new DataGridViewTextBoxCell();
                this.Matrix.Rows[0].Cells[string.Format("Entity{0}", item.Id.ToString())].Value = item.Code;
                this.Matrix.Rows[0].Cells[string.Format("Entity{0}", item.Id.ToString())].ToolTipText = string.Format("[{0}] {1}", item.Code, item.Name);
                this.Matrix.Rows[0].Cells[string.Format("Entity{0}", item.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
                this.Matrix.Rows[0].Cells[string.Format("Entity{0}", item.Id)].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
            }
            // Keeps the entity code cells in row 0 from being edited.
            this.Matrix.Rows[0].ReadOnly = true;
            
            int iTmpRowIndex = 1;
            foreach (LibE2.DAO.cAsset item in MyParent.RAEbiosv2.Assets)
            {
                this.Matrix.Rows[iTmpRowIndex].Cells["Ids"].Value = item.Id.ToString();
                this.Matrix.Rows[iTmpRowIndex].Cells["Assets"].Value = item.Code;
                this.Matrix.Rows[iTmpRowIndex].Cells["Assets"].ToolTipText = string.Format("[{0}] {1}", item.Code, item.Name);
                this.Matrix.Rows[iTmpRowIndex].Cells["Assets"].Style.BackColor = MDIParentForm.ColorGrayLight;
                this.Matrix.Rows[iTmpRowIndex].Cells["Assets"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;
                // Starts at column 2 so that only the entity checkboxes are reset to unchecked,
                // leaving the id and code cells alone.
                for (int i = 2; i < this.Matrix.Columns.Count; i++)
                {
                    this.Matrix.Rows[iTmpRowIndex].Cells[i].Value = false;
                }
                iTmpRowIndex++;
            }
        }

        /// <summary>
        /// Mise à jour de l'apparence du formulaire.
        /// </summary>
        private void UpdateForm()
        {
            // Counts include the hidden Ids column, the Assets column and header row 0. That is
            // why the title subtracts 2 from the column count and 1 from the row count.
            int iMaxWidth = this.Matrix.Columns.Count;
            int iMaxHeight = this.Matrix.Rows.Count;

            this.Text = string.Format("{0} ({2:2d}) {1} ({3:2d})", lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart2"), (iMaxHeight - 1).ToString(), (iMaxWidth - 2).ToString());

            // Below 30 rows, the grid gets 22 pixels per row plus 1, with 50 pixels added for the
            // form. For example, 10 assets give 11 rows, a grid height of 243 and a form height of
            // 293. With 7 columns the width is 315, and minimum and maximum size are both fixed to
            // that.
            if (iMaxHeight < 30)
            {
                this.Matrix.Height = 22 * iMaxHeight + 1;
                this.Height = 50 + this.Matrix.Height;
                if (iMaxWidth < 20)
                {
                    this.Width = iMaxWidth * 45;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
                }
                else
                {
                    // On limite arbitrairement la largeur du formulaire à 900 pixels pour des raisons d'affichage.
                    this.Width = 900;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    // With many entities the form opens 900 pixels wide but can be stretched to 45
                    // pixels per column plus two more. For example, 25 columns allow up to 1215
                    // pixels.
                    this.MaximumSize = new System.Drawing.Size((iMaxWidth + 2) * 45, this.Height);
                }
            }
            else
            {
                // On limite arbitrairement la hauteur du formulaire à 661 pixels pour des raisons d'affichage.
                this.Matrix.Height = 661;
                this.Height = 50 + this.Matrix.Height;
                if (iMaxWidth < 20)
                {
                    this.Width = iMaxWidth * 45;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
                }
                else
                {
                    // On limite arbitrairement la largeur du formulaire à 900 pixels pour des raisons d'affichage.
                    this.Width = 900;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
                    this.MaximumSize = new System.Drawing.Size((iMaxWidth + 2) * 45, this.Height);
                }
            }
        }

        /// <summary>
        /// Restitue deux couleurs en fonction du paramètre reçu.
        /// </summary>
        /// <param name="entityused">Flag indiquant si l'élément supporte l'actif.</param>
        /// <returns>Deux couleurs DataGridViewCellStyle.</returns>
        private System.Drawing.Color[] GetColumnColor(bool entityused)
        {
            // Index 0 is used as BackColor and index 1 as SelectionBackColor by GetColumnCoverage.
            System.Drawing.Color[] cRtnColor = new System.Drawing.Color[2];

            // A used entity keeps the normal header color; an entity with no ticked asset is shown
            // in ColorLevel4Light.
            if (entityused)
            {
                cRtnColor[0] = MDIParentForm.ColorBlueDark;
                cRtnColor[1] = MDIParentForm.ColorBlueDark;
            }
            else
            {
                cRtnColor[0] = MDIParentForm.ColorLevel4Light;
                cRtnColor[1] = MDIParentForm.ColorLevel4Light;
            }
            return cRtnColor;
        }

        /// <summary>
        /// Restitue deux couleurs en fonction des paramètres reçus.
        /// </summary>
        /// <param name="assetsupport">Flag indiquant si l'actif supporte une menace.</param>
        /// <returns>Deux couleurs DataGridViewCellStyle.</returns>
        private System.Drawing.Color[] GetRowColor(bool assetsupport)
        {
            System.Drawing.Color[] cRtnColor = new System.Drawing.Color[2];

            // Same scheme as GetColumnColor, but for the asset code cell: gray when at least one
            // entity is ticked on the row, ColorLevel4Light when none is.
            if (assetsupport)
            {
                cRtnColor[0] = MDIParentForm.ColorGrayLight;
                cRtnColor[1] = MDIParentForm.ColorGrayLight;
            }
            else
            {
                cRtnColor[0] = MDIParentForm.ColorLevel4Light;
                cRtnColor[1] = MDIParentForm.ColorLevel4Light;
            }
            return cRtnColor;
        }

        /// <summary>
        /// Effectue une vérification pour la colonne fournie, pour savoir si au moins une ligne possède des DataGridViewTextBoxCell de type DataGridViewCheckBoxColumn à TRUE dans la colonne en paramètre.
        /// </summary>
        /// <param name="columnindex">Index de la colonne à vérifier.</param>
        private void GetColumnCoverage(int columnindex)
        {
            bool bTmpEntityUsed = false;
            // Starts at row 1 to skip the header row, whose cells in this column are text cells
            // showing the entity code.
            for (int i = 1; i < Matrix.Rows.Count; i++)
            {
                // EditedFormattedValue gives the box's current state even while the cell is still
                // being edited, so a click that has not yet been committed already counts.
                if (Matrix.Rows[i].Cells[columnindex].EditedFormattedValue != null)
                {
                    // Valeur attendue TRUE ou FALSE.
                    if (Convert.ToBoolean(Matrix.Rows[i].Cells[columnindex].EditedFormattedValue.ToString()))
                    {
                        bTmpEntityUsed = true;
                        break;
                    }
                }
            }
            System.Drawing.Color[] cTmpColor = GetColumnColor(bTmpEntityUsed);
            // Only the header cell of the column is recolored. The ticked cells keep their own
            // colors.
            this.Matrix.Rows[0].Cells[columnindex].Style.BackColor = cTmpColor[0];
            this.Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = cTmpColor[1];
        }

        /// <summary>
        /// Effectue une vérification pour la ligne fournie, pour savoir si au moins une ligne possède des DataGridViewTextBoxCell de type DataGridViewCheckBoxColumn à TRUE dans la ligne en paramètre.
        /// </summary>
        /// <param name="rowindex">Index de la ligne à vérifier.</param>
        private void GetRowCoverage(int rowindex)
        {
            bool bTmpEntityUsed = false;
            // Scans only the entity columns (index 2 and up) and stops at the first ticked box.
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                if (Matrix.Rows[rowindex].Cells[i].EditedFormattedValue != null)
                {
                    if (Convert.ToBoolean(Matrix.Rows[rowindex].Cells[i].EditedFormattedValue.ToString()))
                    {
                        bTmpEntityUsed = true;
                        break;
                    }
                }
            }
            System.Drawing.Color[] cTmpColor = GetRowColor(bTmpEntityUsed);
            // The row's state is shown on its asset code cell in the "Assets" column.
            this.Matrix.Rows[rowindex].Cells["Assets"].Style.BackColor = cTmpColor[0];
            this.Matrix.Rows[rowindex].Cells["Assets"].Style.SelectionBackColor = cTmpColor[1];
        }

        /// <summary>
        /// Effectue le remplissage de la colonne.
        /// </summary>
        /// <param name="columnindex">L'index de la colonne.</param>
        private void FillColumn(int columnindex)
        {
            string sTmpColumnName = Matrix.Columns[columnindex].Name;
            // Gets the entity id from the column name. For example, "Entity12" has its "y" at
            // index 5, so Substring(6) yields "12".
            int iEntityId = int.Parse(sTmpColumnName.Substring(sTmpColumnName.IndexOf("y") + 1));
            LibE2.DAO.cEntity cEntity = MyParent.RAEbiosv2.Entities.Find(delegate (LibE2.DAO.cEntity searchitem)
            {
                return searchitem.Id == iEntityId;
            });
            // Starts at row 1 so the header row is never ticked. Rows whose asset is not supported
            // keep the unchecked value and white style set in CreateMatrix.
            for (int i = 1; i < Matrix.Rows.Count; i++)
            {
                int iEntityAssetId = int.Parse(Matrix.Rows[i].Cells["Ids"].Value.ToString());
                if (cEntity.SupportedAssetIds.Contains(iEntityAssetId))
                {
                    Matrix.Rows[i].Cells[columnindex].Value = true;
                    Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                }
                // Runs for every row while each column is filled. After the last column, each
                // asset cell's color reflects all entities.
                GetRowCoverage(i);
            }
            GetColumnCoverage(columnindex);
        }

        /// <summary>
        /// Effectue le remplissage de la matrice.
        /// </summary>
        private void FillMatrix()
        {
            // Order matters: UpdateForm needs the final row and column counts, and FillColumn
            // needs the columns and the "Ids" values that CreateMatrix sets.
            CreateMatrix();
            UpdateForm();
            // Column index 2 is the first entity column. Filling each one also refreshes the
            // header and asset colors.
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                FillColumn(i);
            }
        }

        /// <summary>
        /// Si la DataGridCell contenant un CheckBoxColumn change de valeur, alors on met à jour les couleurs de façon à faciliter la lecture des intersections.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Matrix_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool bTmpEntityUsed = true;
            // Ignores the header row, the column header (RowIndex -1), and the Ids and Assets
            // columns, so only entity checkboxes react.
            if (e.RowIndex > 0 & e.ColumnIndex > 1)
            {
                // Reads EditedFormattedValue because the cell's Value is not yet updated when the
                // click event fires, while this already holds the new state.
                bool bTmpEntityAssetCelValue = Convert.ToBoolean(Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString());
                // A ticked box gets a light blue background and a dark blue selection; an unticked
                // one goes back to white.
                if (bTmpEntityAssetCelValue == bTmpEntityUsed)
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                }
                else
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.White;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = System.Drawing.Color.White;
                }
                // Both headers are recomputed, because one click can make a row or column go from
                // empty to used, or back.
                GetColumnCoverage(e.ColumnIndex);
                GetRowCoverage(e.RowIndex);
            }
        }

        /// <summary>
        /// Récupère la matrice et valorise les entités.
        /// </summary>
        private void UpdateEntities()
        {
            // Processes every entity column and replaces each entity's SupportedAssetIds entirely
            // with the ticked rows, so unticked assets are removed.
            for (int iColumnIndex = 2; iColumnIndex < this.Matrix.Columns.Count; iColumnIndex++)
            {
                string strTmpColumnName = this.Matrix.Columns[iColumnIndex].Name;
                int entityid = int.Parse(strTmpColumnName.Substring(strTmpColumnName.IndexOf("y") + 1));
                LibE2.DAO.cEntity cEntity = MyParent.RAEbiosv2.Entities.Find(delegate (LibE2.DAO.cEntity searchitem)
                {
                    return searchitem.Id == entityid;
                });
                List<int> iAssetIds = new List<int>();
                for (int iRowIndex = 1; iRowIndex < this.Matrix.Rows.Count; iRowIndex++)
                {
                    // Ids were stored as strings in CreateMatrix and are parsed back here. Row 0,
                    // with its "-1", is skipped by starting at 1.
                    int iTmpAssetId = int.Parse(this.Matrix.Rows[iRowIndex].Cells["Ids"].Value.ToString());
                    if (this.Matrix.Rows[iRowIndex].Cells[iColumnIndex].Value != null)
                    {
                        // Valeure attendue du type TRUE ou FALSE.
                        if (Convert.ToBoolean(this.Matrix.Rows[iRowIndex].Cells[iColumnIndex].Value.ToString()))
                        {
                            iAssetIds.Add(iTmpAssetId);
                        }
                    }
                }
                // Assigns a fresh list, then sends each entity to the parent's UpdateEntity one at
                // a time, in column order.
                cEntity.SupportedAssetIds = new List<int>(iAssetIds);
                MyParent.RAEbiosv2.UpdateEntity(cEntity);
            }
        }

        /// <summary>
        /// Si l'utilisateur click sur le bouton OK, alors on récupère les les informations liées aux éléments, on les met à jour en base et on ferme le formulaire.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Entities are saved before the form closes. Closing by any other route writes nothing
            // back.
            UpdateEntities();
            this.Close();
        }

        /// <summary>
        /// Si l'utilisateur click sur le bouton ESCAPE, alors on ferme le formulaire.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // 27 is the Escape key code. Escape closes the form without calling
                // UpdateEntities, so any ticks are dropped.
                if (msg.WParam.ToInt32() == 27)
                {
                    this.Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                // Any error while handling the key is shown in a message box, and the key is then
                // handed to the base handler.
                MessageBox.Show("Key Overrided Events Error:" + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release the grid
        /// and button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the grid docked to the top and the OK button docked to the bottom. Users cannot
        /// add, delete or resize rows and columns. Column headers are hidden so row 0 serves as the
        /// header. The form stays on top and is centered on screen. CellContentClick and the
        /// button's Click are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Matrix.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Matrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Matrix.ColumnHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Matrix.DefaultCellStyle = dataGridViewCellStyle10;
            this.Matrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.Matrix.EnableHeadersVisualStyles = false;
            this.Matrix.Location = new System.Drawing.Point(0, 0);
            this.Matrix.Name = "Matrix";
            this.Matrix.RowHeadersVisible = false;
            this.Matrix.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Matrix.Size = new System.Drawing.Size(828, 200);
            this.Matrix.TabIndex = 0;
            this.Matrix.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Matrix_CellContentClick);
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
            // FormEv2C2Matrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 224);
            this.Controls.Add(this.Matrix);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormEv2C2Matrix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EBIOS v2 : gestion des relations éléments essentiels / entités";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Matrix)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
