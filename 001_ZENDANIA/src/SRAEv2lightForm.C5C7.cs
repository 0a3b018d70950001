using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using LibE2;
using LibE2.DAO;
using LibE2.OpenXml;
using LibCore;

namespace ZENDANIA
{
  public partial class SRAEv2lightForm : System.Windows.Forms.Form
  {
    #region C5Methods
    
    void Ebiosv2C5RiskGrid_SelectionChanged(object sender, EventArgs e)
    {
      if (Ebiosv2C5RiskGrid.SelectedCells.Count > 0)
      {
        int iLine, iColumn;
        
        // Rows 0 to 4 map to levels 4 down to 0, so a cell at row 1, column 3 gives line 3 and
        // column 2. Row 5 gives -1 by the same formula, and row 6 is forced to -1 here, so both
        // bottom rows pass -1.
        if (Ebiosv2C5RiskGrid.SelectedCells[0].RowIndex == 6)
          iLine = -1;
        else
          iLine = 4 - Ebiosv2C5RiskGrid.SelectedCells[0].RowIndex;
        // Column 0 passes -1 and every other column is shifted down by one, so column 1 becomes 0.
        if (Ebiosv2C5RiskGrid.SelectedCells[0].ColumnIndex == 0)
          iColumn = -1;
        else
          iColumn = Ebiosv2C5RiskGrid.SelectedCells[0].ColumnIndex - 1;

        Ev2C5FillRisks(iLine, iColumn);
      }
    }
    
    void Ebiosv2C5Risks_DoubleClick(object sender, EventArgs e)
    {
      // With no risks the dialog is never opened and only a warning is shown.
      if (RAEbiosv2.Risks.Count == 0)
        System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5WarningVulnText"),
                                             lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                                             System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Warning);
      else
      {
        FormEv2LightC5Risk FormRisks;

        // Only a single selection opens an existing risk. No selection or several selected items
        // both open an empty dialog.
        if (Ebiosv2C5Risks.SelectedItems.Count == 1)
          // Open the selected risk, or a new one otherwise.
          FormRisks = new FormEv2LightC5Risk(this,Ebiosv2C5Risks.SelectedItem.ToString());
        else
          FormRisks = new FormEv2LightC5Risk(this);
        
        FormRisks.ShowDialog();
        // The dialog may have added or changed risks, so the list is sorted again before it is
        // shown.
        RAEbiosv2.Risks.Sort(new CompareRisks());
        // Selecting row 5, column 0 clears the grid's filter, and the risk list is refilled after
        // the dialog has closed: no SelectionChanged comes when that cell is already selected,
        // nor under Mono.
        Ebiosv2C5RiskGrid.Rows[5].Cells[0].Selected = true;
        Ev2C5FillRisks();
      }
    }
    
