/*
 * Builds the fixed contents of the form's level-scale grids and its two risk matrices. Each scale
 * grid gets five rows of a false flag, a level number from 0 to 4 and an empty text, and then the
 * number cell is tinted with a level colour from MDIParentForm. The two matrices first clear and
 * recreate their columns. They then add five data rows, with values running from high to low, plus
 * a grey label row at the bottom, and colour every data cell band by band before becoming
 * read-only. Columns must exist before any row is created, because each row builds its cells from
 * the grid's current columns.
 */
using System.Windows.Forms;

namespace ZENDANIA
{
	public partial class SRAEv2Form : Form
	{
		#region Initialization
		/// <summary>
		/// Initialize
		/// </summary>
		private void Ev2PanelInitializeE2()
		{
			// One row variable serves all four grids, but each pass creates a new DataGridViewRow,
			// because a row that already belongs to one DataGridView cannot be added to another.
			DataGridViewRow NewRow;

			// Fill all data
			for (int i = 0; i < 5; i++)
			{
				// Rows are appended and never cleared, so calling this again adds five more rows
				// to each grid, and only the first five are coloured below.
				NewRow = new DataGridViewRow();
				// CreateCells makes one cell per column the grid already has, so each level grid
				// needs at least three columns here, or the Cells[2] assignment throws.
				NewRow.CreateCells(Ebiosv2C3ScaleCriterionDLevels);
				NewRow.Cells[0].Value = false;
				// Row index and level number are the same, so row 0 holds 0 and row 4 holds 4. The
				// colouring below relies on this to give row n the level-n colour.
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionDLevels.Rows.Add(NewRow);

				NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C3ScaleCriterionILevels);
				NewRow.Cells[0].Value = false;
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionILevels.Rows.Add(NewRow);

				NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C3ScaleCriterionCLevels);
				NewRow.Cells[0].Value = false;
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionCLevels.Rows.Add(NewRow);

				NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C3ScaleCriterionTLevels);
				NewRow.Cells[0].Value = false;
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C3ScaleCriterionTLevels.Rows.Add(NewRow);
			}

			// D Levels
			Ebiosv2C3ScaleCriterionDLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			// Only the number cell is tinted. BackColor and SelectionBackColor get the same
			// colour, so a selected row keeps its level colour in that cell instead of showing the
			// grid's selection highlight.
			Ebiosv2C3ScaleCriterionDLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionDLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			// I Levels
			Ebiosv2C3ScaleCriterionILevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionILevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			// C Levels
			Ebiosv2C3ScaleCriterionCLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			// The C grid repeats the same row-to-colour mapping.
			Ebiosv2C3ScaleCriterionCLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionCLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			// T Levels
			Ebiosv2C3ScaleCriterionTLevels.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			// The T grid repeats it too, which keeps the four criterion scales visually aligned.
			Ebiosv2C3ScaleCriterionTLevels.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C3ScaleCriterionTLevels.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
		}

		/// <summary>
		/// Initialize
		/// </summary>
		private void Ev2PanelInitializeE3()
		{
			// This uses the same row layout as the criterion grids but for a single scale grid,
			// and it also appends rather than replaces rows.
			DataGridViewRow NewRow;

			// Fill all data
			for (int i = 0; i < 5; i++)
			{
				NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C4ScaleLevelsDGV);
				NewRow.Cells[0].Value = false;
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C4ScaleLevelsDGV.Rows.Add(NewRow);
			}

			// Level
			Ebiosv2C4ScaleLevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			// The scale rises with the row index: for example, row 3 holds the value 3 and gets
			// ColorLevel3Light.
			Ebiosv2C4ScaleLevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C4ScaleLevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
		}

		/// <summary>
		/// Initialize the risk grid
		/// </summary>
		private void Ev2PanelInitializeE4Risk()
		{
			// Removing the columns lets the layout be rebuilt from scratch. Columns are added
			// before any row, since CreateCells sizes each row from the columns present at that
			// moment.
			Ebiosv2C5RiskGrid.Columns.Clear();
			// Centring is set on the grid-wide default, so it applies to every cell, including the
			// label row and the first column.
			Ebiosv2C5RiskGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// Severities
			DataGridViewTextBoxColumn SeveritiesColumn = new DataGridViewTextBoxColumn();
			SeveritiesColumn.Name = "Severities";
			SeveritiesColumn.HeaderText = "Pertes";
			SeveritiesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			// The column default style makes the first column grey, and selecting one of its cells
			// shows ColorGrayDark instead of the standard highlight.
			SeveritiesColumn.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
			SeveritiesColumn.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
			Ebiosv2C5RiskGrid.Columns.Add(SeveritiesColumn);

			// Fill in the opportunities
			for (int i = 0; i < 5; i++)
			{
				// The column variable is reused for the five opportunity columns. This leaves six
				// columns: index 0 for the severity label and indexes 1 to 5 for opportunities 0
				// to 4.
				SeveritiesColumn = new DataGridViewTextBoxColumn();
				SeveritiesColumn.Name = "Opp" + i;
				SeveritiesColumn.HeaderText = "Opportunité " + i;
				SeveritiesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Ebiosv2C5RiskGrid.Columns.Add(SeveritiesColumn);
			}

			// Lines
			for (int i = 0; i < 5; i++)
			{
				DataGridViewRow NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C5RiskGrid);
				// Values run from highest to lowest: i = 0 gives 4 and i = 4 gives 0. Rows[0] is
				// therefore severity 4 and Rows[4] is severity 0, and the "Line n" comments below
				// name the severity, not the row index.
				NewRow.Cells[0].Value = 4 - i;
				Ebiosv2C5RiskGrid.Rows.Add(NewRow);
			}

			// Last line
			DataGridViewRow NewRowLast = new DataGridViewRow();
			NewRowLast.CreateCells(Ebiosv2C5RiskGrid);
			// The row default style greys this whole label row. For column 0 it takes precedence
			// over the column's own grey default, and elsewhere over the grid default.
			NewRowLast.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
			NewRowLast.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
			// The corner cell gets text from the resource manager. Cells 1 to 5 get string labels
			// "0" to "4", while column 0 of the data rows holds int values.
			NewRowLast.Cells[0].Value = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5RiskGrid");
			NewRowLast.Cells[1].Value = "0";
			NewRowLast.Cells[2].Value = "1";
			NewRowLast.Cells[3].Value = "2";
			NewRowLast.Cells[4].Value = "3";
			NewRowLast.Cells[5].Value = "4";
			Ebiosv2C5RiskGrid.Rows.Add(NewRowLast);

			// Fill all data
			// Line 4
			Ebiosv2C5RiskGrid.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			// Cell styles override the row and column defaults, with Light as the resting colour
			// and Dark as the selected colour. For severity 4, opportunity 0 is level 1,
			// opportunities 1 and 2 are level 2, opportunity 3 is level 3 and opportunity 4 is
			// level 4.
			Ebiosv2C5RiskGrid.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			for (int i = 2; i < 4; i++)
			{
				Ebiosv2C5RiskGrid.Rows[0].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C5RiskGrid.Rows[0].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			Ebiosv2C5RiskGrid.Rows[0].Cells[4].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C5RiskGrid.Rows[0].Cells[4].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			Ebiosv2C5RiskGrid.Rows[0].Cells[5].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C5RiskGrid.Rows[0].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
			// Line 3
			Ebiosv2C5RiskGrid.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			// For severity 3, opportunity 0 is level 1, opportunities 1 to 3 (cells 2 to 4) are
			// level 2, and opportunity 4 is level 3.
			Ebiosv2C5RiskGrid.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			for (int i = 2; i < 5; i++)
			{
				Ebiosv2C5RiskGrid.Rows[1].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C5RiskGrid.Rows[1].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			Ebiosv2C5RiskGrid.Rows[1].Cells[5].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C5RiskGrid.Rows[1].Cells[5].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			// Line 2
			for (int i = 1; i < 6; i++)
			{
				// The first loop tints cells 1 to 5 with level 1.
				Ebiosv2C5RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel1Light;
				Ebiosv2C5RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			}
			// This loop re-colours cells 2 to 5, so after both loops only cell 1 (opportunity 0)
			// keeps level 1, and opportunities 1 to 4 end at level 2.
			for (int i = 2; i < 6; i++)
			{
				Ebiosv2C5RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C5RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			// Line 1
			Ebiosv2C5RiskGrid.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			// For severity 1, opportunity 0 is level 0, opportunity 1 is level 1, and
			// opportunities 2 to 4 (cells 3 to 5) are level 2.
			Ebiosv2C5RiskGrid.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
			Ebiosv2C5RiskGrid.Rows[3].Cells[2].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C5RiskGrid.Rows[3].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			for (int i = 3; i < 6; i++)
			{
				Ebiosv2C5RiskGrid.Rows[3].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C5RiskGrid.Rows[3].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			// Line 0
			for (int i = 1; i < 3; i++)
			{
				// For severity 0, opportunities 0 and 1 are level 0 and opportunities 2 to 4 are
				// level 1. The label row below gets no cell styles, so it stays grey.
				Ebiosv2C5RiskGrid.Rows[4].Cells[i].Style.BackColor = MDIParentForm.ColorLevel0Light;
				Ebiosv2C5RiskGrid.Rows[4].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
			}
			for (int i = 3; i < 6; i++)
			{
				Ebiosv2C5RiskGrid.Rows[4].Cells[i].Style.BackColor = MDIParentForm.ColorLevel1Light;
				Ebiosv2C5RiskGrid.Rows[4].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			}

			// Read-only is set after every row and style is in place. It stops the user from
			// editing the matrix.
			Ebiosv2C5RiskGrid.ReadOnly = true;
		}

		/// <summary>
		/// Initialize the scale
		/// </summary>
		private void Ev2PanelInitializeE4Scale()
		{
			// This uses the same row layout as the other scales, but the colours below run in the
			// opposite direction.
			DataGridViewRow NewRow;

			// Fill all data
			for (int i = 0; i < 5; i++)
			{
				NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C5ScaleLevelsDGV);
				NewRow.Cells[0].Value = false;
				NewRow.Cells[1].Value = i;
				NewRow.Cells[2].Value = string.Empty;
				Ebiosv2C5ScaleLevelsDGV.Rows.Add(NewRow);
			}

			// Level
			Ebiosv2C5ScaleLevelsDGV.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			// The colours are reversed compared with the other scale grids. Row 0, holding 0, gets
			// ColorLevel4Light, and row 4, holding 4, gets ColorLevel0Light, so a higher value
			// shows a lower-level colour.
			Ebiosv2C5ScaleLevelsDGV.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C5ScaleLevelsDGV.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;
		}

		/// <summary>
		/// Initialize the risk coverage grid
		/// </summary>
		private void Ev2PanelInitializeE5Risk()
		{
			// The columns are cleared and rebuilt, giving eleven columns: index 0 for the risk
			// label and indexes 1 to 10 for the cover columns.
			Ebiosv2C6RiskGrid.Columns.Clear();
			Ebiosv2C6RiskGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// Risks
			DataGridViewTextBoxColumn SeveritiesColumn = new DataGridViewTextBoxColumn();
			SeveritiesColumn.Name = "Risk";
			SeveritiesColumn.HeaderText = "Risques";
			SeveritiesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			SeveritiesColumn.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
			SeveritiesColumn.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
			Ebiosv2C6RiskGrid.Columns.Add(SeveritiesColumn);

			// Fill in the covers
			for (int i = 0; i < 10; i++)
			{
				// The cover headers count from 0 to 9, but the label row added below gives these
				// columns different values.
				SeveritiesColumn = new DataGridViewTextBoxColumn();
				SeveritiesColumn.Name = "Cover" + i;
				SeveritiesColumn.HeaderText = "Couverture " + i;
				SeveritiesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Ebiosv2C6RiskGrid.Columns.Add(SeveritiesColumn);
			}

			// Lines
			for (int i = 0; i < 5; i++)
			{
				DataGridViewRow NewRow = new DataGridViewRow();
				NewRow.CreateCells(Ebiosv2C6RiskGrid);
				// In "= " + (4 - i) * 4, the multiplication happens before the string
				// concatenation. The rows therefore read "= 16", "> 12", "> 8", "> 4" and "> 0",
				// and only the top row uses "=".
				if (i == 0)
					NewRow.Cells[0].Value = "= " + (4 - i) * 4;
				else
					NewRow.Cells[0].Value = "> " + (4 - i) * 4;
				Ebiosv2C6RiskGrid.Rows.Add(NewRow);
			}

			// Last line
			DataGridViewRow NewRowLast = new DataGridViewRow();
			NewRowLast.CreateCells(Ebiosv2C6RiskGrid);
			NewRowLast.DefaultCellStyle.BackColor = MDIParentForm.ColorGrayLight;
			NewRowLast.DefaultCellStyle.SelectionBackColor = MDIParentForm.ColorGrayDark;
			// The doubled backslash is a C# escape, so the corner cell shows R\C.
			NewRowLast.Cells[0].Value = "R\\C";
			NewRowLast.Cells[1].Value = "0";
			NewRowLast.Cells[2].Value = "1";
			NewRowLast.Cells[3].Value = "2";
			NewRowLast.Cells[4].Value = "3";
			NewRowLast.Cells[5].Value = "4";
			// The labels stop being consecutive here. Cells 1 to 5 show their index minus one, but
			// Cells[6] shows "6", Cells[7] "8", Cells[8] "9", Cells[9] "12" and Cells[10] "16", so
			// a label cannot be derived from its column index.
			NewRowLast.Cells[6].Value = "6";
			NewRowLast.Cells[7].Value = "8";
			NewRowLast.Cells[8].Value = "9";
			NewRowLast.Cells[9].Value = "12";
			NewRowLast.Cells[10].Value = "16";
			Ebiosv2C6RiskGrid.Rows.Add(NewRowLast);

			// Fill all data
			// Line 4
			for (int i = 1; i < 5; i++)
			{
				// Every data cell in rows 0 to 4, columns 1 to 10, is coloured exactly once, band
				// by band from left to right. For "= 16", cells 1 to 4 are level 4, cells 5 and 6
				// level 3, cells 7 to 9 level 2, and cell 10 level 1.
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.BackColor = MDIParentForm.ColorLevel4Light;
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
			}
			for (int i = 5; i < 7; i++)
			{
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.BackColor = MDIParentForm.ColorLevel3Light;
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			}
			for (int i = 7; i < 10; i++)
			{
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C6RiskGrid.Rows[0].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			Ebiosv2C6RiskGrid.Rows[0].Cells[10].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C6RiskGrid.Rows[0].Cells[10].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			// Line 3
			for (int i = 1; i < 4; i++)
			{
				// For "> 12", cells 1 to 3 are level 4, cells 4 and 5 level 3, cells 6 to 9 level
				// 2, and cell 10 level 1.
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.BackColor = MDIParentForm.ColorLevel4Light;
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
			}
			for (int i = 4; i < 6; i++)
			{
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.BackColor = MDIParentForm.ColorLevel3Light;
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			}
			for (int i = 6; i < 10; i++)
			{
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C6RiskGrid.Rows[1].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			Ebiosv2C6RiskGrid.Rows[1].Cells[10].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C6RiskGrid.Rows[1].Cells[10].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			// Line 2
			for (int i = 1; i < 3; i++)
			{
				// For "> 8", cells 1 and 2 are level 4, cells 3 and 4 level 3, cells 5 to 8 level
				// 2, and cells 9 and 10 level 1.
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel4Light;
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
			}
			for (int i = 3; i < 5; i++)
			{
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel3Light;
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			}
			for (int i = 5; i < 9; i++)
			{
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			for (int i = 9; i < 11; i++)
			{
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.BackColor = MDIParentForm.ColorLevel1Light;
				Ebiosv2C6RiskGrid.Rows[2].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			}
			// Line 1
			Ebiosv2C6RiskGrid.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			// For "> 4", cell 1 is level 4, cell 2 level 3, cells 3 to 6 level 2, cells 7 to 9
			// level 1, and cell 10 level 0. This is the first row that reaches level 0.
			Ebiosv2C6RiskGrid.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Dark;
			Ebiosv2C6RiskGrid.Rows[3].Cells[2].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C6RiskGrid.Rows[3].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			for (int i = 3; i < 7; i++)
			{
				Ebiosv2C6RiskGrid.Rows[3].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C6RiskGrid.Rows[3].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			for (int i = 7; i < 10; i++)
			{
				Ebiosv2C6RiskGrid.Rows[3].Cells[i].Style.BackColor = MDIParentForm.ColorLevel1Light;
				Ebiosv2C6RiskGrid.Rows[3].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			}
			Ebiosv2C6RiskGrid.Rows[3].Cells[10].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C6RiskGrid.Rows[3].Cells[10].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
			// Line 0
			Ebiosv2C6RiskGrid.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			// For "> 0", cell 1 is level 3, cells 2 and 3 level 2, cells 4 to 6 level 1, and cells
			// 7 to 10 level 0, so this row has no level-4 cell.
			Ebiosv2C6RiskGrid.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Dark;
			for (int i = 2; i < 4; i++)
			{
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.BackColor = MDIParentForm.ColorLevel2Light;
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel2Dark;
			}
			for (int i = 4; i < 7; i++)
			{
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.BackColor = MDIParentForm.ColorLevel1Light;
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel1Dark;
			}
			for (int i = 7; i < 11; i++)
			{
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.BackColor = MDIParentForm.ColorLevel0Light;
				Ebiosv2C6RiskGrid.Rows[4].Cells[i].Style.SelectionBackColor = MDIParentForm.ColorLevel0Dark;
			}

			// As with the other matrix, read-only is applied last, once all columns, rows and cell
			// styles are in place.
			Ebiosv2C6RiskGrid.ReadOnly = true;
		}
		#endregion
	}
}
