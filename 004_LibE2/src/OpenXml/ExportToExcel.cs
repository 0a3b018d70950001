/*
 * Fills a spreadsheet template one worksheet at a time from the program's analysis objects, and
 * deletes unwanted sheets by name. The workbook path sits in one static field set through
 * OpenXmlFile, and each Fill method and each sheet removal opens that file for editing, changes
 * one part and closes it, so OpenXmlFile must be set first. Each Fill method reads styled template
 * rows at fixed row numbers from 4 upward and builds new rows through the CreateRowSheet helpers
 * and CreateCellFromTemplate, copying the template styles. It inserts the new rows ahead of the
 * templates, merges cells through MergeTwoCells, then deletes the templates. The current UI
 * culture picks between English and French sheet names and labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

using System.Xml;
using System.Text.RegularExpressions;

using LibE2.DAO;

namespace LibE2.OpenXml
{
    /// <summary>
    /// All members are static, so every call works on the same workbook path held in openxmlfile
    /// and no instance state exists between calls.
    /// </summary>
    public class ExportToExcel
    {
        #region Attributes
        /// <summary>
        /// Workbook path written and read through OpenXmlFile and passed to every
        /// SpreadsheetDocument.Open call in the class; it must hold a valid path before any Fill or
        /// Remove method runs.
        /// </summary>
        static string openxmlfile;
        #endregion 

        #region Private Methods
        /// <summary>
        /// Returns the column letters that follow value, used to step across matrix columns. A last
        /// letter below Z is incremented in place, e.g. "B" gives "C" and "AY" gives "AZ"; a last Z
        /// rolls over and carries, e.g. "Z" gives "AA", "AZ" gives "BA" and "ZZ" gives "AAA". Only
        /// one- or two-letter inputs match a case; any other length falls through the switch and
        /// string.Empty comes back. The Z tests compare with an upper-case "Z", so letters are
        /// expected in upper case.
        /// </summary>
        private static string GetNextColumnID(string value)
        {
            string returnvalue = string.Empty;
            // Working on a char array lets a single letter be bumped in place and the result
            // rebuilt as a new string.
            char[] chars = value.ToCharArray();
            switch (chars.Length)
            {
                case 1:
                    // One letter: only Z needs a carry, and the result grows to two letters.
                    if (string.Compare("Z", chars[chars.Length - 1].ToString()) == 0)
                    {
                        returnvalue = "AA";
                    }
                    else
                    {
                        // Incrementing a char moves to the next code point, so 'A' becomes 'B' and
                        // 'Y' becomes 'Z'.
                        chars[chars.Length - 1]++;
                        returnvalue = new string(chars);
                    }
                    break;
                case 2:
                    // Two letters: a last Z carries into the first letter, unless the first is
                    // also Z.
                    if (string.Compare("Z", chars[chars.Length - 1].ToString()) == 0)
                    {
                        if (string.Compare("Z", chars[chars.Length - 2].ToString()) == 0)
                        {
                            // Both letters are Z, so the carry adds a third letter: "ZZ" gives
                            // "AAA".
                            returnvalue = "AAA";
                        }
                        else
                        {
                            // The last letter wraps to A and the first moves on one: "AZ" gives
                            // "BA", "CZ" gives "DA".
                            chars[chars.Length - 1] = 'A';
                            chars[chars.Length - 2]++;
                            returnvalue = new string(chars);
                        }
                    }
                    else
                    {
                        // No carry: "AB" gives "AC".
                        chars[chars.Length - 1]++;
                        returnvalue = new string(chars);
                    }
                    break;
            }
            
            return returnvalue;
        }

        /// <summary>
        /// Finds the row whose RowIndex equals rowIndex among the direct Row children of the
        /// worksheet's first SheetData. The row must exist: First throws InvalidOperationException
        /// when none matches.
        /// </summary>
        private static Row GetRow(Worksheet worksheet, uint rowIndex)
        {
            return worksheet.GetFirstChild<SheetData>().Elements<Row>().
              Where(r => r.RowIndex == rowIndex).First();
        }

        /// <summary>
        /// Looks up a cell by column letters and row number, e.g. ("C", 6) matches the cell whose
        /// reference is "C6". FillSheetIntro reaches its fixed template cells through this, so each
        /// requested cell must already exist in its row.
        /// </summary>
        private static Cell GetCell(Worksheet worksheet,
            string columnName, uint rowIndex)
        {
            Row row = GetRow(worksheet, rowIndex);

            if (row == null)
                return null;

            // The reference is compared ignoring case, so a stored "c6" matches a request for "C"
            // and 6; First throws when the row has no such cell.
            return row.Elements<Cell>().Where(c => string.Compare
                   (c.CellReference.Value, columnName +
                   rowIndex, true) == 0).First();
        }

        /// <summary>
        /// Resolves a sheet name to its WorksheetPart: the workbook's Sheet element with exactly
        /// that name gives a relationship id, and GetPartById maps the id to the part. Every Fill
        /// method starts here, so the template must contain each sheet name the culture branch asks
        /// for, or First throws.
        /// </summary>
        private static WorksheetPart GetWorkSheetPart(WorkbookPart workbookpart, string name)
        {
            // Name matching is exact and case-sensitive: "intro" would not find a sheet named
            // "Intro".
            string relationshipId = workbookpart.Workbook.Descendants<Sheet>().Where(s => name.Equals(s.Name)).First().Id;
            // The relationship id points from the workbook part to the worksheet part; the cast
            // holds because a Sheet entry refers to a worksheet.
            return (WorksheetPart)workbookpart.GetPartById(relationshipId);
        }

        /// <summary>
        /// Same lookup as GetWorkSheetPart but tolerant of a missing name: returns null when no
        /// sheet carries it, otherwise the part's Worksheet DOM.
        /// </summary>
        private static Worksheet GetWorksheet(WorkbookPart workbookpart, string name)
        {
            IEnumerable<Sheet> sheets = workbookpart.Workbook.Descendants<Sheet>().Where(s => s.Name == name);
            if (sheets.Count() == 0)
            {
                return null;
            }

            // A duplicated sheet name would yield several entries; the first one in workbook order
            // wins.
            string relationshipId = sheets.First().Id;
            WorksheetPart worksheetPart = (WorksheetPart)workbookpart.GetPartById(relationshipId);
            return worksheetPart.Worksheet;
        }

        /// <summary>
        /// Records the range cell1Name:cell2Name as merged, e.g. ("B5", "B6") adds "B5:B6". A null
        /// worksheet or an empty name makes it return without change. Both corner cells are created
        /// when absent, then the range is appended to the sheet's one MergeCells element, which is
        /// created on first use. Callers pass references built from currRow, so each call merges
        /// cells of rows written just before.
        /// </summary>
        private static void MergeTwoCells(Worksheet worksheet, string cell1Name, string cell2Name)
        {
            if (worksheet == null || string.IsNullOrEmpty(cell1Name) || string.IsNullOrEmpty(cell2Name))
            {
                return;
            }

            //create the cell if it does not exist
            CreateSpreadsheetCellIfNotExist(worksheet, cell1Name);
            CreateSpreadsheetCellIfNotExist(worksheet, cell2Name);

            MergeCells mergeCells;
            // One worksheet keeps all its merged ranges in a single MergeCells collection, so an
            // existing one is reused rather than a second added.
            if (worksheet.Elements<MergeCells>().Count() > 0)
            {
                mergeCells = worksheet.Elements<MergeCells>().First();
            }
            else
            {
                // A new MergeCells element must sit at a fixed place among the worksheet's
                // children; SpreadsheetML orders them sheetData, sheetCalcPr, sheetProtection,
                // protectedRanges, scenarios, autoFilter, sortState, dataConsolidate,
                // customSheetViews, then mergeCells. The chain below tries the latest of these
                // first, so the new element lands right after the last one present, e.g. after
                // AutoFilter when neither SortState, DataConsolidate nor CustomSheetView exists.
                mergeCells = new MergeCells();

                // Insert a MergeCells object into the specified position.
                if (worksheet.Elements<CustomSheetView>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<CustomSheetView>().First());
                }
                else if (worksheet.Elements<DataConsolidate>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<DataConsolidate>().First());
                }
                else if (worksheet.Elements<SortState>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<SortState>().First());
                }
                else if (worksheet.Elements<AutoFilter>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<AutoFilter>().First());
                }
                else if (worksheet.Elements<Scenarios>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<Scenarios>().First());
                }
                else if (worksheet.Elements<ProtectedRanges>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<ProtectedRanges>().First());
                }
                else if (worksheet.Elements<SheetProtection>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<SheetProtection>().First());
                }
                else if (worksheet.Elements<SheetCalculationProperties>().Count() > 0)
                {
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<SheetCalculationProperties>().First());
                }
                else
                {
                    // Fallback when none of the optional elements is present: SheetData is a
                    // required child of a worksheet, so it always anchors the new element.
                    worksheet.InsertAfter(mergeCells, worksheet.Elements<SheetData>().First());
                }
            }

            // The reference uses the colon form of a range, e.g. "C7:G7" for a merge across five
            // columns of one row.
            MergeCell mergeCell = new MergeCell()
            {
                Reference = new StringValue(cell1Name + ":" + cell2Name)
            };

            mergeCells.Append(mergeCell);
            // Save writes the whole worksheet DOM back to its part, and this happens on every
            // merge, so a sheet with many merges is serialized once per call.
            worksheet.Save();
        }

        /// <summary>
        /// Makes sure a cell with the given reference exists, splitting it first into column
        /// letters and row number, e.g. "E2" gives "E" and 2. A missing row is created holding only
        /// that cell and appended at the end of SheetData; a present row that lacks the cell gets
        /// it appended after its existing cells. An existing cell is left untouched. The reference
        /// is matched exactly, case included.
        /// </summary>
        private static void CreateSpreadsheetCellIfNotExist(Worksheet worksheet, string cellName)
        {
            string columnName = GetColumnName(cellName);
            uint rowIndex = GetRowIndex(cellName);

            // Descendants walks rows in document order; in the Fill methods the new rows sit
            // before the template rows, so when both carry the same RowIndex, First below picks
            // the new row, not the template.
            IEnumerable<Row> rows = worksheet.Descendants<Row>().Where(r => r.RowIndex.Value == rowIndex);

            //check if the row exist
            if (rows.Count() == 0)
            {
                //row does not exist, then create the row and the cell
                Row row = new Row() { RowIndex = new UInt32Value(rowIndex) };
                // The new cell carries only a reference, with no value and no style, so it is
                // empty in the saved sheet.
                Cell cell = new Cell() { CellReference = new StringValue(cellName) };
                row.Append(cell);

                // The new row goes after every existing row of the SheetData, whatever its number.
                worksheet.Descendants<SheetData>().First().Append(row);
                worksheet.Save();
            }
            else
            {
                //row exist, then check the cell
                Row row = rows.First();
                // Exact comparison here, unlike the case-insensitive one in GetCell.
                IEnumerable<Cell> cells = row.Elements<Cell>().Where(c => c.CellReference.Value == cellName);

                //if cell not exist, create
                if (cells.Count() == 0)
                {
                    Cell cell = new Cell() { CellReference = new StringValue(cellName) };
                    row.Append(cell);
                    // Saved at once, as MergeTwoCells saves again after appending its range.
                    worksheet.Save();
                }
            }
        }

        /// <summary>
        /// Returns the first run of ASCII letters in the reference, e.g. "AB12" gives "AB"; with no
        /// letters the match is empty and so is the result.
        /// </summary>
        private static string GetColumnName(string cellName)
        {
            // Create a regular expression to match the column name portion of the cell name.
            Regex regex = new Regex("[A-Za-z]+");
            Match match = regex.Match(cellName);
            return match.Value;
        }

        /// <summary>
        /// Returns the first run of digits as a number, e.g. "AB12" gives 12. With no digits the
        /// match value is empty and uint.Parse throws FormatException; a digit run beyond the uint
        /// range throws OverflowException.
        /// </summary>
        private static uint GetRowIndex(string cellName)
        {
            // Create a regular expression to match the row index portion the cell name.
            Regex regex = new Regex(@"\d+");
            Match match = regex.Match(cellName);
            return uint.Parse(match.Value);
        }

        /// <summary>
        /// Finds the row with the given index among all rows under sheetData, or null when no row
        /// has it. Every Fill method reads its template rows through this at fixed indices from 4
        /// upward and then uses their Spans, styles and cells, so each of those rows must be
        /// present in the template sheet.
        /// </summary>
        private static Row GetContentRow(SheetData sheetData, Int32 index)
        {
            Row row = sheetData.Descendants<Row>().Where(
                c => c.RowIndex == index).FirstOrDefault();
            return row;
        }

        /// <summary>
        /// Builds a cell at column header and row index that takes its style from templateCell, so
        /// new rows look like the template row. A DateTime is stored as an OLE Automation serial
        /// number, not as text. A string is written as an inline String type, and so is a null
        /// value (an empty cell): the rows pass their texts as strings, and a text never set, such
        /// as the description of a security need, is null. Any other value goes through ToString.
        /// </summary>
        private static Cell CreateCellFromTemplate(string header, Int32 index,
            Cell templateCell, object value)
        {
            Cell cell = new Cell();
            cell.StyleIndex = templateCell.StyleIndex;
            // Reference is the column letters followed by the row number, e.g. "B" and 5 give
            // "B5".
            cell.CellReference = header + index;
            if (value is DateTime)
            {
                DateTime dt = (DateTime)value;
                CellValue cellValue = new CellValue(dt.ToOADate().ToString());
                cell.AppendChild(cellValue);
            }
            else if (value is string || value == null)
            {
                cell.DataType = CellValues.String;

                CellValue cellValue = null;
                // An empty string is treated like null: the cell keeps the String data type but
                // gets no CellValue.
                if (!string.IsNullOrEmpty((string)value))
                {
                    cellValue = new CellValue((string)value);
                }
                cell.AppendChild(cellValue);
            }
            else
            {
                // Any other value is written through ToString with no DataType set, which
                // SpreadsheetML reads as a number cell.
                CellValue cellValue = new CellValue(value.ToString());
                cell.AppendChild(cellValue);
            }
            return cell;
        }

        /// <summary>
        /// Builds a row at index with one value in column B. The row copies Spans and StyleIndex
        /// from templateRow, and the B cell takes the style of the template's second cell. The
        /// template row must have at least two cells, since a missing one leaves a null template
        /// cell for CreateCellFromTemplate to read the style from.
        /// </summary>
        private static Row CreateRowSheet1C(Int32 index, string value, Row templateRow)
        {
            Row row = new Row();
            // Row numbers in SpreadsheetML start at 1; the int index is cast to the uint RowIndex.
            row.RowIndex = (UInt32)index;
            // Spans is the row's column-range hint for its cells, taken over from the template
            // with the row style.
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            // Position 1 is the template row's second cell, the one expected under column B when
            // its first cell is column A.
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, value);
            row.AppendChild(currCell);

            return row;
        }

        /// <summary>
        /// Two-value form of CreateRowSheet1C: valueB and valueC go to columns B and C, styled from
        /// the template's cells at positions 1 and 2, so the template row needs at least three
        /// cells. The list sheets use it for a code and name row, and for a description row with an
        /// empty B under a merged B.
        /// </summary>
        private static Row CreateRowSheet2C(Int32 index, string valueB, string valueC, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            // Each further column takes the template cell one position on: C from position 2.
            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            return row;
        }

        /// <summary>
        /// Writes valueB, valueC and valueD to columns B, C and D from template cells 1 to 3;
        /// FillSheetEnt uses it for code, name and description on one row, and for a category
        /// heading with empty C and D.
        /// </summary>
        private static Row CreateRowSheet3C(Int32 index, string valueB, string valueC, string valueD, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            header = "D";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(3);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueD);
            row.AppendChild(currCell);

            return row;
        }


        /// <summary>
        /// Writes four values to columns B to E from template cells 1 to 4, so the template row
        /// needs at least five cells; FillSheetMen uses it for its heading and for both rows of
        /// each threat.
        /// </summary>
        private static Row CreateRowSheet4C(Int32 index, string valueB, string valueC, string valueD, string valueE, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            header = "D";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(3);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueD);
            row.AppendChild(currCell);

            header = "E";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(4);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueE);
            row.AppendChild(currCell);

            return row;
        }

        /// <summary>
        /// Writes five values to columns B to F from template cells 1 to 5; FillSheetBesS and
        /// FillSheetVul build all their rows with it.
        /// </summary>
        private static Row CreateRowSheet5C(Int32 index, string valueB, string valueC, string valueD, string valueE, string valueF, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            header = "D";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(3);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueD);
            row.AppendChild(currCell);

            header = "E";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(4);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueE);
            row.AppendChild(currCell);

            header = "F";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(5);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueF);
            row.AppendChild(currCell);

            return row;
        }

        /// <summary>
        /// Writes six values to columns B to G from template cells 1 to 6; FillSheetBes uses it for
        /// the asset title row and for the description and impacts rows, where C to G are merged on
        /// the description rows.
        /// </summary>
        private static Row CreateRowSheet6C(Int32 index, string valueB, string valueC, string valueD, string valueE, string valueF, string valueG, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            header = "D";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(3);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueD);
            row.AppendChild(currCell);

            header = "E";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(4);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueE);
            row.AppendChild(currCell);

            header = "F";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(5);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueF);
            row.AppendChild(currCell);

            header = "G";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(6);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueG);
            row.AppendChild(currCell);

            return row;
        }

        private static Row CreateRowSheet8C(Int32 index, string valueB, string valueC, string valueD, string valueE, string valueF, string valueG, string valueH, string valueI, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueB);
            row.AppendChild(currCell);

            header = "C";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueC);
            row.AppendChild(currCell);

            header = "D";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(3);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueD);
            row.AppendChild(currCell);

            header = "E";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(4);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueE);
            row.AppendChild(currCell);

            header = "F";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(5);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueF);
            row.AppendChild(currCell);

            header = "G";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(6);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueG);
            row.AppendChild(currCell);

            header = "H";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(7);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueH);
            row.AppendChild(currCell);

            header = "I";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(8);
            currCell = CreateCellFromTemplate(header, index, templateCell, valueI);
            row.AppendChild(currCell);

            return row;
        }

        /// <summary>
        /// Builds a matrix row: headertext in column B, then one cell per entry of values in the
        /// following columns, stepped by GetNextColumnID. With three values the row holds cells B,
        /// C, D and E; with none it holds only B. Every value cell takes the style of the
        /// template's cell at position 2, so the template needs only B and one value cell however
        /// wide the matrix grows.
        /// </summary>
        private static Row CreateRowSheetM(Int32 index, string headertext, List<string> values, Row templateRow)
        {
            Row row = new Row();
            row.RowIndex = (UInt32)index;
            row.Spans = templateRow.Spans;
            row.StyleIndex = templateRow.StyleIndex;

            Cell currCell = null;
            Cell templateCell;

            string header = "B";
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(1);
            currCell = CreateCellFromTemplate(header, index, templateCell, headertext);
            row.AppendChild(currCell);

            // One shared style source for all value columns, read once before the loop.
            templateCell = templateRow.Descendants<Cell>().ElementAtOrDefault(2);

            for (int i = 0; i < values.Count; i++)
            {
                // Advance before creating the cell, so the first value lands in C and not over the
                // header text in B.
                header = GetNextColumnID(header);
                currCell = CreateCellFromTemplate(header, index, templateCell, values[i]);
                row.AppendChild(currCell);
            }
            return row;
        }

        /// <summary>
        /// Deletes the sheet with the given name: its worksheet part is removed through the
        /// relationship id, its sheet entry is removed from the workbook XML, and that XML is
        /// written back. Returns true only when the entry and its r:id were both found; otherwise
        /// nothing is changed and false comes back. It opens and closes the document itself, so
        /// each removal is a separate open and save of the file.
        /// </summary>
        private static bool RemoveSheet(string sheetToDelete)
        {
            bool returnvalue = false;
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, loading the workbook XML resolves no external DTDs or
                // entities.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(spreadsheetDocument.WorkbookPart.GetStream());
                XmlNamespaceManager ns = new XmlNamespaceManager(xmlDocument.NameTable);
                // The workbook XML uses a default namespace, which XPath cannot match by bare
                // element name, so the root's namespace is bound to the prefix d and used in the
                // query.
                ns.AddNamespace("d", xmlDocument.DocumentElement.NamespaceURI);
                // Matches by exact name, e.g. "Ctx" builds //d:sheet[@name='Ctx'].
                string sheetQuery = String.Format("//d:sheet[@name='{0}']", sheetToDelete);
                XmlNode sheetToDeleteNode = xmlDocument.SelectSingleNode(sheetQuery, ns);

                if (sheetToDeleteNode != null)
                {
                    // The attribute is looked up by its qualified name, prefix r as written in the
                    // workbook XML.
                    XmlAttribute relAttribute = sheetToDeleteNode.Attributes["r:id"];
                    if (relAttribute != null)
                    {
                        string partToDeleteRelId = relAttribute.Value;
                        // The part goes first, through the workbook part's relationship, then the
                        // entry that referred to it.
                        spreadsheetDocument.WorkbookPart.DeletePart(partToDeleteRelId);
                        sheetToDeleteNode.ParentNode.RemoveChild(sheetToDeleteNode);
                        // FileMode.Create truncates the workbook part stream before writing, so no
                        // bytes of the longer old XML remain after the shorter new one.
                        xmlDocument.Save(spreadsheetDocument.WorkbookPart.GetStream(FileMode.Create));
                        returnvalue = true;
                    }
                }
            }
            return returnvalue;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Writes the author and title into the package's core properties by editing that part's
        /// XML directly: the creator and title elements are found by XPath and their text replaced.
        /// An element that is absent is not created, so a template lacking one keeps none. Needs
        /// openxmlfile set, like every Fill method.
        /// </summary>
        public static void FillCoreProperty(string sraAuthor, string sraTitle)
        {
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get Package Properties
                CoreFilePropertiesPart corefileProperties = spreadsheetDocument.CoreFilePropertiesPart;
                // One NameTable shared by the namespace manager and the document, so prefix
                // lookups in the queries use the same atomized names as the loaded XML.
                NameTable nt = new NameTable();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
                // These prefixes only need to match the queries below, not the prefixes used in
                // the file; XPath compares elements by namespace URI.
                nsmgr.AddNamespace("cp", "http://schemas.openxmlformats.org/package/2006/metadata/core-properties");
                nsmgr.AddNamespace("dc", "http://purl.org/dc/elements/1.1/");
                nsmgr.AddNamespace("dcterms", "http://purl.org/dc/terms/");
                XmlDocument docProperties = new XmlDocument(nt);
                // As in RemoveSheet, no external DTDs or entities are resolved while loading.
                docProperties.XmlResolver = null;
                docProperties.Load(corefileProperties.GetStream());
                // The creator element sits directly under the coreProperties root in the Dublin
                // Core namespace.
                XmlNode nodeAuthor = docProperties.SelectSingleNode("//cp:coreProperties/dc:creator", nsmgr);
                if (nodeAuthor != null)
                {
                    nodeAuthor.InnerText = sraAuthor;
                }
                XmlNode nodeTitle = docProperties.SelectSingleNode("//cp:coreProperties/dc:title", nsmgr);
                if (nodeTitle != null)
                {
                    nodeTitle.InnerText = sraTitle;
                }
                // FileMode.Create truncates the part stream first, so a shorter title or author
                // leaves no trailing bytes of the old XML.
                docProperties.Save(corefileProperties.GetStream(FileMode.Create));
            }
        }

        /// <summary>
        /// Writes eight text values into fixed cells of column C on the "Intro" sheet: sraTitle to
        /// C6, sraDesc to C9, sraPerim to C12, sraTarg to C15, sraAuthor to C18, sraVersion to C19,
        /// sraVerDate to C20 and sraVerCom to C21. Unlike the other Fill methods it adds no rows
        /// and only overwrites existing cells, so the template must already hold all eight. The
        /// edits are saved when the using block disposes the document.
        /// </summary>
        public static void FillSheetIntro(string sraTitle, string sraDesc, string sraPerim, string sraTarg, string sraAuthor, string sraVersion, string sraVerDate, string sraVerCom)
        {
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                // The sheet is named "Intro" in both cultures.
                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Intro");
                Worksheet worksheet = worksheetPart.Worksheet;

                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

                Cell currCell = null;

                // Row 6 must exist and hold a C6 cell; GetRow and GetCell both end in First, which
                // throws when either is missing.
                currCell = GetCell(worksheet, "C", 6);
                // A new CellValue replaces whatever text the template had in the cell.
                currCell.CellValue = new CellValue(sraTitle);
                // The String type keeps the text from being read as a number, which matters for
                // version and date texts that look numeric.
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 9);
                currCell.CellValue = new CellValue(sraDesc);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 12);
                currCell.CellValue = new CellValue(sraPerim);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 15);
                currCell.CellValue = new CellValue(sraTarg);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 18);
                currCell.CellValue = new CellValue(sraAuthor);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 19);
                currCell.CellValue = new CellValue(sraVersion);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 20);
                currCell.CellValue = new CellValue(sraVerDate);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);

                currCell = GetCell(worksheet, "C", 21);
                currCell.CellValue = new CellValue(sraVerCom);
                currCell.DataType = new EnumValue<CellValues>(CellValues.String);
            }
        }

        /// <summary>
        /// Fills the "Ctx" sheet with up to three blocks, constraints, hypotheses and impacts in
        /// that order, each skipped when its list is empty. A block is a heading row followed by
        /// two rows per item: code and name in B and C, then an empty B with the description in C,
        /// with B merged over the pair so the code spans both rows. Seven template rows at indices
        /// 4 to 10 supply the styles and are removed at the end. Two empty row numbers follow each
        /// block.
        /// </summary>
        public static void FillSheetCtx(List<cCoreR2> constraints, List<cCoreR2> hypotheses, List<cCoreR2> impacts)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Ctx");
                Worksheet worksheet = worksheetPart.Worksheet;

                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                // Template rows 4 to 10 are captured before any insertion; the new rows reuse the
                // numbers 4, 5 and so on while the templates keep theirs until they are removed at
                // the end.
                Row templateContentRowB = GetContentRow(sheetData, 4);
                Row templateContentRowBC = GetContentRow(sheetData, 5);
                Row templateContentRowSrcCode = GetContentRow(sheetData, 6);
                Row templateContentRowSrcName = GetContentRow(sheetData, 7);
                Row templateContentRowSrcDescPair = GetContentRow(sheetData, 8);
                Row templateContentRowSrcDescOdd = GetContentRow(sheetData, 9);
                Row templateContentRowEmpty = GetContentRow(sheetData, 10);

                // Next row number to write. With two constraints: heading at 4, first item at 5
                // and 6 with B5:B6 merged, second at 7 and 8, then currRow is 9 and the skip of
                // two puts the hypotheses heading at 11.
                Int32 currRow = 4;
                // Items left in the current block, counted down so that count == 1 marks the last
                // item, whose description row takes its own templates.
                int count = 0;
                if (constraints.Count > 0)
                {
                    count = constraints.Count;
                    Row myRow;
                    // Only the exact culture name en-US selects English text; every other UI
                    // culture, en-GB included, gets the French label.
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet2C(currRow, "Constraints", string.Empty, templateContentRowB);
                    }
                    else
                    {
                        myRow = CreateRowSheet2C(currRow, "Contraintes", string.Empty, templateContentRowB);
                    }
                    // Every new row goes in before templateContentRowB, so the rows stay in write
                    // order and all precede the templates, which keeps lookups by row number in
                    // MergeTwoCells on the new rows.
                    templateContentRowB.InsertBeforeSelf(myRow);
                    currRow++;
                    // Alternates item by item between two template sets, restarting with the first
                    // set in each block, so neighbouring items get different styles.
                    bool switchWidth = true;
                    foreach (cCoreR2 constraint in constraints)
                    {
                        // The last item uses template 9 or 10 for its description row where the
                        // others use 6 or 8; the code row alternates between templates 5 and 7
                        // either way.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, constraint.Code, constraint.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, constraint.Description, templateContentRowSrcDescOdd);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                // The pair was written at currRow - 1 and currRow, so items at
                                // rows 5 and 6 merge B5:B6 and the empty B of the description row
                                // sits under the merge.
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, constraint.Code, constraint.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, constraint.Description, templateContentRowEmpty);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, constraint.Code, constraint.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, constraint.Description, templateContentRowSrcCode);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, constraint.Code, constraint.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, constraint.Description, templateContentRowSrcDescPair);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        // Count down before moving on, so the next pass sees count == 1 exactly
                        // when it handles the last item.
                        count--;
                        currRow++;
                    }
                    // Leave two row numbers empty between blocks.
                    currRow += 2;
                }

                // Hypotheses block, with the same heading, two-row layout, alternation and
                // last-item templates as the constraints block, continuing from currRow.
                if (hypotheses.Count > 0)
                {
                    count = hypotheses.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet2C(currRow, "Hypotheses", string.Empty, templateContentRowB);
                    }
                    else
                    {
                        // French heading when the culture is anything but en-US.
                        myRow = CreateRowSheet2C(currRow, "Hypothèses", string.Empty, templateContentRowB);
                    }
                    templateContentRowB.InsertBeforeSelf(myRow);
                    currRow++;
                    bool switchWidth = true;
                    foreach (cCoreR2 hypothesis in hypotheses)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, hypothesis.Code, hypothesis.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, hypothesis.Description, templateContentRowSrcDescOdd);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, hypothesis.Code, hypothesis.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, hypothesis.Description, templateContentRowEmpty);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, hypothesis.Code, hypothesis.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, hypothesis.Description, templateContentRowSrcCode);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, hypothesis.Code, hypothesis.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, hypothesis.Description, templateContentRowSrcDescPair);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Impacts block, laid out like the two before; its heading is "Impacts" in both
                // cultures.
                if (impacts.Count > 0)
                {
                    count = impacts.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet2C(currRow, "Impacts", string.Empty, templateContentRowB);
                    }
                    else
                    {
                        myRow = CreateRowSheet2C(currRow, "Impacts", string.Empty, templateContentRowB);
                    }
                    templateContentRowB.InsertBeforeSelf(myRow);
                    currRow++;
                    bool switchWidth = true;
                    foreach (cCoreR2 impact in impacts)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, impact.Code, impact.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, impact.Description, templateContentRowSrcDescOdd);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, impact.Code, impact.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, impact.Description, templateContentRowEmpty);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, impact.Code, impact.Name, templateContentRowBC);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, impact.Description, templateContentRowSrcCode);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, impact.Code, impact.Name, templateContentRowSrcName);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, impact.Description, templateContentRowSrcDescPair);
                                templateContentRowB.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + ((currRow - 1).ToString()), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // The templates go last: they serve as style sources and as the insertion anchor
                // until every block is written, and removing them leaves each row number used
                // once.
                sheetData.RemoveChild(templateContentRowB);
                sheetData.RemoveChild(templateContentRowBC);
                sheetData.RemoveChild(templateContentRowSrcCode);
                sheetData.RemoveChild(templateContentRowSrcName);
                sheetData.RemoveChild(templateContentRowSrcDescPair);
                sheetData.RemoveChild(templateContentRowSrcDescOdd);
                sheetData.RemoveChild(templateContentRowEmpty);
            }
        }

        /// <summary>
        /// Writes each asset as a title row, "code name" in B, and a description row below, styled
        /// from template rows 4 and 5, then skips two row numbers. The first asset takes rows 4 and
        /// 5, the second 8 and 9, and so on; nothing is merged. The sheet is named "Assets" under
        /// en-US and "EE" otherwise.
        /// </summary>
        public static void FillSheetEE(List<cAsset> assets)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Assets");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "EE");
                }

                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentRowS = GetContentRow(sheetData, 4);
                Row templateContentRowM = GetContentRow(sheetData, 5);

                Int32 currRow = 4;
                Row myRow;
                foreach (cAsset asset in assets)
                {
                    // Code and name are joined with one space, e.g. code "A1" and name "Server"
                    // give "A1 Server".
                    myRow = CreateRowSheet1C(currRow, string.Format("{0} {1}", asset.Code, asset.Name), templateContentRowS);
                    templateContentRowS.InsertBeforeSelf(myRow);
                    currRow++;
                    myRow = CreateRowSheet1C(currRow, asset.Description, templateContentRowM);
                    templateContentRowS.InsertBeforeSelf(myRow);
                    currRow++;
                    // With the two increments above, each asset advances currRow by four.
                    currRow += 2;
                }

                // Both templates are removed even when assets is empty, leaving no rows from 4 on.
                sheetData.RemoveChild(templateContentRowS);
                sheetData.RemoveChild(templateContentRowM);
            }
        }

        /// <summary>
        /// Sorts entities into seven lists by their Category text and writes one block per
        /// non-empty list in a fixed order: a category heading row, then one row per entity with
        /// code, name and description in B, C and D. The category strings looked for depend on the
        /// UI culture, so an entity whose Category matches none of the seven strings for the
        /// current culture appears in no block. The last entity of a block uses template row 7 or
        /// 8, the others alternate between rows 5 and 6.
        /// </summary>
        public static void FillSheetEnt(List<cEntity> entities)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Ent");
                Worksheet worksheet = worksheetPart.Worksheet;

                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentRowCat = GetContentRow(sheetData, 4);
                Row templateContentRowCode = GetContentRow(sheetData, 5);
                Row templateContentRowName = GetContentRow(sheetData, 6);
                Row templateContentRowTitleDescOdd = GetContentRow(sheetData, 7);
                Row templateContentRowTitleDescPair = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                // One list per category, filled in the order the entities arrive, so the order
                // within each block follows the input.
                List<cEntity> matEntities = new List<cEntity>();
                List<cEntity> logEntities = new List<cEntity>();
                List<cEntity> resEntities = new List<cEntity>();
                List<cEntity> perEntities = new List<cEntity>();
                List<cEntity> phyEntities = new List<cEntity>();
                List<cEntity> orgEntities = new List<cEntity>();
                List<cEntity> sysEntities = new List<cEntity>();
                // Matching is exact string equality, spacing included: the English keys have no
                // space before the colon, the French ones do.
                foreach (cEntity entity in entities)
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        switch (entity.Category)
                        {
                            case "HAR: Hardware":
                                matEntities.Add(entity);
                                break;
                            case "SOF: Software":
                                logEntities.Add(entity);
                                break;
                            case "NET: Network":
                                resEntities.Add(entity);
                                break;
                            case "EMP: Employees":
                                perEntities.Add(entity);
                                break;
                            case "PHY: Site":
                                phyEntities.Add(entity);
                                break;
                            case "ORG: Organization":
                                orgEntities.Add(entity);
                                break;
                            case "SYS: System":
                                sysEntities.Add(entity);
                                break;
                        }
                    }
                    else
                    {
                        switch (entity.Category)
                        {
                            case "MAT : Matériel":
                                matEntities.Add(entity);
                                break;
                            case "LOG : Logiciel":
                                logEntities.Add(entity);
                                break;
                            case "RES : Réseau":
                                resEntities.Add(entity);
                                break;
                            case "PER : Personnel":
                                perEntities.Add(entity);
                                break;
                            case "PHY : Site":
                                phyEntities.Add(entity);
                                break;
                            case "ORG : Organisation":
                                orgEntities.Add(entity);
                                break;
                            case "SYS : Système":
                                sysEntities.Add(entity);
                                break;
                        }
                    }
                }

                // Hardware block; its heading text is the same key that selected its entities in
                // the loop above.
                if (matEntities.Count > 0)
                {
                    count = matEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "HAR: Hardware", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "MAT : Matériel", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    // Each block restarts the alternation with the first template set.
                    switchWidth = true;
                    foreach (cEntity entity in matEntities)
                    {
                        // Last entity of the block: template 7 when the alternation is on its
                        // first set, 8 otherwise; the others use 5 and 6 the same way.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        // One row per entity; with a heading at 4 and three entities the rows run
                        // 4 to 7 and the next heading lands at 10 after the skip of two.
                        currRow++;
                    }
                    currRow += 2;
                }

                // Software block, same layout and template choice.
                if (logEntities.Count > 0)
                {
                    count = logEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "SOF: Software", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "LOG : Logiciel", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in logEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Network block, same layout and template choice.
                if (resEntities.Count > 0)
                {
                    count = resEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "NET: Network", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "RES : Réseau", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in resEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Employees block, same layout and template choice.
                if (perEntities.Count > 0)
                {
                    count = perEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "EMP: Employees", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "PER : Personnel", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in perEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Site block; its heading differs between cultures only in the space before the
                // colon.
                if (phyEntities.Count > 0)
                {
                    count = phyEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "PHY: Site", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "PHY : Site", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in phyEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Organization block, same layout and template choice.
                if (orgEntities.Count > 0)
                {
                    count = orgEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "ORG: Organization", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "ORG : Organisation", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in orgEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // System block, the last one written.
                if (sysEntities.Count > 0)
                {
                    count = sysEntities.Count;
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet3C(currRow, "SYS: System", string.Empty, string.Empty, templateContentRowCat);
                    }
                    else
                    {
                        myRow = CreateRowSheet3C(currRow, "SYS : Système", string.Empty, string.Empty, templateContentRowCat);
                    }
                    templateContentRowCat.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cEntity entity in sysEntities)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescOdd);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowTitleDescPair);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowCode);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet3C(currRow, entity.Code, entity.Name, entity.Description, templateContentRowName);
                                templateContentRowCat.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // The five templates are removed even when no block was written.
                sheetData.RemoveChild(templateContentRowCat);
                sheetData.RemoveChild(templateContentRowCode);
                sheetData.RemoveChild(templateContentRowName);
                sheetData.RemoveChild(templateContentRowTitleDescPair);
                sheetData.RemoveChild(templateContentRowTitleDescOdd);
            }
        }

        /// <summary>
        /// Builds an assets-by-entities matrix: a header row lists the entity codes from column C
        /// on, and each asset gets a row with its code in B and, per entity in the same order, "X"
        /// when the entity's SupportedAssetIds contains the asset's Id and "-" otherwise. The title
        /// cell B2 is then merged across the width of the matrix. The sheet is "M-AxE" under en-US
        /// and "M-EExE" otherwise.
        /// </summary>
        public static void FillSheetMEEE(List<cAsset> assets, List<cEntity> entities)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "M-AxE");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "M-EExE");
                }

                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentHeaderRowS = GetContentRow(sheetData, 4);
                Row templateContentHeaderRowM = GetContentRow(sheetData, 5);
                Row templateContentRowS = GetContentRow(sheetData, 6);
                Row templateContentRowM = GetContentRow(sheetData, 7);
                Row templateContentRowEmpty = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                // No header row when there are no entities; asset rows then start at row 4.
                if (entities.Count > 0)
                {
                    List<string> tempEntities = new List<string>();
                    foreach (cEntity entity in entities)
                    {
                        tempEntities.Add(entity.Code);
                    }
                    Row myRow;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // The C# literal "Asset\\Ent" is the text Asset\Ent with a single
                        // backslash.
                        myRow = CreateRowSheetM(currRow, "Asset\\Ent", tempEntities, templateContentHeaderRowS);
                    }
                    else
                    {
                        myRow = CreateRowSheetM(currRow, "EE\\Ent", tempEntities, templateContentHeaderRowS);
                    }
                    // Asset rows below are also inserted before this template, so they follow the
                    // header row in the sheet.
                    templateContentHeaderRowS.InsertBeforeSelf(myRow);
                    currRow++;
                }

                if (assets.Count > 0)
                {
                    count = assets.Count;
                    Row myRow = null;
                    switchWidth = true;
                    foreach (cAsset asset in assets)
                    {
                        // Built in entity order, so each mark lines up under the entity code
                        // written in the header row.
                        List<string> tempEntities = new List<string>();
                        foreach (cEntity entity in entities)
                        {
                            if (entity.SupportedAssetIds.Contains(asset.Id))
                            {
                                tempEntities.Add("X");
                            }
                            else
                            {
                                tempEntities.Add("-");
                            }
                        }

                        // Last asset: template 7 when the alternation is on its first set, 8
                        // otherwise; the others alternate between 5 and 6.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, asset.Code, tempEntities, templateContentRowM);
                                templateContentHeaderRowS.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, asset.Code, tempEntities, templateContentRowEmpty);
                                templateContentHeaderRowS.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, asset.Code, tempEntities, templateContentHeaderRowM);
                                templateContentHeaderRowS.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, asset.Code, tempEntities, templateContentRowS);
                                templateContentHeaderRowS.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // Walks from B one column per entity to the last matrix column, e.g. three
                // entities give C, D, E and the merge B2:E2.
                string columnName = "B";
                for (var i = 0; i < entities.Count; i++)
                {
                    columnName = GetNextColumnID(columnName);
                }
                // Row 2 is not rewritten here; MergeTwoCells adds B2 or the end cell to it when
                // the template lacks them.
                MergeTwoCells(worksheetPart.Worksheet, "B2", (columnName + "2").ToString());

                sheetData.RemoveChild(templateContentHeaderRowS);
                sheetData.RemoveChild(templateContentHeaderRowM);
                sheetData.RemoveChild(templateContentRowS);
                sheetData.RemoveChild(templateContentRowM);
                sheetData.RemoveChild(templateContentRowEmpty);
            }
        }
        #endregion

        #region Public Methods 2 et 3
        /// <summary>
        /// Writes nine rows per asset: a title row with "code name" in B and, in D to G, each
        /// criterion letter over its security need; then, for the D, I, C and T criteria in turn, a
        /// description row (label in B, description across merged C:G) and an impacts row listing
        /// the names of the related impacts one per line. Two row numbers are skipped after each
        /// asset, so assets start at 4, 15, 26 and so on. The sheet is "Nee" under en-US and "Bes"
        /// otherwise.
        /// </summary>
        public static void FillSheetBes(List<cAsset> assets, List<cCoreR2> impacts)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Nee");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Bes");
                }
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                // Templates: 4 for the title row, 5 for each description row, 6 for the impacts
                // rows, 7 for the last impacts row of an asset.
                Row templateContentHeaderRow = GetContentRow(sheetData, 4);
                Row templateContentRowHeader = GetContentRow(sheetData, 5);
                Row templateContentRowAssets = GetContentRow(sheetData, 6);
                Row templateContentImpactRow = GetContentRow(sheetData, 7);

                Int32 currRow = 4;
                Row myRow;
                
                foreach (cAsset asset in assets)
                {
                    // D, I, C and T cells each hold the letter, Environment.NewLine, then
                    // SecurityNeed.ToString(), so the letter shows above the value in one cell; C
                    // stays empty.
                    myRow = CreateRowSheet6C(currRow, string.Format("{0} {1}", asset.Code, asset.Name), string.Empty, string.Format("D{0}{1}", Environment.NewLine, asset.CriterionD.SecurityNeed.ToString()), string.Format("I{0}{1}", Environment.NewLine, asset.CriterionI.SecurityNeed.ToString()), string.Format("C{0}{1}", Environment.NewLine, asset.CriterionC.SecurityNeed.ToString()), string.Format("T{0}{1}", Environment.NewLine, asset.CriterionT.SecurityNeed.ToString()), templateContentHeaderRow);
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    currRow++;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // The D criterion is labelled "Availability" under en-US and
                        // "Disponibilité" otherwise; its description goes in C.
                        myRow = CreateRowSheet6C(currRow, "Availability", asset.CriterionD.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    else 
                    { 
                        myRow = CreateRowSheet6C(currRow, "Disponibilité", asset.CriterionD.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    // C to G form one block so the description can use the width of all five value
                    // columns.
                    MergeTwoCells(worksheet, "C" + currRow, "G" + currRow);
                    currRow++;
                    List<string> tempImpacts = new List<string>();
                    foreach (int ri in asset.CriterionD.RelatedImpactIds)
                    {
                        // Linear search per id; Find returns null for an id matching no impact,
                        // and that id adds nothing.
                        cCoreR2 tempimpact = impacts.Find(delegate(cCoreR2 searchitem) { return searchitem.Id == ri; });
                        if (tempimpact != null)
                        {
                            tempImpacts.Add(tempimpact.Name);
                        }
                    }
                    string finalText = string.Empty;
                    if (tempImpacts.Count > 0)
                    {
                        // Names joined by Environment.NewLine, e.g. two matches give two lines in
                        // one cell; no match leaves the cell empty.
                        finalText = string.Join(Environment.NewLine, tempImpacts.ToArray());
                    }

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // The label is "Impacts" in both cultures.
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    currRow++;


                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet6C(currRow, "Integrity", asset.CriterionI.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Intégrité", asset.CriterionI.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    MergeTwoCells(worksheet, "C" + currRow, "G" + currRow);
                    currRow++;
                    tempImpacts = new List<string>();
                    foreach (int ri in asset.CriterionI.RelatedImpactIds)
                    {
                        cCoreR2 tempimpact = impacts.Find(delegate(cCoreR2 searchitem) { return searchitem.Id == ri; });
                        if (tempimpact != null)
                        {
                            tempImpacts.Add(tempimpact.Name);
                        }
                    }
                    finalText = string.Empty;
                    if (tempImpacts.Count > 0)
                    {
                        finalText = string.Join(Environment.NewLine, tempImpacts.ToArray());
                    }

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    currRow++;



                    // The C criterion, labelled "Confidentiality" or "Confidentialité".
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet6C(currRow, "Confidentiality", asset.CriterionC.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Confidentialité", asset.CriterionC.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    MergeTwoCells(worksheet, "C" + currRow, "G" + currRow);
                    currRow++;
                    tempImpacts = new List<string>();
                    foreach (int ri in asset.CriterionC.RelatedImpactIds)
                    {
                        cCoreR2 tempimpact = impacts.Find(delegate(cCoreR2 searchitem) { return searchitem.Id == ri; });
                        if (tempimpact != null)
                        {
                            tempImpacts.Add(tempimpact.Name);
                        }
                    }
                    finalText = string.Empty;
                    if (tempImpacts.Count > 0)
                    {
                        finalText = string.Join(Environment.NewLine, tempImpacts.ToArray());
                    }

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowAssets);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    currRow++;



                    // The T criterion, labelled "Traceability" or "Traçabilité", closes the asset.
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet6C(currRow, "Traceability", asset.CriterionT.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Traçabilité", asset.CriterionT.Description, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowHeader);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    MergeTwoCells(worksheet, "C" + currRow, "G" + currRow);
                    currRow++;
                    tempImpacts = new List<string>();
                    foreach (int ri in asset.CriterionT.RelatedImpactIds)
                    {
                        cCoreR2 tempimpact = impacts.Find(delegate(cCoreR2 searchitem) { return searchitem.Id == ri; });
                        if (tempimpact != null)
                        {
                            tempImpacts.Add(tempimpact.Name);
                        }
                    }
                    finalText = string.Empty;
                    if (tempImpacts.Count > 0)
                    {
                        finalText = string.Join(Environment.NewLine, tempImpacts.ToArray());
                    }

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // The last impacts row of an asset uses template 7 instead of 6.
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentImpactRow);
                    }
                    else
                    {
                        myRow = CreateRowSheet6C(currRow, "Impacts", finalText, string.Empty, string.Empty, string.Empty, string.Empty, templateContentImpactRow);
                    }
                    templateContentHeaderRow.InsertBeforeSelf(myRow);
                    currRow++;
                    // Two empty row numbers between assets.
                    currRow += 2;
                }
                sheetData.RemoveChild(templateContentHeaderRow);
                sheetData.RemoveChild(templateContentRowHeader);
                sheetData.RemoveChild(templateContentRowAssets);
                sheetData.RemoveChild(templateContentImpactRow);
            }
        }

        /// <summary>
        /// Summary table: a header row with the asset and four criterion labels, then one row per
        /// asset with "code name" in B and the D, I, C and T security needs in C to F. Rows run
        /// from 4 with no gaps and nothing is merged. The header row is written even when assets is
        /// empty. The sheet is "NeeS" under en-US and "BesS" otherwise.
        /// </summary>
        public static void FillSheetBesS(List<cAsset> assets)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "NeeS");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "BesS");
                }
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentHeaderRow = GetContentRow(sheetData, 4);
                Row templateContentRowHeader = GetContentRow(sheetData, 5);
                Row templateContentRowAssetsOdd = GetContentRow(sheetData, 6);
                Row templateContentRowAssets = GetContentRow(sheetData, 7);
                Row templateContentSeparatorRow = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                // Counted down so count == 1 marks the last asset.
                int count = assets.Count;
                bool switchWidth = true;
                Row myRow;

                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    myRow = CreateRowSheet5C(currRow, "Assets", "Availability", "Integrity", "Confidentiality", "Traceability", templateContentHeaderRow);
                }
                else
                {
                    myRow = CreateRowSheet5C(currRow, "Eléments essentiels", "Disponibilité", "Intégrité", "Confidentialité", "Traçabilité", templateContentHeaderRow);
                }
                templateContentHeaderRow.InsertBeforeSelf(myRow);
                currRow++;

                foreach(cAsset asset in assets)
                {
                    // Last asset: template 7 when the alternation is on its first set, 8
                    // otherwise; the others alternate between 5 and 6.
                    if (count == 1)
                    {
                        if (switchWidth)
                        {
                            myRow = CreateRowSheet5C(currRow, string.Format("{0} {1}", asset.Code, asset.Name) , asset.CriterionD.SecurityNeed.ToString(), asset.CriterionI.SecurityNeed.ToString(), asset.CriterionC.SecurityNeed.ToString(), asset.CriterionT.SecurityNeed.ToString(), templateContentRowAssets);
                            templateContentHeaderRow.InsertBeforeSelf(myRow);
                            switchWidth = false;
                        }
                        else
                        {
                            myRow = CreateRowSheet5C(currRow, string.Format("{0} {1}", asset.Code, asset.Name), asset.CriterionD.SecurityNeed.ToString(), asset.CriterionI.SecurityNeed.ToString(), asset.CriterionC.SecurityNeed.ToString(), asset.CriterionT.SecurityNeed.ToString(), templateContentSeparatorRow);
                            templateContentHeaderRow.InsertBeforeSelf(myRow);
                            switchWidth = true;
                        }
                    }
                    else
                    {
                        if (switchWidth)
                        {
                            myRow = CreateRowSheet5C(currRow, string.Format("{0} {1}", asset.Code, asset.Name), asset.CriterionD.SecurityNeed.ToString(), asset.CriterionI.SecurityNeed.ToString(), asset.CriterionC.SecurityNeed.ToString(), asset.CriterionT.SecurityNeed.ToString(), templateContentRowHeader);
                            templateContentHeaderRow.InsertBeforeSelf(myRow);
                            switchWidth = false;
                        }
                        else
                        {
                            myRow = CreateRowSheet5C(currRow, string.Format("{0} {1}", asset.Code, asset.Name), asset.CriterionD.SecurityNeed.ToString(), asset.CriterionI.SecurityNeed.ToString(), asset.CriterionC.SecurityNeed.ToString(), asset.CriterionT.SecurityNeed.ToString(), templateContentRowAssetsOdd);
                            templateContentHeaderRow.InsertBeforeSelf(myRow);
                            switchWidth = true;
                        }
                    }
                    count--;
                    currRow++;
                }
                currRow += 2;

                sheetData.RemoveChild(templateContentHeaderRow);
                sheetData.RemoveChild(templateContentRowHeader);
                sheetData.RemoveChild(templateContentRowAssetsOdd);
                sheetData.RemoveChild(templateContentRowAssets);
                sheetData.RemoveChild(templateContentSeparatorRow);

            }
        }
        #endregion

        #region Public Methods 4
        /// <summary>
        /// Writes one section per attack method: a method row with "code name" in B and, in C to F,
        /// the letters D, I, C and T each over "X" when the matching ImpactedCriteria flag is set
        /// and "-" otherwise. Each vulnerability whose RelatedAttackMethodId equals the method's Id
        /// then gets a group: title and opportunity on the first row, description below, and the
        /// names of its supporting entities one per row in C, merged over C:E. B is merged over the
        /// description rows and F over the whole group, which takes two rows or one per entity when
        /// there are more. Methods are separated by two empty row numbers.
        /// </summary>
        public static void FillSheetVul(List<cAttackMethod> ams, List<cVulnerability> vulns, List<cEntity> entities)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Vul");
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentMethodRow = GetContentRow(sheetData, 4);
                Row templateContentRowVulnPair = GetContentRow(sheetData, 5);
                Row templateContentRowVulnOdd = GetContentRow(sheetData, 6);
                Row templateContentRowDescPair = GetContentRow(sheetData, 7);
                Row templateContentRowDescOdd = GetContentRow(sheetData, 8);
                Row templateContentMethodSeparatorAsset = GetContentRow(sheetData, 9);
                Row templateContentMethodSeparator = GetContentRow(sheetData, 10);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth = true;

                Row myRow;

                foreach (cAttackMethod am in ams)
                {
                    myRow = CreateRowSheet5C(currRow, string.Format("{0} {1}", am.Code, am.Name), string.Format("D{0}{1}", Environment.NewLine, am.ImpactedCriteria.CritetionD ? "X" : "-"), string.Format("I{0}{1}", Environment.NewLine, am.ImpactedCriteria.CritetionI ? "X" : "-"), string.Format("C{0}{1}", Environment.NewLine, am.ImpactedCriteria.CritetionC ? "X" : "-"), string.Format("T{0}{1}", Environment.NewLine, am.ImpactedCriteria.CritetionT ? "X" : "-"), templateContentMethodRow);
                    templateContentMethodRow.InsertBeforeSelf(myRow);
                    currRow++;
                    // The alternation restarts with each method.
                    switchWidth = true;

                    // Vulnerabilities keep their order from vulns.
                    List<cVulnerability> tempVulns = new List<cVulnerability>();
                    foreach (cVulnerability vuln in vulns)
                    {
                        if (vuln.RelatedAttackMethodId == am.Id)
                        {
                            tempVulns.Add(vuln);
                        }
                    }
                    // Counted down per vulnerability, so count == 1 marks the method's last one.
                    count = tempVulns.Count;

                    foreach (cVulnerability vuln in tempVulns)
                    {
                        // First row of the group, kept for the B and F merges at its end.
                        int currLine = currRow;
                        List<string> tempAssets = new List<string>();
                        // Names follow the order of entities; ids in SupportedEntitiesIds with no
                        // entity in the list are left out.
                        foreach (cEntity entit in entities)
                        {
                            if (vuln.SupportedEntitiesIds.Contains(entit.Id))
                            {
                                tempAssets.Add(entit.Name);
                            }
                        }
                        if (switchWidth)
                        {
                            // First row: "code: name" in B, the first entity name or empty in C,
                            // opportunity in F; D and E stay empty under the C:E merge.
                            myRow = CreateRowSheet5C(currRow, string.Format("{0}: {1}", vuln.Code, vuln.Name), tempAssets.Count > 0 ? tempAssets[0] : string.Empty, string.Empty, string.Empty, vuln.Opportunity.ToString(), templateContentRowVulnPair);
                        }
                        else
                        {
                            myRow = CreateRowSheet5C(currRow, string.Format("{0}: {1}", vuln.Code, vuln.Name),tempAssets.Count > 0 ? tempAssets[0] : string.Empty, string.Empty, string.Empty, vuln.Opportunity.ToString(), templateContentRowDescPair);
                        }
                        templateContentMethodRow.InsertBeforeSelf(myRow);
                        MergeTwoCells(worksheet, "C" + currRow, "E" + currRow);
                        currRow++;

                        // The second row closes the group when this is the method's last
                        // vulnerability and no further entity rows follow (fewer than three
                        // entities), so it takes a separator template; otherwise a body template.
                        if (count == 1 && tempAssets.Count < 3)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets.Count > 1 ? tempAssets[1] : string.Empty, string.Empty, string.Empty, string.Empty, templateContentMethodSeparatorAsset);
                            }
                            else
                            {
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets.Count > 1 ? tempAssets[1] : string.Empty, string.Empty, string.Empty, string.Empty, templateContentMethodSeparator);
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets.Count > 1 ? tempAssets[1] : string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowVulnOdd);
                            }
                            else
                            {
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets.Count > 1 ? tempAssets[1] : string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowDescOdd);
                            }
                        }
                        templateContentMethodRow.InsertBeforeSelf(myRow);
                        MergeTwoCells(worksheet, "C" + currRow, "E" + currRow);
                        currRow++;

                        // Middle entity rows for indices 2 up to Count - 2; the last entity gets
                        // its own row below so it can take a closing template. With four entities
                        // and a first row of 10: rows 10 and 11 carry entities 0 and 1, this loop
                        // writes entity 2 at row 12, and the block below writes entity 3 at row
                        // 13.
                        for (int j = 2; j < tempAssets.Count - 1; j++)
                        {
                            if (switchWidth)
                            {
                                // B repeats the description; the B merge below covers these rows,
                                // and a merged range shows only its top-left value.
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[j], string.Empty, string.Empty, string.Empty, templateContentRowVulnOdd);
                            }
                            else
                            {
                                myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[j], string.Empty, string.Empty, string.Empty, templateContentRowDescOdd);
                            }
                            templateContentMethodRow.InsertBeforeSelf(myRow);
                            MergeTwoCells(worksheet, "C" + currRow, "E" + currRow);
                            currRow++;
                        }

                        // Only with three or more entities is there an entity row beyond the
                        // second.
                        if (tempAssets.Count > 2)
                        {
                            if (count == 1)
                            {
                                if (switchWidth)
                                {
                                    myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[tempAssets.Count - 1], string.Empty, string.Empty, string.Empty, templateContentMethodSeparatorAsset);
                                }
                                else
                                {
                                    myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[tempAssets.Count - 1], string.Empty, string.Empty, string.Empty, templateContentMethodSeparator);
                                }
                            }
                            else
                            {
                                if (switchWidth)
                                {
                                    myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[tempAssets.Count - 1], string.Empty, string.Empty, string.Empty, templateContentRowVulnOdd);
                                }
                                else
                                {
                                    myRow = CreateRowSheet5C(currRow, vuln.Description, tempAssets[tempAssets.Count - 1], string.Empty, string.Empty, string.Empty, templateContentRowDescOdd);
                                }
                            }
                            templateContentMethodRow.InsertBeforeSelf(myRow);
                            MergeTwoCells(worksheet, "C" + currRow, "E" + currRow);
                            currRow++;
                        }
                        // In the example above B11:B13 joins the description rows and F10:F13 the
                        // whole group, so the opportunity spans it; with two or fewer entities the
                        // B range is the single description row.
                        MergeTwoCells(worksheet, "B" + (currLine + 1).ToString(), "B" + (currRow - 1).ToString());
                        MergeTwoCells(worksheet, "F" + currLine, "F" + (currRow - 1).ToString());

                        // Alternates per vulnerability within a method.
                        switchWidth = !switchWidth;
                        count--;
                    }
                    // Two empty row numbers before the next method.
                    currRow += 2;
                }
                sheetData.RemoveChild(templateContentMethodRow);
                sheetData.RemoveChild(templateContentRowVulnPair);
                sheetData.RemoveChild(templateContentRowVulnOdd);
                sheetData.RemoveChild(templateContentRowDescPair);
                sheetData.RemoveChild(templateContentRowDescOdd);
                sheetData.RemoveChild(templateContentMethodSeparatorAsset);
                sheetData.RemoveChild(templateContentMethodSeparator);
            }
        }

        /// <summary>
        /// Writes a heading row, then two rows per threat: code, name, the opportunity of its
        /// vulnerability and a reference "method code-vulnerability code" in B to E, then the
        /// description in C below. B, D and E are merged over each pair, so only C differs between
        /// the two rows. The sheet is "Thr" under en-US and "Men" otherwise; with no threats only
        /// the templates are removed.
        /// </summary>
        public static void FillSheetMen(List<cAttackMethod> ams, List<cVulnerability> vulns, List<cThreat> threats)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Thr");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Men");
                }
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentThreatRow = GetContentRow(sheetData, 4);
                Row templateContentRowThreatPair = GetContentRow(sheetData, 5);
                Row templateContentRowDescPair = GetContentRow(sheetData, 6);
                Row templateContentRowDescOdd = GetContentRow(sheetData, 7);
                Row templateContentThreatSeparatorAsset = GetContentRow(sheetData, 8);
                Row templateContentThreatSeparator = GetContentRow(sheetData, 9);
                Row templateContentEmptyRow = GetContentRow(sheetData, 10);

                Int32 currRow = 4;
                int count = 0;
                Row myRow;
                if (threats.Count > 0)
                {
                    count = threats.Count;
                    bool switchWidth;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // C of the heading row stays empty.
                        myRow = CreateRowSheet4C(currRow, "Formalized Threats", string.Empty, "Opp.", "Reference", templateContentThreatRow);
                    }
                    else
                    {
                        myRow = CreateRowSheet4C(currRow, "Menaces formalisées", string.Empty, "Opp.", "Référence", templateContentThreatRow);
                    }
                    templateContentThreatRow.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cThreat threat in threats)
                    {
                        // Each threat's vulnerability must be in vulns and that vulnerability's
                        // attack method in ams: Find returns null otherwise and the next
                        // dereference throws.
                        cVulnerability vuln = vulns.Find(delegate(cVulnerability searchitem) { return searchitem.Id == threat.RelatedVulnerabilityId; });
                        cAttackMethod am = ams.Find(delegate(cAttackMethod searchitem) { return searchitem.Id == vuln.RelatedAttackMethodId; });
                        // A method code "M1" and a vulnerability code "V2" give "M1-V2".
                        string code = string.Format("{0}-{1}", am.Code, vuln.Code);
                        // First rows alternate between templates 5 and 7; the second row uses 6 or
                        // 8 within the list and 9 or 10 for the last threat.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet4C(currRow, threat.Code, threat.Name, vuln.Opportunity.ToString(), code, templateContentRowThreatPair);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet4C(currRow, string.Empty, threat.Description, string.Empty, string.Empty, templateContentThreatSeparator);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                // For a threat at rows 5 and 6 this merges B5:B6, D5:D6 and E5:E6.
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet4C(currRow, threat.Code, threat.Name, vuln.Opportunity.ToString(), code, templateContentRowDescOdd);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet4C(currRow, string.Empty, threat.Description, string.Empty, string.Empty, templateContentEmptyRow);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet4C(currRow, threat.Code, threat.Name, vuln.Opportunity.ToString(), code, templateContentRowThreatPair);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet4C(currRow, string.Empty, threat.Description, string.Empty, string.Empty, templateContentRowDescPair);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet4C(currRow, threat.Code, threat.Name, vuln.Opportunity.ToString(), code, templateContentRowDescOdd);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet4C(currRow, string.Empty, threat.Description, string.Empty, string.Empty, templateContentThreatSeparatorAsset);
                                templateContentThreatRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                sheetData.RemoveChild(templateContentThreatRow);
                sheetData.RemoveChild(templateContentRowThreatPair);
                sheetData.RemoveChild(templateContentRowDescPair);
                sheetData.RemoveChild(templateContentRowDescOdd);
                sheetData.RemoveChild(templateContentThreatSeparatorAsset);
                sheetData.RemoveChild(templateContentThreatSeparator);
                sheetData.RemoveChild(templateContentEmptyRow);
            }
        }
        #endregion

        #region Public Methods 5
        /// <summary>
        /// Writes a heading row with eight labels, then two rows per risk: code, name, opportunity,
        /// maximum severity and the four per-criterion severities in B to I, then the description
        /// in C below. Every column but C is merged over the pair. First rows alternate between
        /// templates 5 and 7; second rows use 6 or 8, and 9 or 10 for the last risk. Nothing but
        /// template removal happens when risks is empty.
        /// </summary>
        public static void FillSheetRis(List<cRisk> risks)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Ris");
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentRiskRow = GetContentRow(sheetData, 4);
                Row templateContentRowRiskPair = GetContentRow(sheetData, 5);
                Row templateContentRowDescPair = GetContentRow(sheetData, 6);
                Row templateContentRowDescOdd = GetContentRow(sheetData, 7);
                Row templateContentRiskSeparatorAsset = GetContentRow(sheetData, 8);
                Row templateContentRiskSeparator = GetContentRow(sheetData, 9);
                Row templateContentEmptyRow = GetContentRow(sheetData, 10);

                Int32 currRow = 4;
                int count = 0;
                Row myRow;
                if (risks.Count > 0)
                {
                    count = risks.Count;
                    bool switchWidth;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // The English heading labels the first criterion A where the French one
                        // says D; both columns take Severity.CriterionD in the rows below. Each
                        // label cell holds two lines through Environment.NewLine.
                        myRow = CreateRowSheet8C(currRow, "Security Risks", string.Empty, "Opp.", string.Format("Max.{0}Loss.", Environment.NewLine), string.Format("Losses{0}A", Environment.NewLine), string.Format("Losses{0}I", Environment.NewLine), string.Format("Losses{0}C", Environment.NewLine), string.Format("Losses{0}T", Environment.NewLine), templateContentRiskRow);
                    }
                    else
                    {
                        myRow = CreateRowSheet8C(currRow, "Risques de sécurité", string.Empty, "Opp.", string.Format("Pertes{0}Max.", Environment.NewLine), string.Format("Pertes{0}D", Environment.NewLine), string.Format("Pertes{0}I", Environment.NewLine), string.Format("Pertes{0}C", Environment.NewLine), string.Format("Pertes{0}T", Environment.NewLine), templateContentRiskRow);
                    }
                    templateContentRiskRow.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cRisk risk in risks)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet8C(currRow, risk.Code, risk.Name, risk.Opportunity.ToString(), risk.Severity.Maximum.ToString(), risk.Severity.CriterionD.ToString(), risk.Severity.CriterionI.ToString(), risk.Severity.CriterionC.ToString(), risk.Severity.CriterionT.ToString(), templateContentRowRiskPair);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                currRow++;
                                // Description row: everything empty but C, under the merges that
                                // follow.
                                myRow = CreateRowSheet8C(currRow, string.Empty, risk.Description, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRiskSeparator);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                // Seven merges per risk, each saving the worksheet; a risk at rows
                                // 5 and 6 merges B5:B6 and D5:D6 through I5:I6.
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                MergeTwoCells(worksheet, "F" + (currRow - 1).ToString(), "F" + currRow);
                                MergeTwoCells(worksheet, "G" + (currRow - 1).ToString(), "G" + currRow);
                                MergeTwoCells(worksheet, "H" + (currRow - 1).ToString(), "H" + currRow);
                                MergeTwoCells(worksheet, "I" + (currRow - 1).ToString(), "I" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet8C(currRow, risk.Code, risk.Name, risk.Opportunity.ToString(), risk.Severity.Maximum.ToString(), risk.Severity.CriterionD.ToString(), risk.Severity.CriterionI.ToString(), risk.Severity.CriterionC.ToString(), risk.Severity.CriterionT.ToString(), templateContentRowDescOdd);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet8C(currRow, string.Empty, risk.Description, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, templateContentEmptyRow);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                MergeTwoCells(worksheet, "F" + (currRow - 1).ToString(), "F" + currRow);
                                MergeTwoCells(worksheet, "G" + (currRow - 1).ToString(), "G" + currRow);
                                MergeTwoCells(worksheet, "H" + (currRow - 1).ToString(), "H" + currRow);
                                MergeTwoCells(worksheet, "I" + (currRow - 1).ToString(), "I" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet8C(currRow, risk.Code, risk.Name, risk.Opportunity.ToString(), risk.Severity.Maximum.ToString(), risk.Severity.CriterionD.ToString(), risk.Severity.CriterionI.ToString(), risk.Severity.CriterionC.ToString(), risk.Severity.CriterionT.ToString(), templateContentRowRiskPair);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet8C(currRow, string.Empty, risk.Description, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRowDescPair);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                MergeTwoCells(worksheet, "F" + (currRow - 1).ToString(), "F" + currRow);
                                MergeTwoCells(worksheet, "G" + (currRow - 1).ToString(), "G" + currRow);
                                MergeTwoCells(worksheet, "H" + (currRow - 1).ToString(), "H" + currRow);
                                MergeTwoCells(worksheet, "I" + (currRow - 1).ToString(), "I" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet8C(currRow, risk.Code, risk.Name, risk.Opportunity.ToString(), risk.Severity.Maximum.ToString(), risk.Severity.CriterionD.ToString(), risk.Severity.CriterionI.ToString(), risk.Severity.CriterionC.ToString(), risk.Severity.CriterionT.ToString(), templateContentRowDescOdd);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet8C(currRow, string.Empty, risk.Description, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, templateContentRiskSeparatorAsset);
                                templateContentRiskRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                MergeTwoCells(worksheet, "D" + (currRow - 1).ToString(), "D" + currRow);
                                MergeTwoCells(worksheet, "E" + (currRow - 1).ToString(), "E" + currRow);
                                MergeTwoCells(worksheet, "F" + (currRow - 1).ToString(), "F" + currRow);
                                MergeTwoCells(worksheet, "G" + (currRow - 1).ToString(), "G" + currRow);
                                MergeTwoCells(worksheet, "H" + (currRow - 1).ToString(), "H" + currRow);
                                MergeTwoCells(worksheet, "I" + (currRow - 1).ToString(), "I" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                sheetData.RemoveChild(templateContentRiskRow);
                sheetData.RemoveChild(templateContentRowRiskPair);
                sheetData.RemoveChild(templateContentRowDescPair);
                sheetData.RemoveChild(templateContentRowDescOdd);
                sheetData.RemoveChild(templateContentRiskSeparatorAsset);
                sheetData.RemoveChild(templateContentRiskSeparator);
                sheetData.RemoveChild(templateContentEmptyRow);
            }
        }

        /// <summary>
        /// Writes the "Obj" sheet: a heading, then per objective a code and name row and a
        /// description row with an empty B, B merged over the pair. First rows alternate between
        /// templates 5 and 7; description rows use 6 or 8, and 9 or 10 for the last objective. Two
        /// rows per objective from row 5, e.g. three objectives fill rows 5 to 10.
        /// </summary>
        public static void FillSheetObj(List<cObjective> objectives)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "Obj");
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentObjectiveRow = GetContentRow(sheetData, 4);
                Row templateContentRowObjectiveCode = GetContentRow(sheetData, 5);
                Row templateContentRowObjectiveName = GetContentRow(sheetData, 6);
                Row templateContentRowDescPair = GetContentRow(sheetData, 7);
                Row templateContentRowDescOdd = GetContentRow(sheetData, 8);
                Row templateContentObjectiveSeparatorAsset = GetContentRow(sheetData, 9);
                Row templateContentObjectiveSeparator = GetContentRow(sheetData, 10);

                Int32 currRow = 4;
                int count = 0;
                Row myRow;
                if (objectives.Count > 0)
                {
                    count = objectives.Count;
                    bool switchWidth;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        // C of the heading row stays empty.
                        myRow = CreateRowSheet2C(currRow, "Security Objectives", string.Empty, templateContentObjectiveRow);
                    }
                    else
                    {
                        myRow = CreateRowSheet2C(currRow, "Objectifs de sécurité", string.Empty, templateContentObjectiveRow);
                    }
                    templateContentObjectiveRow.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cObjective objective in objectives)
                    {
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, objective.Code, objective.Name, templateContentRowObjectiveCode);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, objective.Description, templateContentObjectiveSeparatorAsset);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                // The code in B spans its two rows through this merge.
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, objective.Code, objective.Name, templateContentRowDescPair);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, objective.Description, templateContentObjectiveSeparator);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, objective.Code, objective.Name, templateContentRowObjectiveCode);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, objective.Description, templateContentRowObjectiveName);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, objective.Code, objective.Name, templateContentRowDescPair);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, objective.Description, templateContentRowDescOdd);
                                templateContentObjectiveRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                sheetData.RemoveChild(templateContentObjectiveRow);
                sheetData.RemoveChild(templateContentRowObjectiveCode);
                sheetData.RemoveChild(templateContentRowObjectiveName);
                sheetData.RemoveChild(templateContentRowDescPair);
                sheetData.RemoveChild(templateContentRowDescOdd);
                sheetData.RemoveChild(templateContentObjectiveSeparatorAsset);
                sheetData.RemoveChild(templateContentObjectiveSeparator);
            }
        }

        /// <summary>
        /// Risks-by-objectives matrix on "M-RxO": the header lists objective codes from C on, and
        /// each risk row shows, per objective, the highest coverage level at which the objective
        /// covers the risk, 4 down to 1, or "-". B2 is then merged over the matrix width as in
        /// FillSheetMEEE.
        /// </summary>
        public static void FillSheetMRO(List<cRisk> risks, List<cObjective> objectives)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "M-RxO");
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentHeaderRowR = GetContentRow(sheetData, 4);
                Row templateContentHeaderRowO = GetContentRow(sheetData, 5);
                Row templateContentRowEmpty = GetContentRow(sheetData, 6);
                Row templateContentRowHasValue = GetContentRow(sheetData, 7);
                Row templateContentRowHasNoValue = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                Row myRow;
                if (objectives.Count > 0)
                {
                    List<string> tempObjectives = new List<string>();
                    foreach (cObjective objective in objectives)
                    {
                        tempObjectives.Add(objective.Code);
                    }
                    // The literal "Ris\\Obj" is the text Ris\Obj; the label is the same in both
                    // cultures.
                    myRow = CreateRowSheetM(currRow, "Ris\\Obj", tempObjectives, templateContentHeaderRowR);
                    templateContentHeaderRowR.InsertBeforeSelf(myRow);
                    currRow++;
                }

                if (risks.Count > 0)
                {
                    count = risks.Count;
                    switchWidth = true;
                    foreach (cRisk risk in risks)
                    {
                        List<string> tempObjectives = new List<string>();
                        foreach (cObjective objective in objectives)
                        {
                            // Checked from level 4 down, so a risk listed at both levels 4 and 2
                            // of an objective shows "4".
                            if (objective.CoveredItemsLevel4.Contains(risk.Id))
                            {
                                tempObjectives.Add("4");
                            }
                            else
                                if (objective.CoveredItemsLevel3.Contains(risk.Id))
                                {
                                    tempObjectives.Add("3");
                                }
                                else
                                    if (objective.CoveredItemsLevel2.Contains(risk.Id))
                                    {
                                        tempObjectives.Add("2");
                                    }
                                    else
                                        if (objective.CoveredItemsLevel1.Contains(risk.Id))
                                        {
                                            tempObjectives.Add("1");
                                        }
                                        else
                                        {
                                            tempObjectives.Add("-");
                                        }
                        }
                        // Last risk: template 7 when the alternation is on its first set, 8
                        // otherwise; the others alternate between 5 and 6.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempObjectives, templateContentRowHasValue);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempObjectives, templateContentRowHasNoValue);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempObjectives, templateContentHeaderRowO);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempObjectives, templateContentRowEmpty);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // One column step per objective, e.g. two objectives end at D and merge B2:D2.
                string columnName = "B";
                for (var i = 0; i < objectives.Count; i++)
                {
                    columnName = GetNextColumnID(columnName);
                }
                MergeTwoCells(worksheetPart.Worksheet, "B2", (columnName + "2").ToString());

                // All five templates are removed whatever was written.
                sheetData.RemoveChild(templateContentHeaderRowO);
                sheetData.RemoveChild(templateContentHeaderRowR);
                sheetData.RemoveChild(templateContentRowEmpty);
                sheetData.RemoveChild(templateContentRowHasNoValue);
                sheetData.RemoveChild(templateContentRowHasValue);
            }
        }

        /// <summary>
        /// Writes the measures sheet, "Mea" under en-US and "Mes" otherwise, with the same heading
        /// and two-row layout as FillSheetObj: code and name, then the description in C, B merged
        /// over the pair. Measures arrive as cObjective items, read through the same Code, Name and
        /// Description.
        /// </summary>
        public static void FillSheetMes(List<cObjective> measures)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Mea");
                }
                else
                {
                    worksheetPart = GetWorkSheetPart(workbookPart, "Mes");
                }

                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentMeasureRow = GetContentRow(sheetData, 4);
                Row templateContentRowMeasureCode = GetContentRow(sheetData, 5);
                Row templateContentRowMeasureName = GetContentRow(sheetData, 6);
                Row templateContentRowDescPair = GetContentRow(sheetData, 7);
                Row templateContentRowDescOdd = GetContentRow(sheetData, 8);
                Row templateContentMeasureSeparatorAsset = GetContentRow(sheetData, 9);
                Row templateContentMeasureSeparator = GetContentRow(sheetData, 10);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                Row myRow;
                if (measures.Count > 0)
                {
                    count = measures.Count;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
                    {
                        myRow = CreateRowSheet2C(currRow, "Security Measures", string.Empty, templateContentMeasureRow);
                    }
                    else
                    {
                        myRow = CreateRowSheet2C(currRow, "Mesures de sécurité", string.Empty, templateContentMeasureRow);
                    }
                    templateContentMeasureRow.InsertBeforeSelf(myRow);
                    currRow++;
                    switchWidth = true;
                    foreach (cObjective measure in measures)
                    {
                        // Description rows use templates 6 or 8 within the list and 9 or 10 for
                        // the last measure; code rows alternate between 5 and 7.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, measure.Code, measure.Name, templateContentRowMeasureCode);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, measure.Description, templateContentMeasureSeparatorAsset);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                // The code in B spans both rows of the measure.
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, measure.Code, measure.Name, templateContentRowDescPair);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, measure.Description, templateContentMeasureSeparator);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheet2C(currRow, measure.Code, measure.Name, templateContentRowMeasureCode);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, measure.Description, templateContentRowMeasureName);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheet2C(currRow, measure.Code, measure.Name, templateContentRowDescPair);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                currRow++;
                                myRow = CreateRowSheet2C(currRow, string.Empty, measure.Description, templateContentRowDescOdd);
                                templateContentMeasureRow.InsertBeforeSelf(myRow);
                                MergeTwoCells(worksheet, "B" + (currRow - 1).ToString(), "B" + currRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                sheetData.RemoveChild(templateContentMeasureRow);
                sheetData.RemoveChild(templateContentRowMeasureCode);
                sheetData.RemoveChild(templateContentRowMeasureName);
                sheetData.RemoveChild(templateContentRowDescPair);
                sheetData.RemoveChild(templateContentRowDescOdd);
                sheetData.RemoveChild(templateContentMeasureSeparatorAsset);
                sheetData.RemoveChild(templateContentMeasureSeparator);
            }
        }
        #endregion

        #region Public Methods 6
        /// <summary>
        /// Objectives-by-measures matrix on "M-OxM": a header of measure codes from C on, then per
        /// objective the highest level, 4 down to 1, whose CoveredItemsLevel list in the measure
        /// contains the objective's Id, or "-". B2 is merged over the matrix width at the end.
        /// </summary>
        public static void FillSheetMOM(List<cObjective> objectives, List<cObjective> measures)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "M-OxM");
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentHeaderRowO = GetContentRow(sheetData, 4);
                Row templateContentHeaderRowM = GetContentRow(sheetData, 5);
                Row templateContentRowEmpty = GetContentRow(sheetData, 6);
                Row templateContentRowHasValue = GetContentRow(sheetData, 7);
                Row templateContentRowHasNoValue = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                Row myRow;
                if (measures.Count > 0)
                {
                    List<string> tempMeasures = new List<string>();
                    foreach (cObjective measure in measures)
                    {
                        tempMeasures.Add(measure.Code);
                    }
                    // The literal "Obj\\Mes" is the text Obj\Mes.
                    myRow = CreateRowSheetM(currRow, "Obj\\Mes", tempMeasures, templateContentHeaderRowO);
                    templateContentHeaderRowO.InsertBeforeSelf(myRow);
                    currRow++;
                }

                if (objectives.Count > 0)
                {
                    count = objectives.Count;
                    switchWidth = true;
                    foreach (cObjective objective in objectives)
                    {
                        // One entry per measure in header order, so each level lines up under its
                        // measure code.
                        List<string> tempMeasures = new List<string>();
                        foreach (cObjective measure in measures)
                        {
                            // Highest level first: an objective in both level 3 and level 1 of a
                            // measure shows "3".
                            if (measure.CoveredItemsLevel4.Contains(objective.Id))
                            {
                                tempMeasures.Add("4");
                            }
                            else
                                if (measure.CoveredItemsLevel3.Contains(objective.Id))
                                {
                                    tempMeasures.Add("3");
                                }
                                else
                                    if (measure.CoveredItemsLevel2.Contains(objective.Id))
                                    {
                                        tempMeasures.Add("2");
                                    }
                                    else
                                        if (measure.CoveredItemsLevel1.Contains(objective.Id))
                                        {
                                            tempMeasures.Add("1");
                                        }
                                        else
                                        {
                                            tempMeasures.Add("-");
                                        }
                        }
                        // Last objective: template 7 or 8 by alternation; the others use 5 and 6.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, objective.Code, tempMeasures, templateContentRowHasValue);
                                templateContentHeaderRowO.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, objective.Code, tempMeasures, templateContentRowHasNoValue);
                                templateContentHeaderRowO.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, objective.Code, tempMeasures, templateContentHeaderRowM);
                                templateContentHeaderRowO.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, objective.Code, tempMeasures, templateContentRowEmpty);
                                templateContentHeaderRowO.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }
                    currRow += 2;
                }

                // One column step per measure from B, e.g. four measures give the merge B2:F2.
                string columnName = "B";
                for (var i = 0; i < measures.Count; i++)
                {
                    columnName = GetNextColumnID(columnName);
                }
                MergeTwoCells(worksheetPart.Worksheet, "B2", (columnName + "2").ToString());

                sheetData.RemoveChild(templateContentHeaderRowO);
                sheetData.RemoveChild(templateContentHeaderRowM);
                sheetData.RemoveChild(templateContentRowEmpty);
                sheetData.RemoveChild(templateContentRowHasNoValue);
                sheetData.RemoveChild(templateContentRowHasValue);
            }
        }

        /// <summary>
        /// Risks-by-measures matrix on "M-RxM": a header of measure codes from C on, then per risk
        /// a row whose values come from the risk's own MeasuresCoverage lists. The levels are tried
        /// 16, 12, 9, 8, 6, 4, 3, 2, 1, the first list holding the measure's Id giving the value
        /// and no list giving "-". B2 is merged over the matrix width at the end.
        /// </summary>
        public static void FillSheetMRM(List<cRisk> risks, List<cObjective> measures)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(openxmlfile, true))
            {
                // Get the workbook part.
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;

                WorksheetPart worksheetPart = GetWorkSheetPart(workbookPart, "M-RxM");
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                Row templateContentHeaderRowR = GetContentRow(sheetData, 4);
                Row templateContentHeaderRowM = GetContentRow(sheetData, 5);
                Row templateContentRowEmpty = GetContentRow(sheetData, 6);
                Row templateContentRowHasValue = GetContentRow(sheetData, 7);
                Row templateContentRowHasNoValue = GetContentRow(sheetData, 8);

                Int32 currRow = 4;
                int count = 0;
                bool switchWidth;
                Row myRow;
                if (measures.Count > 0)
                {
                    List<string> tempMeasures = new List<string>();
                    foreach (cObjective measure in measures)
                    {
                        tempMeasures.Add(measure.Code);
                    }
                    // The literal "Ris\\Mes" is the text Ris\Mes.
                    myRow = CreateRowSheetM(currRow, "Ris\\Mes", tempMeasures, templateContentHeaderRowR);
                    templateContentHeaderRowR.InsertBeforeSelf(myRow);
                    currRow++;
                }

                if (risks.Count > 0)
                {
                    count = risks.Count;
                    switchWidth = true;
                    foreach (cRisk risk in risks)
                    {
                        // One entry per measure in header order.
                        List<string> tempMeasures = new List<string>();
                        foreach (cObjective measure in measures)
                        {
                            // Highest first: a measure in both Level9 and Level3 of the risk shows
                            // "9".
                            if (risk.MeasuresCoverage.Level16.Contains(measure.Id))
                            {
                                tempMeasures.Add("16");
                            }
                            else
                                if (risk.MeasuresCoverage.Level12.Contains(measure.Id))
                                {
                                    tempMeasures.Add("12");
                                }
                                else
                                    if (risk.MeasuresCoverage.Level9.Contains(measure.Id))
                                    {
                                        tempMeasures.Add("9");
                                    }
                                    else
                                        if (risk.MeasuresCoverage.Level8.Contains(measure.Id))
                                        {
                                            tempMeasures.Add("8");
                                        }
                                        else
                                            if (risk.MeasuresCoverage.Level6.Contains(measure.Id))
                                            {
                                                tempMeasures.Add("6");
                                            }
                                            else
                                                if (risk.MeasuresCoverage.Level4.Contains(measure.Id))
                                                {
                                                    tempMeasures.Add("4");
                                                }
                                                else
                                                    if (risk.MeasuresCoverage.Level3.Contains(measure.Id))
                                                    {
                                                        tempMeasures.Add("3");
                                                    }
                                                    else
                                                        if (risk.MeasuresCoverage.Level2.Contains(measure.Id))
                                                        {
                                                            tempMeasures.Add("2");
                                                        }
                                                        else
                                                            if (risk.MeasuresCoverage.Level1.Contains(measure.Id))
                                                            {
                                                                tempMeasures.Add("1");
                                                            }
                                                            else
                                                            {
                                                                tempMeasures.Add("-");
                                                            }
                        }

                        // Last risk: template 7 or 8 by alternation; the others use 5 and 6.
                        if (count == 1)
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempMeasures, templateContentRowHasValue);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempMeasures, templateContentRowHasNoValue);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        else
                        {
                            if (switchWidth)
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempMeasures, templateContentHeaderRowM);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = false;
                            }
                            else
                            {
                                myRow = CreateRowSheetM(currRow, risk.Code, tempMeasures, templateContentRowEmpty);
                                templateContentHeaderRowR.InsertBeforeSelf(myRow);
                                switchWidth = true;
                            }
                        }
                        count--;
                        currRow++;
                    }

                    currRow += 2;
                }

                // Column width follows the number of measures, as in FillSheetMOM.
                string columnName = "B";
                for (var i = 0; i < measures.Count; i++)
                {
                    columnName = GetNextColumnID(columnName);
                }
                MergeTwoCells(worksheetPart.Worksheet, "B2", (columnName + "2").ToString());

                sheetData.RemoveChild(templateContentHeaderRowM);
                sheetData.RemoveChild(templateContentHeaderRowR);
                sheetData.RemoveChild(templateContentRowEmpty);
                sheetData.RemoveChild(templateContentRowHasNoValue);
                sheetData.RemoveChild(templateContentRowHasValue);
            }
        }
        #endregion

        #region Public Methods : Remove
        /// <summary>
        /// Removes the home sheet, "Home" under en-US and "Accueil" otherwise, and returns whether
        /// it was found and removed.
        /// </summary>
        public static bool RemoveHomeSheets()
        {
            bool result = true;
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Home"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("Accueil"))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the sheets written by FillSheetCtx, FillSheetEE, FillSheetEnt and FillSheetMEEE,
        /// under the culture's names. Each removal is tried even after an earlier one failed, and
        /// the result is true only when all four succeeded. Every RemoveSheet call opens and saves
        /// the file once.
        /// </summary>
        public static bool RemoveE1Sheets()
        {
            bool result = true;
            if (!RemoveSheet("Ctx"))
            {
                result = false;
            }
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Assets"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("EE"))
                {
                    result = false;
                }
            }

            if (!RemoveSheet("Ent"))
            {
                result = false;
            }

            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("M-AxE"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("M-EExE"))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the two security-need sheets written by FillSheetBes and FillSheetBesS, "Nee"
        /// and "NeeS" under en-US, "Bes" and "BesS" otherwise; true only when both were removed.
        /// </summary>
        public static bool RemoveE2Sheets()
        {
            bool result = true;
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Nee"))
                {
                    result = false;
                }
                if (!RemoveSheet("NeeS"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("Bes"))
                {
                    result = false;
                }
                if (!RemoveSheet("BesS"))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes "Vul" and the threat sheet, "Thr" under en-US and "Men" otherwise; true only
        /// when both were removed.
        /// </summary>
        public static bool RemoveE3Sheets()
        {
            bool result = true;
            if (!RemoveSheet("Vul"))
            {
                result = false;
            }
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Thr"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("Men"))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes "Ris", "Obj" and "M-RxO", whose names do not depend on the culture; each is
        /// tried, and true means all three went.
        /// </summary>
        public static bool RemoveE4Sheets()
        {
            bool result = true;
            if (!RemoveSheet("Ris"))
            {
                result = false;
            }
            if (!RemoveSheet("Obj"))
            {
                result = false;
            }
            if (!RemoveSheet("M-RxO"))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Removes the measures sheet, "Mea" under en-US and "Mes" otherwise, plus "M-OxM" and
        /// "M-RxM"; true only when all three were removed.
        /// </summary>
        public static bool RemoveE5Sheets()
        {
            bool result = true;
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Mea"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("Mes"))
                {
                    result = false;
                }
            }
            if (!RemoveSheet("M-OxM"))
            {
                result = false;
            }
            if (!RemoveSheet("M-RxM"))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Removes "Ctx", the culture's security-need, threat and measures sheets, and "Obj",
        /// "M-RxO", "M-OxM" and "M-RxM"; sheets such as "Ent", "Vul", "Ris" and "NeeS" or "BesS"
        /// stay. Each removal is tried regardless, and true means every one succeeded.
        /// </summary>
        public static bool RemoveEXLightSheets()
        {
            bool result = true;
            if (!RemoveSheet("Ctx"))
            {
                result = false;
            }
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                if (!RemoveSheet("Nee"))
                {
                    result = false;
                }

                if (!RemoveSheet("Thr"))
                {
                    result = false;
                }

                if (!RemoveSheet("Mea"))
                {
                    result = false;
                }
            }
            else
            {
                if (!RemoveSheet("Bes"))
                {
                    result = false;
                }

                if (!RemoveSheet("Men"))
                {
                    result = false;
                }

                if (!RemoveSheet("Mes"))
                {
                    result = false;
                }
            }
            
            // These four sheets carry the same names in both cultures.
            if (!RemoveSheet("Obj"))
            {
                result = false;
            }

            if (!RemoveSheet("M-RxO"))
            {
                result = false;
            }
            if (!RemoveSheet("M-OxM"))
            {
                result = false;
            }
            if (!RemoveSheet("M-RxM"))
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region Public Methods : Load and Save
        /// <summary>
        /// Gets or sets the workbook path shared by all methods; set it before any Fill or Remove
        /// call, and set it again to work on another file.
        /// </summary>
        public static string OpenXmlFile
        {
            set
            {
                openxmlfile = value;
            }
            get
            {
                return openxmlfile;
            }
        }
        #endregion
    }
        
}
