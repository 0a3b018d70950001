/*
 * Shows a grid in which each entity of the parent's RAEbiosv2 model is a row and each threat
 * vulnerability is a checkbox column, and writes the ticked pairs back into each vulnerability's
 * SupportedEntitiesIds. The constructor builds the grid from the parent's lists, sizes the window,
 * then ticks every pair already recorded. Ticking a cell recolours that cell, the vulnerability's
 * header cell and the entity's name cell, so a glance shows which vulnerabilities and entities
 * have at least one link. Only the OK button saves; Escape closes without writing anything back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Drawing;

using LibE2.DAO;

namespace ZENDANIA
{
    public partial class FormEv2LightC4Matrix : Form
    {

        private readonly ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Parent form whose RAEbiosv2 model supplies the entities and vulnerabilities and receives
        /// the updates.
        /// </summary>
        SRAEv2lightForm MyParent;

        public FormEv2LightC4Matrix(SRAEv2lightForm FormCaller)
        {
            InitializeComponent();
            // MyParent must be assigned before FillMatrix, since building and filling the grid
            // both read the parent's model.
            MyParent = FormCaller;
            UpdateLanguage();
            FillMatrix();
        }

        private void UpdateLanguage()
        {
            Text = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart1"),
                                            lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart2"));
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
        }

        /// <summary>
        /// Builds the layout every other method relies on: column 0 holds the hidden entity id,
        /// column 1 the entity code, and columns 2 onward one checkbox per vulnerability named
        /// "Vuln" plus its id; row 0 is a read-only header row and rows 1 onward hold one entity
        /// each. The loops elsewhere start at column 2 and row 1 to skip these.
        /// </summary>
        private void CreateMatrix()
        {
            Matrix.Columns.Clear();

            DataGridViewTextBoxColumn aid = new DataGridViewTextBoxColumn();
            aid.Name = "Ids";
            aid.HeaderText = "Ids";
            aid.Visible = false;
            Matrix.Columns.Add(aid);

            DataGridViewTextBoxColumn aentities = new DataGridViewTextBoxColumn();
            aentities.Name = "Entities";
            aentities.HeaderText = @"E\V";
            aentities.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            aentities.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;
            aentities.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
            aentities.ReadOnly = true;
            Matrix.Columns.Add(aentities);
            
            foreach (cVulnerability vuln in MyParent.RAEbiosv2.ThreatVulnerabilities)
            {
                DataGridViewCheckBoxColumn newvuln = new DataGridViewCheckBoxColumn();
                newvuln.TrueValue = true;
                newvuln.FalseValue = false;
                newvuln.Name = string.Format("Vuln{0}", vuln.Id.ToString());
                newvuln.HeaderText = vuln.Code;
                newvuln.ToolTipText = string.Format("[{0}] {1}", vuln.Code, vuln.Name);
                newvuln.FlatStyle = FlatStyle.Flat;
                newvuln.DefaultCellStyle.BackColor = Color.White;
                newvuln.DefaultCellStyle.SelectionBackColor = Color.White;
                newvuln.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Matrix.Columns.Add(newvuln);
            }

            // With user row adding disabled, this gives exactly one header row plus one row per
            // entity; for example, 4 entities give 5 rows.
            Matrix.Rows.Add(MyParent.RAEbiosv2.Entities.Count + 1 );
            // The id -1 marks the header row, which holds no entity.
            Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();
            Matrix.Rows[0].Cells["Entities"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_Tab");
            foreach (cVulnerability vuln in MyParent.RAEbiosv2.ThreatVulnerabilities)
            {
                // The header row's checkbox cells are replaced with text cells so that row can
                // show each vulnerability's code instead of a tick box.
                Matrix.Rows[0].Cells[string.Format("Vuln{0}", vuln.Id.ToString())] = new DataGridViewTextBoxCell();
                Matrix.Rows[0].Cells[string.Format("Vuln{0}", vuln.Id.ToString())].Value = vuln.Code;
                Matrix.Rows[0].Cells[string.Format("Vuln{0}", vuln.Id.ToString())].ToolTipText = string.Format("[{0}] {1}", vuln.Code, vuln.Name);
                Matrix.Rows[0].Cells[string.Format("Vuln{0}", vuln.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
                Matrix.Rows[0].Cells[string.Format("Vuln{0}", vuln.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
            }
            Matrix.Rows[0].ReadOnly = true;
            int rindex = 1;
            foreach (cEntity ent in MyParent.RAEbiosv2.Entities)
            {
                Matrix.Rows[rindex].Cells["Ids"].Value = ent.Id.ToString();
                Matrix.Rows[rindex].Cells["Entities"].Value = ent.Code;
                Matrix.Rows[rindex].Cells["Entities"].ToolTipText = string.Format("[{0}] {1}", ent.Code, ent.Name);
                Matrix.Rows[rindex].Cells["Entities"].Style.BackColor = MDIParentForm.ColorGrayLight;
                Matrix.Rows[rindex].Cells["Entities"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;
                // Every vulnerability cell starts unticked; FillColumn then ticks the pairs
                // already recorded.
                for (int i = 2; i < Matrix.Columns.Count; i++) { Matrix.Rows[rindex].Cells[i].Value = false; }
                rindex+=1;
            }
        }

        /// <summary>
        /// Puts the entity and vulnerability counts in the title (all rows minus the header row,
        /// all columns minus the id and entity columns) and sizes the window from the grid. Below
        /// 30 rows each row gets 22 pixels: 5 entities give 6 rows, a grid 133 pixels high and a
        /// form 183 pixels high. From 30 rows on, the grid height is capped at 661 and the grid
        /// scrolls.
        /// </summary>
        private void UpdateForm()
        {
            int mycolumns = Matrix.Columns.Count;
            int myrows = Matrix.Rows.Count;
            Text = string.Format("{0} ({2:2d}) {1} ({3:2d})", lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart1"),
                                            lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart2"),
                                            (myrows-1).ToString(), (mycolumns-2).ToString());
            if (myrows < 30)
            {
                Matrix.Height = (22 * myrows)+1;
                Height = 50 + Matrix.Height;
                // Below 20 columns the form is fixed at 45 pixels per column, so 3 vulnerabilities
                // give 5 columns and a width of 225. Wider grids open at 900 and can be stretched
                // up to (columns + 2) * 45.
                if (mycolumns < 20)
                {
                    Width = mycolumns * 45;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(Width, Height);
                }
                else
                {
                    Width = 900;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size((mycolumns+2)*45, Height);
                }
            }
            else
            {
                Matrix.Height = 661;
                Height = 50 + Matrix.Height;
                if (mycolumns < 20)
                {
                    Width = mycolumns * 45;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size(Width, Height);
                }
                else
                {
                    Width = 900;
                    MinimumSize = new Size(Width, Height);
                    MaximumSize = new Size((mycolumns + 2) * 45, Height);
                }
            }
        }

        /// <summary>
        /// Returns the back colour and the selection colour, in that order, for a vulnerability
        /// header cell: dark blue when at least one entity is ticked, the light level-4 colour
        /// otherwise.
        /// </summary>
        private Color[] GetColumnColor(bool vulnused)
        {
            Color[] mycolor = new Color[2];
            if (vulnused)
            {
                mycolor[0] = MDIParentForm.ColorBlueDark;
                mycolor[1] = MDIParentForm.ColorBlueDark;
            }
            else
            {
                mycolor[0] = MDIParentForm.ColorLevel4Light;
                mycolor[1] = MDIParentForm.ColorLevel4Light;
            }
            return mycolor;
        }

        /// <summary>
        /// Same two-colour pair for an entity name cell: light grey when the entity is ticked for
        /// some vulnerability, the light level-4 colour otherwise.
        /// </summary>
        private Color[] GetRowColor(bool entitysupport)
        {
            Color[] mycolor = new Color[2];
            if (entitysupport)
            {
                mycolor[0] = MDIParentForm.ColorGrayLight;
                mycolor[1] = MDIParentForm.ColorGrayLight;
            }
            else
            {
                mycolor[0] = MDIParentForm.ColorLevel4Light;
                mycolor[1] = MDIParentForm.ColorLevel4Light;
            }
            return mycolor;
        }

        /// <summary>
        /// Recolours the header cell of one vulnerability column by scanning the entity rows for a
        /// tick, stopping at the first one found.
        /// </summary>
        private void GetColumnCoverage(int columnindex)
        {
            bool isVulnUsed = false;
            for (int i=1; i < Matrix.Rows.Count; i++)
            {
                // EditedFormattedValue counts a cell that is still in edit mode with its new
                // state, which matters when this runs from the click handler.
                if (Matrix.Rows[i].Cells[columnindex].EditedFormattedValue != null && Convert.ToBoolean(Matrix.Rows[i].Cells[columnindex].EditedFormattedValue.ToString()))
                {
                    isVulnUsed = true; break;
                }
            }
            Color[] mycolor =  GetColumnColor(isVulnUsed);
            Matrix.Rows[0].Cells[columnindex].Style.BackColor = mycolor[0];
            Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = mycolor[1];
        }

        /// <summary>
        /// Row counterpart of GetColumnCoverage: scans the entity's vulnerability cells and
        /// recolours its name cell.
        /// </summary>
        private void GetRowCoverage(int rowindex)
        {
            bool isEntityUsed = false;
            for (int i = 2; i < Matrix.Columns.Count; i++)
            {
                if (Matrix.Rows[rowindex].Cells[i].EditedFormattedValue != null && Convert.ToBoolean(Matrix.Rows[rowindex].Cells[i].EditedFormattedValue.ToString()))
                {
                    isEntityUsed = true;
                    break;
                }
            }
            Color[] mycolor = GetRowColor(isEntityUsed);
            Matrix.Rows[rowindex].Cells["Entities"].Style.BackColor = mycolor[0];
            Matrix.Rows[rowindex].Cells["Entities"].Style.SelectionBackColor = mycolor[1];
        }

        /// <summary>
        /// Ticks and highlights the cells in one vulnerability column for each entity listed in its
        /// SupportedEntitiesIds, then refreshes every entity's name colour and the column's header
        /// colour.
        /// </summary>
        private void FillColumn(int columnindex)
        {
            string vulnname = Matrix.Columns[columnindex].Name;
            // The id follows the first "n" in the column name: in "Vuln12" the "n" is at index 3,
            // so the substring from index 4 parses to 12.
            int vulnid = int.Parse(vulnname.Substring(vulnname.IndexOf("n") + 1));
            cVulnerability vulnmod = MyParent.RAEbiosv2.ThreatVulnerabilities.Find(searchitem => searchitem.Id == vulnid);
            for (int i=1; i < Matrix.Rows.Count; i++)
            {
                int entityid = int.Parse(Matrix.Rows[i].Cells["Ids"].Value.ToString());
                if (vulnmod.SupportedEntitiesIds.Contains(entityid))
                {
                    Matrix.Rows[i].Cells[columnindex].Value = true;
                    Matrix.Rows[i].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[i].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                }
                // Row coverage is recomputed for each column, so after the last column every name
                // cell reflects all the ticks.
                GetRowCoverage(i);
            }
            GetColumnCoverage(columnindex);
        }

        /// <summary>
        /// CreateMatrix must run first, because sizing and filling both read the columns and rows
        /// it creates.
        /// </summary>
        private void FillMatrix()
        {
            CreateMatrix();
            UpdateForm();
            for (int i=2; i < Matrix.Columns.Count; i++)
            {
                FillColumn(i);
            }
        }

        /// <summary>
        /// Handles a click on a tick box in an entity row. Clicks on the header row (row 0) or on
        /// the id and entity columns (0 and 1) are ignored.
        /// </summary>
        private void Matrix_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool boolt = true;

            if (e.RowIndex > 0 && e.ColumnIndex > 1)
            {
                // With EditOnEnter the clicked value is not committed yet, so the edited value
                // gives the state the box now shows.
                bool myValue = Convert.ToBoolean(Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString());
                if (myValue == boolt)
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MDIParentForm.ColorBlueLight;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
                }
                else
                {
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                }

                // RECALCULATE Column and Row Color Scheme
                GetColumnCoverage(e.ColumnIndex);
                GetRowCoverage(e.RowIndex);
            }
        }

        /// <summary>
        /// Rebuilds each vulnerability's SupportedEntitiesIds from the ticked rows of its column
        /// and hands the vulnerability to the parent model. Unticked entities are dropped, and the
        /// ids follow the row order.
        /// </summary>
        private void UpdateVulns()
        {
            for (int i=2; i < Matrix.Columns.Count; i++)
            {
                string vulnname = Matrix.Columns[i].Name;
                int vulnid = int.Parse(vulnname.Substring(vulnname.IndexOf("n") + 1));
                cVulnerability vulnmod = MyParent.RAEbiosv2.ThreatVulnerabilities.Find(searchitem => searchitem.Id == vulnid);
                List<int> eids = new List<int>();
                for (int j=1; j < Matrix.Rows.Count; j++)
                {
                    int entityid = int.Parse(Matrix.Rows[j].Cells["Ids"].Value.ToString());
                    if (Matrix.Rows[j].Cells[i].Value != null && Convert.ToBoolean(Matrix.Rows[j].Cells[i].Value.ToString()))
                    {
                        eids.Add(entityid);
                    }
                }
                // The stored list is replaced as a whole, not merged with the old one.
                vulnmod.SupportedEntitiesIds = new List<int>(eids);
                // UPDATE VULN
                MyParent.RAEbiosv2.UpdateThreatVulnerability(vulnmod);
            }
        }

        /// <summary>
        /// Changes are saved only here; closing the form in any other way leaves the model as it
        /// was.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            UpdateVulns();
            Close();
        }

        /// <summary>
        /// Escape closes the form without calling UpdateVulns, so unsaved ticks are discarded.
        /// Other keys get the default handling, and any exception is shown in a message box before
        /// falling back to that handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Key Overrided Events Error:" + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
