/*
 * Edits which assets each entity supports, as a grid built from the caller's RAEbiosv2 data: one
 * row per asset, one checkbox column per entity. The constructor builds the grid, sizes the window
 * to it, then fills each entity column from that entity's SupportedAssetIds. Header cells are
 * coloured by coverage, meaning whether their row or column has any checked box. Clicking a
 * checkbox recolours that cell and rechecks coverage for its row and column. OK writes the checked
 * asset ids back to every entity through UpdateEntity and closes; Escape closes without writing
 * anything.
 */
#region Imports

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using LibE2;
using LibCore;
using LibE2.DAO;

#endregion

namespace ZENDANIA
{
	public partial class FormEv2LightC2Matrix : Form
	{
		#region Resources management

		private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

		#endregion

		#region Member variables

		/// <summary>
		/// Caller whose RAEbiosv2 supplies the entities and assets when the grid is built and
		/// receives the updated entities on save.
		/// </summary>
		private SRAEv2lightForm MyParent;

		#endregion

		#region Constructors

		public FormEv2LightC2Matrix(SRAEv2lightForm FormCaller)
		{
			// The grid and button must exist before the text is set, and MyParent must be assigned
			// before FillMatrix reads RAEbiosv2.
			InitializeComponent();
			MyParent = FormCaller;
			UpdateLanguage();
			FillMatrix();
		}

		#endregion

		#region Private function

		private void UpdateLanguage()
		{
			// Title without counts; FillMatrix later replaces it through UpdateForm.
			this.Text = string.Format("{0} {1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart1"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart2") );
			ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_ButtonOK");
		}

		// https://msdn.microsoft.com/en-us/library/7tas5c80.aspx
		private void CreateMatrix()
		{
			// Clearing first keeps a rebuild from adding a second set of columns.
			Matrix.Columns.Clear();

			// Hidden Id Column
			DataGridViewTextBoxColumn col_IdsCode = new DataGridViewTextBoxColumn();
			// Column 0 is hidden and holds each row's asset id as text, which FillColumn and
			// UpdateEntities parse back; row 0 holds -1.
			col_IdsCode.Name = "Ids";
			col_IdsCode.HeaderText = "Ids";
			col_IdsCode.Visible = false;
			Matrix.Columns.Add(col_IdsCode);

			// Fixed Name Column
			DataGridViewTextBoxColumn col_Name = new DataGridViewTextBoxColumn();
			// Column 1 holds asset codes, so every entity loop starts at column index 2.
			col_Name.Name = "Assets";
			col_Name.HeaderText = "EE\\E";
			col_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			col_Name.DefaultCellStyle.BackColor = MDIParentForm.ColorBlueDark;
			col_Name.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorBlueDark;
			col_Name.ReadOnly = true;
			Matrix.Columns.Add(col_Name);

			// Entities Columns
			foreach(cEntity entity in MyParent.RAEbiosv2.Entities)
			{
				DataGridViewCheckBoxColumn col_Entity = new DataGridViewCheckBoxColumn();
				col_Entity.TrueValue = true;
				col_Entity.FalseValue = false;
				// The entity id is recovered from this name by taking the text after the first
				// "y": for "Entity42", IndexOf("y") is 5, so Substring(6) gives "42".
				col_Entity.Name = string.Format("Entity{0}",entity.Id.ToString());
				col_Entity.HeaderText = entity.Code;
                col_Entity.ToolTipText = string.Format("[{0}] {1}", entity.Code, entity.Name);
                col_Entity.FlatStyle = FlatStyle.Flat;
				col_Entity.DefaultCellStyle.BackColor = Color.White;
				col_Entity.DefaultCellStyle.SelectionBackColor =  Color.White;
				col_Entity.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Matrix.Columns.Add(col_Entity);
			}

			// Rows
			Matrix.Rows.Add(MyParent.RAEbiosv2.Assets.Count+1);

			// Id
			Matrix.Rows[0].Cells["Ids"].Value = (-1).ToString();

			// Name
			Matrix.Rows[0].Cells["Assets"].Value = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_Tab");

			// Entities
			foreach(cEntity entity in MyParent.RAEbiosv2.Entities)
			{
				// Swaps the checkbox cell in row 0 for a text cell so the header row shows the
				// entity code instead of a box.
				Matrix.Rows[0].Cells[string.Format("Entity{0}",entity.Id.ToString())] = new DataGridViewTextBoxCell();
				Matrix.Rows[0].Cells[string.Format("Entity{0}",entity.Id.ToString())].Value = entity.Code;
				Matrix.Rows[0].Cells[string.Format("Entity{0}",entity.Id.ToString())].ToolTipText = string.Format("[{0}] {1}", entity.Code, entity.Name);
				Matrix.Rows[0].Cells[string.Format("Entity{0}",entity.Id.ToString())].Style.BackColor = MDIParentForm.ColorBlueDark;
				Matrix.Rows[0].Cells[string.Format("Entity{0}",entity.Id.ToString())].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
			}

			Matrix.Rows[0].ReadOnly = true;

			for (int a=1;a<MyParent.RAEbiosv2.Assets.Count+1;a++)
			{
				Matrix.Rows[a].Cells["Ids"].Value = MyParent.RAEbiosv2.Assets[a-1].Id.ToString();
				Matrix.Rows[a].Cells["Assets"].Value = MyParent.RAEbiosv2.Assets[a-1].Code;
				Matrix.Rows[a].Cells["Assets"].ToolTipText = string.Format("[{0}] {1}", MyParent.RAEbiosv2.Assets[a-1].Code, MyParent.RAEbiosv2.Assets[a-1].Name);
				Matrix.Rows[a].Cells["Assets"].Style.BackColor = MDIParentForm.ColorGrayLight;
				Matrix.Rows[a].Cells["Assets"].Style.SelectionBackColor = MDIParentForm.ColorGrayLight;

				for (int e=2;e<Matrix.Columns.Count;e++)
				{
					// Every entity cell starts as false; FillColumn sets only the supported ones
					// to true.
					Matrix.Rows[a].Cells[e].Value = false;
				}
			}
		}

		private void UpdateForm()
		{
			int nbcolumn = Matrix.Columns.Count;
			int nbrow = Matrix.Rows.Count;
			
			// Shows asset and entity counts: with 5 assets and 3 entities the grid has 6 rows and
			// 5 columns, giving 5 and 3.
			this.Text = string.Format("{0} ({2:2d}) {1} ({3:2d})",lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart1"),lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Matrix_TitlePart2"),(nbrow-1).ToString(),(nbcolumn-2).ToString());

		    // Below 30 rows the grid fits its rows at 22 px each plus 1 (6 rows gives 133, form
		    // 183); from 30 rows on the grid height is fixed at 661.
		    if (nbrow<30)
            {
                Matrix.Height=22*nbrow+1;
                this.Height=50+this.Matrix.Height;

                if (nbcolumn<20)
                {
                    // Under 20 columns the width is 45 px per column and minimum equals maximum,
                    // so the size is fixed: 5 columns give 225.
                    this.Width=nbcolumn*45;
                    this.MinimumSize = new System.Drawing.Size(this.Width,this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width,this.Height);
                }
                else
                {
                    this.Width=900;
                    this.MinimumSize = new System.Drawing.Size(this.Width,this.Height);
                    // With 20 or more columns the form opens 900 wide and can be widened up to 45
                    // px per column plus two.
                    this.MaximumSize = new System.Drawing.Size((nbcolumn+2)*45,this.Height);
                }
            }
            else
            {
                Matrix.Height=661;
                this.Height=50+this.Matrix.Height;

                if (nbcolumn<20)
                {
                    this.Width=nbcolumn*45;
                    this.MinimumSize = new System.Drawing.Size(this.Width,this.Height);
                    this.MaximumSize = new System.Drawing.Size(this.Width,this.Height);
                }
                else
                {
                    this.Width=900;
                    this.MinimumSize = new System.Drawing.Size(this.Width,this.Height);
                    this.MaximumSize = new System.Drawing.Size((nbcolumn+2)*45,this.Height);
                }
            }
		}

