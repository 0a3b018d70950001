/*
 * Shows an editable grid that links entities (rows) to threat vulnerabilities (checkbox columns)
 * of the parent form's RAEbiosv2 model, and writes the checked pairs back into each vulnerability.
 * The constructor builds the columns and rows from the model, sizes the window, then ticks each
 * cell whose entity id is in that vulnerability's SupportedEntitiesIds. Row 0 is a read-only
 * header row of vulnerability codes and column 0 holds hidden entity ids, so most loops start at
 * row 1 and column 2. Clicking a checkbox recolors that cell, its column header and its entity
 * cell; OK copies the checks back and saves each vulnerability, while Escape closes without
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

using LibE2;
using LibE2.DAO;

namespace ZENDANIA
{
	public partial class FormEv2C3Matrix : Form
	{
		// Langues
		private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
		
		/// <summary>
		/// Create the window
		/// </summary>
		public FormEv2C3Matrix(SRAEv2Form FormCaller)
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			// MyParent must be assigned before FillMatrix, because every build step reads
			// MyParent.RAEbiosv2.
			MyParent = FormCaller;
			UpdateLanguage();
			FillMatrix();
		}
		
		// Support Functions
		private void UpdateLanguage()
		{
			// This title is replaced by UpdateForm during FillMatrix, which adds the entity and
			// vulnerability counts.
			this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart1") + " " + lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart2");
			this.ButtonOK.Text			= lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
		}
		
		/// <summary>
		/// Column layout: index 0 holds hidden ids, index 1 holds entity codes, and index 2 onward
		/// holds one checkbox column per vulnerability, each named "Vuln" plus the vulnerability id
		/// so FillColumn and UpdateVulns can parse the id back.
		/// </summary>
		private void CreateMatrix()
		{
			// create the matrix : the column then the rows
			// Column 1: hidden with the ids
			// Column 2: the entities description
			// Column 3 to N: the vulnerabilities
			this.Matrix.Columns.Clear();
			DataGridViewColumn MyCol;

			MyCol = new DataGridViewTextBoxColumn();
			MyCol.Name = "Ids";
			MyCol.HeaderText = "Ids";
			MyCol.Visible = false;
			this.Matrix.Columns.Add(MyCol);
			
			MyCol = new DataGridViewTextBoxColumn();
			MyCol.Name = "Entities";
			MyCol.HeaderText = "E\\V";
			MyCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			
			MyCol.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;	
			MyCol.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
			
			MyCol.ReadOnly = true;
			this.Matrix.Columns.Add(MyCol);
			
			DataGridViewCheckBoxColumn MyColCheckBox;
			foreach (cVulnerability MyVuln in MyParent.RAEbiosv2.ThreatVulnerabilities)
			{
				MyColCheckBox = new DataGridViewCheckBoxColumn();
				MyColCheckBox.TrueValue = true;
				MyColCheckBox.FalseValue = false;
				// For example, id 12 gives "Vuln12", which later code splits just after the first
				// "n".
				MyColCheckBox.Name = string.Format("Vuln{0}", MyVuln.Id.ToString());
				MyColCheckBox.HeaderText = MyVuln.Code;
				MyColCheckBox.ToolTipText = string.Format("[{0}] {1}", MyVuln.Code, MyVuln.Name);
				MyColCheckBox.FlatStyle = FlatStyle.Flat;
				
				MyColCheckBox.DefaultCellStyle.BackColor = Color.White;
				MyColCheckBox.DefaultCellStyle.SelectionBackColor = Color.White;
				MyColCheckBox.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				
				this.Matrix.Columns.Add(MyColCheckBox);
			}

			// add one row for each rule
			this.Matrix.Rows.Add(MyParent.RAEbiosv2.Entities.Count + 1);
			// Row 0 is a header row, not an entity; the -1 id is never parsed because every entity
			// loop starts at row 1.
			this.Matrix.Rows[0].Cells["Ids"].Value		 = (-1).ToString();
			this.Matrix.Rows[0].Cells["Entities"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_Tab");
			
			foreach (cVulnerability MyVuln in MyParent.RAEbiosv2.ThreatVulnerabilities)
			{
				// The checkbox cell in row 0 is swapped for a text cell so the header row can show
				// the vulnerability code instead of a checkbox.
				this.Matrix.Rows[0].Cells[string.Format("Vuln{0}", MyVuln.Id.ToString())] = new DataGridViewTextBoxCell();
				this.Matrix.Rows[0].Cells[string.Format("Vuln{0}", MyVuln.Id.ToString())].Value = MyVuln.Code;
				this.Matrix.Rows[0].Cells[string.Format("Vuln{0}", MyVuln.Id.ToString())].ToolTipText = string.Format("[{0}] {1}", MyVuln.Code, MyVuln.Name);
				this.Matrix.Rows[0].Cells[string.Format("Vuln{0}", MyVuln.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
				this.Matrix.Rows[0].Cells[string.Format("Vuln{0}", MyVuln.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
			}
			this.Matrix.Rows[0].ReadOnly = true;
			
			
			// Entity rows start at index 1, after the header row; every checkbox starts unchecked,
			// and FillColumn later ticks the supported ones.
			int cpt = 1;
			foreach (cEntity MyEnt in MyParent.RAEbiosv2.Entities)
			{
				this.Matrix.Rows[cpt].Cells["Ids"].Value = MyEnt.Id.ToString();
				this.Matrix.Rows[cpt].Cells["Entities"].Value = MyEnt.Code;
				this.Matrix.Rows[cpt].Cells["Entities"].ToolTipText = string.Format("[{0}] {1}", MyEnt.Code, MyEnt.Name);
				this.Matrix.Rows[cpt].Cells["Entities"].Style.BackColor = MDIParentForm.ColorGrayLight;	
				this.Matrix.Rows[cpt].Cells["Entities"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;
				for (int i = 2; i < this.Matrix.Columns.Count; i++)
					this.Matrix.Rows[cpt].Cells[i].Value = false;
				
				cpt++;
			}
		}
		
		/// <summary>
		/// The title counts leave out the header row and the two non-vulnerability columns, so 11
		/// rows and 12 columns read as 10 entities and 10 vulnerabilities.
		/// </summary>
		private void UpdateForm()
		{
			int nbcol = this.Matrix.Columns.Count;
			int nbrow = this.Matrix.Rows.Count;
			
			this.Text = string.Format("{0} ({2:2d}) {1} ({3:2d})", 
			                          lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart1"), 
			                          lg_ResourceManager.GetString("ZENDANIA_FormEv2C3Matrix_TitlePart2"),
			                          (nbrow - 1).ToString(), (nbcol - 2).ToString());
			
			if (nbrow < 30)
			{
				// For example, 11 rows give a grid of 243 pixels and a form of 293; at 30 or more
				// rows the grid is capped at 661.
				Matrix.Height = (22 * nbrow) + 1;
				this.Height = 50 + this.Matrix.Height;
				if (nbcol < 20) {
					// Below 20 columns the width is fixed at 45 per column, so 10 columns give 450
					// and the window can't be resized; wider matrices start at 900 and may grow to
					// (columns + 2) × 45.
					this.Width = nbcol * 45;
					this.MinimumSize = new Size(this.Width, this.Height);
					this.MaximumSize = new Size(this.Width, this.Height);
				}
				else {
					this.Width = 900;
					this.MinimumSize = new Size(this.Width, this.Height);
					this.MaximumSize = new Size((nbcol + 2) * 45, this.Height);
				}
			}
			else
			{
				Matrix.Height = 661;
				this.Height = 50 + this.Matrix.Height;
				if (nbcol < 20) {
					this.Width = nbcol * 45;
					this.MinimumSize = new Size(this.Width, this.Height);
					this.MaximumSize = new Size(this.Width, this.Height);
				}
				else {
					this.Width = 900;
					this.MinimumSize = new Size(this.Width, this.Height);
					this.MaximumSize = new Size((nbcol + 2) * 45, this.Height);
				}
			}
		}
		
		/// <summary>
		/// Returns the back color at index 0 and the selection color at index 1; a column checked
		/// for at least one entity gets dark blue, otherwise the level-4 light color.
		/// </summary>
		private Color[] GetColumnColor(bool vulnused)
		{
			Color[] outcolor = new Color[2];
			
			if (vulnused)
			{
				outcolor[0] = MDIParentForm.ColorBlueDark;
				outcolor[1] = MDIParentForm.ColorBlueDark;
			}
			else
			{
				outcolor[0] = MDIParentForm.ColorLevel4Light;
				outcolor[1] = MDIParentForm.ColorLevel4Light;
			}
			return outcolor;
		}
		
		/// <summary>
		/// Uses the same pair layout; an entity supported by at least one vulnerability gets light
		/// gray, otherwise the level-4 light color.
		/// </summary>
		private Color[] GetRowColor(bool entitysupport)
		{
			Color[] outcolor = new Color[2];
			
			if (entitysupport)
			{
				outcolor[0] = MDIParentForm.ColorGrayLight;
				outcolor[1] = MDIParentForm.ColorGrayLight;
			}
			else
			{
				outcolor[0] = MDIParentForm.ColorLevel4Light;
				outcolor[1] = MDIParentForm.ColorLevel4Light;
			}
			return outcolor;
		}

		/// <summary>
		/// Scans the entity rows, skipping header row 0, through EditedFormattedValue so an
		/// uncommitted toggle counts; it stops at the first checked cell, then colors that column's
		/// header cell in row 0.
		/// </summary>
		private void GetColumnCoverage(int columnindex)
		{
			// for each cell in the column that is different from 0 we must color the header
			bool vulnused = false;
			for (int i = 1; i < this.Matrix.Rows.Count; i++) {
				if (this.Matrix.Rows[i].Cells[columnindex].EditedFormattedValue != null)
					if (Convert.ToBoolean(this.Matrix.Rows[i].Cells[columnindex].EditedFormattedValue.ToString()))
				{
					vulnused = true;
					break;
				}
			}
			Color[] outcolor = GetColumnColor(vulnused);
			this.Matrix.Rows[0].Cells[columnindex].Style.BackColor = outcolor[0];
			this.Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = outcolor[1];
		}
		
		/// <summary>
		/// Performs the same scan across the vulnerability columns from index 2 for one entity row,
		/// then colors its entity cell.
		/// </summary>
		private void GetRowCoverage(int rowindex)
		{
			// for each cell in the row that is different from 0 we must color the entity cell
			bool entitysupport = false;
			for (int i = 2; i < this.Matrix.Columns.Count; i++) {
				if (this.Matrix.Rows[rowindex].Cells[i].EditedFormattedValue != null)
					if (Convert.ToBoolean(this.Matrix.Rows[rowindex].Cells[i].EditedFormattedValue.ToString()))
				{
					entitysupport = true;
					break;
				}
			}
			Color[] outcolor = GetRowColor(entitysupport);
			this.Matrix.Rows[rowindex].Cells["Entities"].Style.BackColor = outcolor[0];
			this.Matrix.Rows[rowindex].Cells["Entities"].Style.SelectionBackColor = outcolor[1];
		}
		
		private void FillColumn(int columnindex)
		{
			// get the vulnerability
			string valifromcol = this.Matrix.Columns[columnindex].Name;
			// IndexOf("n") finds the "n" of "Vuln", so "Vuln12" yields "12" and then 12.
			int vulnid = int.Parse(valifromcol.Substring(valifromcol.IndexOf("n") + 1));
			
			cVulnerability MyVuln = MyParent.RAEbiosv2.ThreatVulnerabilities.Find(searchitem => searchitem.Id == vulnid);

			// for each entity, check if it is mentionned in the vulnerability. if yes then check the cell
			for (int j = 1; j < this.Matrix.Rows.Count; j++) {
				int entityid = int.Parse(this.Matrix.Rows[j].Cells["Ids"].Value.ToString());
				// Only the cells of supported entities are set here; the others keep the false
				// value from CreateMatrix.
				if (MyVuln.SupportedEntitiesIds.Contains(entityid)) {
					this.Matrix.Rows[j].Cells[columnindex].Value = true;
					this.Matrix.Rows[j].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
					this.Matrix.Rows[j].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
				}
				// Row coverage is recomputed for every row on each column, so a row's final color
				// is settled after the last column is filled.
				GetRowCoverage(j);
			}
			GetColumnCoverage(columnindex);
		}
		
		/// <summary>
		/// Order matters: CreateMatrix must run first because UpdateForm counts the grid's rows and
		/// columns and FillColumn walks them.
		/// </summary>
		private void FillMatrix()
		{
			// create the matrix : the column then the rows
			CreateMatrix();
			// update the form
			UpdateForm();
			// for each column (vulnerability) find the supported entities
			for (int i = 2; i < this.Matrix.Columns.Count; i++) {
				FillColumn(i);
			}
		}
		
		private void Matrix_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// get the bool in the cell
			bool newbool = true;
			int rowindex = e.RowIndex;
			int colindex = e.ColumnIndex;
			// Skips the header row and the id and entity columns, so a click in row 0 or column 1
			// changes nothing.
			if (rowindex > 0 && colindex > 1) {
				// The displayed, possibly uncommitted, state of the box picks the cell color:
				// checked gives light blue, unchecked gives white.
				bool oldbool = Convert.ToBoolean(this.Matrix.Rows[rowindex].Cells[colindex].EditedFormattedValue.ToString());
				if (oldbool == newbool) {
					this.Matrix.Rows[rowindex].Cells[colindex].Style.BackColor = MDIParentForm.ColorBlueLight;
					this.Matrix.Rows[rowindex].Cells[colindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
				}
				else {
					this.Matrix.Rows[rowindex].Cells[colindex].Style.BackColor = Color.White;
					this.Matrix.Rows[rowindex].Cells[colindex].Style.SelectionBackColor = Color.White;
				}
				// evaluate and color the coverage of the column
				GetColumnCoverage(colindex);
				GetRowCoverage(rowindex);
			}
		}
		
		/// <summary>
		/// For each vulnerability column, collects the ids of the entity rows whose checkbox Value
		/// is true, replaces that vulnerability's SupportedEntitiesIds with the list and passes it
		/// to UpdateThreatVulnerability. It reads the committed Value rather than the edited one.
		/// </summary>
		private void UpdateVulns()
		{
			// for each column (vulnerability) store the checked entities as its supported entities
			for (int i = 2; i < Matrix.Columns.Count; i++)
			{
				// Get the vulnerability
				string valifromcol = Matrix.Columns[i].Name;
				int vulnid = int.Parse(valifromcol.Substring(valifromcol.IndexOf("n") + 1));
				cVulnerability MyVuln = MyParent.RAEbiosv2.ThreatVulnerabilities.Find(searchitem => searchitem.Id == vulnid);
				List<int> temp = new List<int>();

				for (int j = 1; j < Matrix.Rows.Count; j++)
				{
					int entityid = int.Parse(Matrix.Rows[j].Cells["Ids"].Value.ToString());
					if (Matrix.Rows[j].Cells[i].Value != null)
						if (Convert.ToBoolean(Matrix.Rows[j].Cells[i].Value.ToString()))
						{
							// Get Entities id
							temp.Add(entityid);
						}
				}
				MyVuln.SupportedEntitiesIds = new List<int>(temp);
				MyParent.RAEbiosv2.UpdateThreatVulnerability(MyVuln);
			}
		}
		
		// Button
		void ButtonOK_Click(object sender, EventArgs e)
		{
			// Saves before closing; the Escape path in ProcessCmdKey closes without calling
			// UpdateVulns.
			UpdateVulns();
			this.Close();
		}
		
		// Keyboard
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape is detected from the message's WParam; after Close the code still falls
			// through to base.ProcessCmdKey at the end. Any exception is shown in a message box
			// instead of propagating.
			try{
				// Close form with ECHAP
				if (msg.WParam.ToInt32() == (int) Keys.Escape)
	        	{
					this.Close();
	        	}
				else
				{
		        	// for any other keys
					return base.ProcessCmdKey(ref msg, keyData);
				}
	    	}
			catch (Exception ex)
		   	{
		    	MessageBox.Show("Key Overrided Events Error:" + ex.Message);
	       	}
	    	return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