    void Ebiosv2C5RiskButton_Click(object sender, EventArgs e)
    {
      if (RAEbiosv2.Risks.Count == 0)
        System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C5WarningVulnText"),
                                             lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle"),
                                             System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Warning);
      else
      {
        FormEv2LightC5Risk FormRisks = new FormEv2LightC5Risk(this);
        FormRisks.ShowDialog();
        // The list is re-sorted after the dialog for the same reason as on double-click.
        RAEbiosv2.Risks.Sort(new CompareRisks());
        // This reselection clears the grid's filter, and the risk list is refilled.
        Ebiosv2C5RiskGrid.Rows[5].Cells[0].Selected = true;
        Ev2C5FillRisks();
      }
    }

    // Fill in the different objects in C5.
    void Ev2C5ObjectsFill()
    {
      // Risks are updated first so that the grid and the list below are built from current values.
      RAEbiosv2.UpdateRisks();
      Ev2c5FillDataGrid();
      Ev2C5FillRisks();
    }

    // Save the different objects in C5.
    void Ev2C5ObjectsSave()
    {
      // Nothing here.
    }

    #endregion

    #region C7Methods
    // Fill in the different objects in C7.
    void Ev2c7FillComboExcel()
    {
      // The default is read before the combo is cleared. An empty default falls back to the first
      // template in the list.
      string sDefault = XmlConfigFile.GetDefaultTemplateE2Excel();

      // Empty the ComboBoxes.
      Ebiosv2C7Excel.Items.Clear();

      // Read the templates for a report in Excel, and fill in the combo box.
      List<string> list = TemplateFiles.GetTemplates("Excel");
      // With no Excel templates the combo stays empty and disabled, so SelectedItem is null and
      // the export shows an error instead.
      if (list.Count > 0)
      {
        Ebiosv2C7Excel.Enabled = true;
        Ebiosv2C7LabelGBExcel.Enabled = true;
        foreach(string item in list)
        {
          Ebiosv2C7Excel.Items.Add(item);
        }
        if (string.IsNullOrEmpty(sDefault))
          Ebiosv2C7Excel.SelectedIndex = 0;
        else
          Ebiosv2C7Excel.SelectedItem = sDefault;
      }
      else
      {
        Ebiosv2C7Excel.Enabled = false;
        Ebiosv2C7LabelGBExcel.Enabled = false;
      }
    }

    void Ebiosv2C7ExcelE1_MouseHover(object sender, EventArgs e)
    {
      Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE1");
    }
    
    void Ebiosv2C7ExcelE2_MouseHover(object sender, EventArgs e)
    {
      Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE2");
    }
    
    void Ebiosv2C7ExcelE3_MouseHover(object sender, EventArgs e)
    {
      Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE3");
    }
    
    void Ebiosv2C7ExcelE4_MouseHover(object sender, EventArgs e)
    {
      Ebiosv2C7ExcelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7MouseE4");
    }

    void Ebiosv2C7ExcelEX_MouseLeave(object sender, EventArgs e)
    {
      Ebiosv2C7ExcelDesc.Text = "";
    }

    void Ebiosv2C7BrowseTemplates_Click(object sender, EventArgs e)
    {
      // The template folder opens in the desktop's file browser.
      Program.OpenWithDesktop(TemplateFiles.GetFolder());
    }
    
    void Ebiosv2C7ExcelExport_Click(object sender, EventArgs e)
    {
      try
      {
        // A null selection means there is no template to copy, so nothing is written.
        if(Ebiosv2C7Excel.SelectedItem != null)
        {
          // At least one section must be ticked, otherwise the report would hold only the intro
          // and core properties.
          if ((!Ebiosv2C7ExcelE1.Checked) &&
              (!Ebiosv2C7ExcelE2.Checked) &&
              (!Ebiosv2C7ExcelE3.Checked) &&
              (!Ebiosv2C7ExcelE4.Checked))
          {
            System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7WarningText"),
                                                 lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7WarningTitle"),
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Warning);
          }
          else
          {
            // Select the target file.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7DialogFilterExcel");
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(SRAFile);
            // The year is padded to four digits and the month and day to two, giving a name such
            // as "20xx0105 - Study.xlsx" that sorts by date.
            saveFileDialog.FileName = string.Format("{1}{2}{3} - {0}.xlsx",
                                                    Path.GetFileNameWithoutExtension(SRAFile),
                                                    DateTime.Now.Year.ToString("0000"),
                                                    DateTime.Now.Month.ToString("00"),
                                                    DateTime.Now.Day.ToString("00"));

            if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
              Cursor.Current = Cursors.WaitCursor;
              
              // 1. Copy the template at the selected place.
              File.Copy(string.Format("{0}\\{1}",
                                      TemplateFiles.GetFolder(),
                                      Ebiosv2C7Excel.SelectedItem.ToString()), saveFileDialog.FileName, true);
              // Set it as the template to be exported.
              ExportToExcel.OpenXmlFile = saveFileDialog.FileName;

              // Fill in all the fixed fields.
              ExportToExcel.FillCoreProperty(RAEbiosv2.RASettings.Author,
                                             RAEbiosv2.RASettings.Title);
              // ContextDescription must hold at least two entries, or indexing throws and the
              // export stops in the catch below.
              ExportToExcel.FillSheetIntro(RAEbiosv2.RASettings.Title,
                                           RAEbiosv2.RASettings.Description,
                                           RAEbiosv2.ContextDescription[0],
                                           RAEbiosv2.ContextDescription[1],
                                           RAEbiosv2.RASettings.Author,
                                           "1.00",
                                           DateTime.Today.ToLongDateString(),
                                           string.Format("EBIOS v2 ({0})", lg_ResourceManager.GetString("ZENDANIA_SRAEv2lightForm_LightCode")));
              if (Ebiosv2C7ExcelE1.Checked)
              {
                // 2. Write in the EE sheet.
                ExportToExcel.FillSheetEE(RAEbiosv2.Assets);
                // 3. Write in the Ent sheet.
                ExportToExcel.FillSheetEnt(RAEbiosv2.Entities);
                // 4. Write in the MEEE sheet.
                ExportToExcel.FillSheetMEEE(RAEbiosv2.Assets, RAEbiosv2.Entities);
              }
              if (Ebiosv2C7ExcelE2.Checked)
              {
                // 5. Write in the Bes sheet.
                ExportToExcel.FillSheetBes(RAEbiosv2.Assets, RAEbiosv2.ContextImpacts);
                // 6. Write in the BesS sheet.
                ExportToExcel.FillSheetBesS(RAEbiosv2.Assets);
              }
              if (Ebiosv2C7ExcelE3.Checked)
              {
                // 7. Write in the Vul sheet.
                ExportToExcel.FillSheetVul(RAEbiosv2.ThreatAttackMethods, RAEbiosv2.ThreatVulnerabilities, RAEbiosv2.Entities);
                // 8. Write in the Men sheet.
                ExportToExcel.FillSheetMen(RAEbiosv2.ThreatAttackMethods, RAEbiosv2.ThreatVulnerabilities, RAEbiosv2.Threats);
              }
              if (Ebiosv2C7ExcelE4.Checked)
              {
                // 9. Write in the Ris sheet.
                ExportToExcel.FillSheetRis(RAEbiosv2.Risks);
                // 10. Write in the Obj sheet.
                ExportToExcel.FillSheetObj(RAEbiosv2.Objectives);
                // 11. Write in the MRO sheet.
                ExportToExcel.FillSheetMRO(RAEbiosv2.Risks, RAEbiosv2.Objectives);
              }
              // Finally, remove extra sheets.
              ExportToExcel.RemoveEXLightSheets();
              ExportToExcel.RemoveHomeSheets();
              Cursor.Current = Cursors.Default;

              // Ask if we want to open the report (by default this should be the yes option).
              DialogResult dlResult = System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7QuestionText"),
                                 lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7QuestionTitle"),
                                 System.Windows.Forms.MessageBoxButtons.YesNo,
                                 System.Windows.Forms.MessageBoxIcon.Question);
              if (dlResult == DialogResult.Yes)
              {
                // The file is opened with its associated application through the desktop.
                Program.OpenWithDesktop(saveFileDialog.FileName);
              }
            }
          }
        }
        else
          System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ErrorText"),
                                               lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7ErrorTitle"),
                                               System.Windows.Forms.MessageBoxButtons.OK,
                                               System.Windows.Forms.MessageBoxIcon.Warning);
      }
      catch(Exception ex)
      {
        // Any failure during copy or fill is reported by its message only. The partly written file
        // stays at the chosen path.
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }
    }
    
    // Fill in the different objects in C7.
    void Ev2C7ObjectsFill()
    {
      Ev2c7FillComboExcel();
    }

    // Save the different objects in C7.
    void Ev2C7ObjectsSave()
    {
      // Nothing here.
    }
    #endregion

    #region EbiosMethods

    /// <summary>
    /// Opening a tab saves every other tab and then fills only the tab being opened, so the data
    /// shown is rebuilt on each switch.
    /// </summary>
    void Ebiosv2Controls_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (Ebiosv2Controls.SelectedIndex)
      {
        // Introduction page.
        case 0 :
          // The introduction tab saves through SaveEbiosv2 and fills nothing.
          SaveEbiosv2();
          break;
        // Essential assets.
        case 1 :
          // Save previous data.
          Ev2C1ObjectsSave();
          Ev2C2ObjectsSave();
          Ev2C4ObjectsSave();
          Ev2C5ObjectsSave();
          Ev2C7ObjectsSave();
          // Fill in new data.
          Ev2C3ObjectsFill();
          break;
        // Supporting assets.
        case 2 :
          // Save previous data.
          Ev2C1ObjectsSave();
          Ev2C2ObjectsSave();
          Ev2C3ObjectsSave();
          Ev2C5ObjectsSave();
          Ev2C7ObjectsSave();
          // Fill in new data.
          Ev2C4ObjectsFill();
          break;
        // Existence of measures.
        case 3 :
          // Save previous data.
          Ev2C1ObjectsSave();
          Ev2C2ObjectsSave();
          Ev2C3ObjectsSave();
          Ev2C4ObjectsSave();
          Ev2C7ObjectsSave();
          // Fill in new data.
          Ev2C5ObjectsFill();
          break;
        // Export.
        case 4 :
          // Save previous data.
          Ev2C1ObjectsSave();
          Ev2C2ObjectsSave();
          Ev2C3ObjectsSave();
          Ev2C4ObjectsSave();
          Ev2C5ObjectsSave();
          // Fill in new data.
          Ev2C7ObjectsFill();
          break;
        default :
          break;
      }
    }
	#endregion
  }
}