		/// <summary>
		/// Entry 0 is used as BackColor and entry 1 as SelectionBackColor; an entity with no
		/// checked asset gets the Level4Light colour.
		/// </summary>
		private Color[] GetColumnColor(bool entityused)
		{
			Color[] result = new Color[2];

			if (entityused==true)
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
		/// Same pairing for the asset name cell; an asset no entity supports gets the Level4Light
		/// colour.
		/// </summary>
		private Color[] GetRowColor(bool assetsupport)
		{
			Color[] result = new Color[2];

			if (assetsupport==true)
			{
				result[0] = MDIParentForm.ColorGrayLight;
				result[1] = MDIParentForm.ColorGrayLight;
			}
			else
			{
				result[0] = MDIParentForm.ColorLevel4Light;
				result[1] = MDIParentForm.ColorLevel4Light;
			}

			return result;
		}

		/// <summary>
		/// Colours the row 0 cell of the column according to whether any asset row in it is
		/// checked.
		/// </summary>
		private void GetColumnCoverage(int columnindex)
		{
			bool support = false;

			for (int r=1;r<Matrix.Rows.Count;r++)
			{
				// EditedFormattedValue is read so that a box toggled by the current click counts
				// before its value is committed.
				if (Matrix.Rows[r].Cells[columnindex].EditedFormattedValue!=null && Convert.ToBoolean(Matrix.Rows[r].Cells[columnindex].EditedFormattedValue.ToString())==true)
				{
					support = true;
					break;
				}
			}

			Color[] colorcolumn = GetColumnColor(support);

			Matrix.Rows[0].Cells[columnindex].Style.BackColor = colorcolumn[0];
			Matrix.Rows[0].Cells[columnindex].Style.SelectionBackColor = colorcolumn[1];
		}

		/// <summary>
		/// Colours the asset name cell according to whether any entity column in the row is
		/// checked.
		/// </summary>
		private void GetRowCoverage(int rowindex)
		{
			bool support = false;

			for (int c=2;c<Matrix.Columns.Count;c++)
			{
				if (Matrix.Rows[rowindex].Cells[c].EditedFormattedValue!=null && Convert.ToBoolean(Matrix.Rows[rowindex].Cells[c].EditedFormattedValue.ToString())==true)
				{
					support = true;
					break;
				}
			}

			Color[] colorrow = GetRowColor(support);

			Matrix.Rows[rowindex].Cells["Assets"].Style.BackColor = colorrow[0];
			Matrix.Rows[rowindex].Cells["Assets"].Style.SelectionBackColor = colorrow[1];
		}

		private void FillColumn(int columnindex)
		{
			string col = Matrix.Columns[columnindex].Name; 
			int entityid = int.Parse(col.Substring(col.IndexOf("y") + 1));
			cEntity entity = MyParent.RAEbiosv2.Entities.Find
			(
				delegate(cEntity searchitem)
				{
					return searchitem.Id == entityid;
				}
			);

			// Row coverage is recomputed for every row on each column, so after the last column
			// every row colour reflects all columns.
			for (int r=1;r<Matrix.Rows.Count;r++)
			{
				int ASId = int.Parse(this.Matrix.Rows[r].Cells["Ids"].Value.ToString());

				if (entity.SupportedAssetIds.Contains(ASId)) 
				{
					Matrix.Rows[r].Cells[columnindex].Value = true;
					Matrix.Rows[r].Cells[columnindex].Style.BackColor = MDIParentForm.ColorBlueLight;
					Matrix.Rows[r].Cells[columnindex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
				}

				GetRowCoverage(r);
			}

			GetColumnCoverage(columnindex);
		}

		private void FillMatrix()
		{
			CreateMatrix();

			// Sizing only needs the row and column counts, which CreateMatrix has already fixed.
			UpdateForm();

			for (int c=2;c<Matrix.Columns.Count;c++)
			{
				FillColumn(c);
			}
		}

		#endregion

		#region Form events

		#region Click

		private void Matrix_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			bool markispresent = true;

			// Only asset rows (index above 0) and entity columns (index above 1) react; the header
			// row and the name columns are ignored.
			if (e.RowIndex>0 && e.ColumnIndex>1)
			{
				// Read through EditedFormattedValue because this event runs before the toggled
				// value is committed to Value.
				bool markisselected = Convert.ToBoolean(Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString());

				if (markisselected==markispresent)
				{
					Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MDIParentForm.ColorBlueLight;
					Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = MDIParentForm.ColorBlueDark;
				}
				else
				{
					Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
					Matrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
				}

				GetColumnCoverage(e.ColumnIndex);
				GetRowCoverage(e.RowIndex);
			}
		}

		#endregion

		#region Update

		/// <summary>
		/// For each entity column, gathers the ids of rows whose committed Value is true and
		/// replaces the entity's SupportedAssetIds with that list. Every entity is passed to
		/// UpdateEntity, including ones whose selection did not change.
		/// </summary>
		private void UpdateEntities()
		{
			for (int c=2;c<Matrix.Columns.Count;c++)
			{
				string col = Matrix.Columns[c].Name; 
				int entityid = int.Parse(col.Substring(col.IndexOf("y") + 1));
				cEntity entity = MyParent.RAEbiosv2.Entities.Find
				(
					delegate(cEntity searchitem)
					{
						return searchitem.Id == entityid;
					}
				);

				List<int> ASIds = new List<int>();

				for (int r=1;r<Matrix.Rows.Count;r++)
				{
					int ASId = int.Parse(Matrix.Rows[r].Cells["Ids"].Value.ToString());

					if (Matrix.Rows[r].Cells[c].Value!=null && Convert.ToBoolean(Matrix.Rows[r].Cells[c].Value.ToString())==true)
					{
						ASIds.Add(ASId);
					}
				}

				// An entity with no checked box receives an empty list rather than keeping its old
				// ids.
				entity.SupportedAssetIds = new List<int>(ASIds);

				MyParent.RAEbiosv2.UpdateEntity(entity);
			}
		}

		#endregion

		#region Button

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Saving happens before Close so the grid is still available to read.
			UpdateEntities();
			Close();
		}

		#endregion

		#region Shortcut keys

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			try
			{
				// Close() : Esc
 				if (msg.WParam.ToInt32() == (int)Keys.Escape) this.Close();
				else
				{
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
			catch (Exception moe)
			{
				// Any exception from key handling is shown in a message box instead of being
				// propagated.
				MessageBox.Show(@"Key Overrided Events Error:" + moe.Message);
			}
 
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion

		#endregion
	}
}
