/*
 * Drives steps 3 to 5 of the study form: the security-needs scale with its impacts and per-asset
 * needs, the attack methods with the opportunity scale and the vulnerability, threat and risk
 * dialogs, and the risk grid with the objective scale. All of it reads or writes the study object
 * RAEbiosv2, with library data from ScalesEbiosv2 and AMEbiosv2. Each step's Fill method copies
 * the study into the controls, and its Save method rebuilds study objects from the controls. Most
 * buttons and double-clicks save before opening a modal dialog that gets this form, and several
 * refill their controls once it closes. Every level grid holds five rows, row n for level n, with
 * the enabled flag in cell 0 and the description in cell 2.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Security.Principal;
using System.Text;

using LibCore;
using LibE2.DAO;

namespace ZENDANIA
{
    public partial class SRAEv2Form : Form
    {

        #region CStudy 3 - Security needs

        /// <summary>
        /// Copies a needs scale into the step's controls, one block for each of the criteria D, I,
        /// C and T: the enabled checkbox, three description boxes and a five-row level grid. Only
        /// cells 0 and 2 of each row are written, so cell 1 keeps whatever it holds. Each level
        /// grid must already have five rows, and the scale and its four criteria must not be null.
        /// Setting Checked raises CheckedChanged only when the value changes, which is why the list
        /// handler runs the panel handlers itself afterwards.
        /// </summary>
        private void Ev2c3FillScale( cScaleNeeds scale )
        {

            // Four criteria
            Ebiosv2C3ScaleCriterionDEnable.Checked = scale.CriterionD.Enabled;
            Ebiosv2C3ScaleCriterionDDescAsset.Text = scale.CriterionD.DescriptionAsset;
            Ebiosv2C3ScaleCriterionDDescFunc.Text = scale.CriterionD.DescriptionFunction;
            Ebiosv2C3ScaleCriterionDDescInfo.Text = scale.CriterionD.DescriptionInformation;

            // Row n takes level n. For example, Level3 goes to Rows[3], with its enabled flag in
            // cell 0 and its description in cell 2. Ev2c3SaveScale reads the rows back with the
            // same layout.
            DataGridViewRow dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[0];
            dgvrow.Cells[0].Value = scale.CriterionD.Levels.Level0.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionD.Levels.Level0.Description;
            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[1];
            dgvrow.Cells[0].Value = scale.CriterionD.Levels.Level1.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionD.Levels.Level1.Description;
            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[2];
            dgvrow.Cells[0].Value = scale.CriterionD.Levels.Level2.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionD.Levels.Level2.Description;
            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[3];
            dgvrow.Cells[0].Value = scale.CriterionD.Levels.Level3.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionD.Levels.Level3.Description;
            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[4];
            dgvrow.Cells[0].Value = scale.CriterionD.Levels.Level4.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionD.Levels.Level4.Description;

            Ebiosv2C3ScaleCriterionIEnable.Checked = scale.CriterionI.Enabled;
            Ebiosv2C3ScaleCriterionIDescAsset.Text = scale.CriterionI.DescriptionAsset;
            Ebiosv2C3ScaleCriterionIDescFunc.Text = scale.CriterionI.DescriptionFunction;
            Ebiosv2C3ScaleCriterionIDescInfo.Text = scale.CriterionI.DescriptionInformation;
            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[0];
            dgvrow.Cells[0].Value = scale.CriterionI.Levels.Level0.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionI.Levels.Level0.Description;
            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[1];
            dgvrow.Cells[0].Value = scale.CriterionI.Levels.Level1.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionI.Levels.Level1.Description;
            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[2];
            dgvrow.Cells[0].Value = scale.CriterionI.Levels.Level2.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionI.Levels.Level2.Description;
            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[3];
            dgvrow.Cells[0].Value = scale.CriterionI.Levels.Level3.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionI.Levels.Level3.Description;
            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[4];
            dgvrow.Cells[0].Value = scale.CriterionI.Levels.Level4.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionI.Levels.Level4.Description;

            Ebiosv2C3ScaleCriterionCEnable.Checked = scale.CriterionC.Enabled;
            Ebiosv2C3ScaleCriterionCDescAsset.Text = scale.CriterionC.DescriptionAsset;
            Ebiosv2C3ScaleCriterionCDescFunc.Text = scale.CriterionC.DescriptionFunction;
            Ebiosv2C3ScaleCriterionCDescInfo.Text = scale.CriterionC.DescriptionInformation;
            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[0];
            dgvrow.Cells[0].Value = scale.CriterionC.Levels.Level0.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionC.Levels.Level0.Description;
            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[1];
            dgvrow.Cells[0].Value = scale.CriterionC.Levels.Level1.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionC.Levels.Level1.Description;
            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[2];
            dgvrow.Cells[0].Value = scale.CriterionC.Levels.Level2.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionC.Levels.Level2.Description;
            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[3];
            dgvrow.Cells[0].Value = scale.CriterionC.Levels.Level3.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionC.Levels.Level3.Description;
            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[4];
            dgvrow.Cells[0].Value = scale.CriterionC.Levels.Level4.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionC.Levels.Level4.Description;

            Ebiosv2C3ScaleCriterionTEnable.Checked = scale.CriterionT.Enabled;
            Ebiosv2C3ScaleCriterionTDescAsset.Text = scale.CriterionT.DescriptionAsset;
            Ebiosv2C3ScaleCriterionTDescFunc.Text = scale.CriterionT.DescriptionFunction;
            Ebiosv2C3ScaleCriterionTDescInfo.Text = scale.CriterionT.DescriptionInformation;
            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[0];
            dgvrow.Cells[0].Value = scale.CriterionT.Levels.Level0.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionT.Levels.Level0.Description;
            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[1];
            dgvrow.Cells[0].Value = scale.CriterionT.Levels.Level1.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionT.Levels.Level1.Description;
            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[2];
            dgvrow.Cells[0].Value = scale.CriterionT.Levels.Level2.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionT.Levels.Level2.Description;
            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[3];
            dgvrow.Cells[0].Value = scale.CriterionT.Levels.Level3.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionT.Levels.Level3.Description;
            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[4];
            dgvrow.Cells[0].Value = scale.CriterionT.Levels.Level4.Enabled;
            dgvrow.Cells[2].Value = scale.CriterionT.Levels.Level4.Description;

         }

        /// <summary>
        /// Rebuilds the impact list from the study's context impacts, one "[Code] Name" line each.
        /// The double-click handler passes this text to the impact dialog to name the selected
        /// impact.
        /// </summary>
        private void Ev2C3FillImpacts( )
        {

            // Clearing first keeps repeat calls, such as the refill after the impact dialog
            // closes, from listing an impact twice.
            Ebiosv2C3Impacts.Items.Clear( );


            foreach ( cCoreR2 thisImpact in RAEbiosv2.ContextImpacts )
            {

                Ebiosv2C3Impacts.Items.Add( string.Format( "[{0}] {1}", thisImpact.Code, thisImpact.Name ) );

            }

            // Turning Sorted on orders the lines by text, so by code first, since each line starts
            // with the bracketed code.
            Ebiosv2C3Impacts.Sorted = true;

        }

        /// <summary>
        /// Rebuilds the needs grid with one row per study asset: the name in cell 0, then the need
        /// for D, I, C and T in cells 1 to 4, each tinted with the colour of its level.
        /// </summary>
        private void Ev2C3FillAssets( )
        {

            // Column visibility follows the criterion checkboxes, so the scale controls must be
            // set before this runs. A disabled criterion still has its value written into the row,
            // but its column is hidden.
            Ebiosv2C3Needs.Columns["CriterionD"].Visible = Ebiosv2C3ScaleCriterionDEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionI"].Visible = Ebiosv2C3ScaleCriterionIEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionC"].Visible = Ebiosv2C3ScaleCriterionCEnable.Checked;
            Ebiosv2C3Needs.Columns["CriterionT"].Visible = Ebiosv2C3ScaleCriterionTEnable.Checked;

            // Rows are cleared first, so each call shows every study asset once.
            Ebiosv2C3Needs.Rows.Clear( );
            DataGridViewRow dgvrow;
            // Sorting a new list orders the grid with CompareAssets and leaves the order of
            // RAEbiosv2.Assets itself unchanged.
            List<cAsset> listAssets = new List<cAsset>( RAEbiosv2.Assets );
            listAssets.Sort( new CompareAssets( ) );
            foreach ( cAsset thisAsset in listAssets )
            {

                dgvrow = new DataGridViewRow( );
                // CreateCells gives the row one cell per grid column, so the indexes 0 to 4 below
                // follow the grid's column order.
                dgvrow.CreateCells( Ebiosv2C3Needs as DataGridView );

                // Security need (Criterion D)
                dgvrow.Cells[0].Value = string.Format( "[{0}] {1}", thisAsset.Code, thisAsset.Name );
                dgvrow.Cells[1].Value = thisAsset.CriterionD.SecurityNeed.ToString( );
                // The selection colour gets the same value as the back colour, so a selected cell
                // still shows the colour of its level.
                dgvrow.Cells[1].Style.BackColor = dgvrow.Cells[1].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel( thisAsset.CriterionD.SecurityNeed, true );

                // Security need (Criterion I)
                dgvrow.Cells[2].Value = thisAsset.CriterionI.SecurityNeed.ToString( );
                dgvrow.Cells[2].Style.BackColor = dgvrow.Cells[2].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel( thisAsset.CriterionI.SecurityNeed, true );

                // Security need (Criterion C)
                dgvrow.Cells[3].Value = thisAsset.CriterionC.SecurityNeed.ToString( );
                dgvrow.Cells[3].Style.BackColor = dgvrow.Cells[3].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel( thisAsset.CriterionC.SecurityNeed, true );

                // Security need (Criterion T)
                dgvrow.Cells[4].Value = thisAsset.CriterionT.SecurityNeed.ToString( );
                dgvrow.Cells[4].Style.BackColor = dgvrow.Cells[4].Style.SelectionBackColor = MDIParentForm.GetColorFromLevel( thisAsset.CriterionT.SecurityNeed, true );

                // Cell 0 holds "[Code] Name". The needs dialog is opened with this cell of the
                // first selected cell's row, so this text format matters there.
                Ebiosv2C3Needs.Rows.Add( dgvrow );

            }

        }

        /// <summary>
        /// Rebuilds the study's needs scale from the four criterion blocks and their level grids,
        /// then refreshes the needs grid. Cell 0 of each level row must hold a value whose text
        /// parses as a boolean, such as "True" or "False". Convert.ToBoolean throws FormatException
        /// on any other text.
        /// </summary>
        private void Ev2c3SaveScale( )
        {

            cScaleNeeds Ev2C3CreatedScale = new cScaleNeeds( );

            DataGridViewRow dgvrow;
            // newCriterion and newLevel are reused for every criterion and every level. Each
            // criterion is passed to the cScaleCriterion constructor before the next block writes
            // new values into the buffer.
            cScaleCriterion newCriterion = new cScaleCriterion( );
            sLevel newLevel = new sLevel( );

            // Saves scale on RAEbiosv2 object
            Ev2C3CreatedScale.Id = 100;
            // The name is the localized current-scale text. The scale list handler compares its
            // entry with the same resource string to pick RAEbiosv2.ScaleSecurityNeeds rather than
            // a library scale.
            Ev2C3CreatedScale.Name = lg_ResourceManager.GetString( "Global_CurrentScale" );
            Ev2C3CreatedScale.Description = lg_ResourceManager.GetString( "Global_CurrentScale" );
            Ev2C3CreatedScale.DefaultScale = false;

            // Criterion D
            newCriterion.Enabled = Ebiosv2C3ScaleCriterionDEnable.Checked;
            newCriterion.DescriptionAsset = Ebiosv2C3ScaleCriterionDDescAsset.Text;
            newCriterion.DescriptionFunction = Ebiosv2C3ScaleCriterionDDescFunc.Text;
            newCriterion.DescriptionInformation = Ebiosv2C3ScaleCriterionDDescInfo.Text;

            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[0];
            // Row 0 of the D grid gives Level0. The same read is repeated for rows 1 to 4 and for
            // each criterion.
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            // An empty description cell becomes the localized unused-value label in brackets. For
            // example, an empty Rows[2].Cells[2] gives Level2 that bracketed label.
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            // Level n is read from row n, the same layout Ev2c3FillScale writes.
            newCriterion.Levels.Level0 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[1];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level1 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[2];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level2 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[3];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level3 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionDLevels.Rows[4];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level4 = newLevel;

            Ev2C3CreatedScale.CriterionD = new cScaleCriterion( newCriterion );

            // Criterion I
            newCriterion.Enabled = Ebiosv2C3ScaleCriterionIEnable.Checked;
            newCriterion.DescriptionAsset = Ebiosv2C3ScaleCriterionIDescAsset.Text;
            newCriterion.DescriptionFunction = Ebiosv2C3ScaleCriterionIDescFunc.Text;
            newCriterion.DescriptionInformation = Ebiosv2C3ScaleCriterionIDescInfo.Text;

            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[0];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level0 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[1];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level1 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[2];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level2 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[3];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level3 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionILevels.Rows[4];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level4 = newLevel;

            Ev2C3CreatedScale.CriterionI = new cScaleCriterion( newCriterion );

            // Criterion C
            newCriterion.Enabled = Ebiosv2C3ScaleCriterionCEnable.Checked;
            newCriterion.DescriptionAsset = Ebiosv2C3ScaleCriterionCDescAsset.Text;
            newCriterion.DescriptionFunction = Ebiosv2C3ScaleCriterionCDescFunc.Text;
            newCriterion.DescriptionInformation = Ebiosv2C3ScaleCriterionCDescInfo.Text;

            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[0];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level0 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[1];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level1 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[2];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level2 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[3];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level3 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionCLevels.Rows[4];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level4 = newLevel;

            Ev2C3CreatedScale.CriterionC = new cScaleCriterion( newCriterion );

            // Criterion T
            newCriterion.Enabled = Ebiosv2C3ScaleCriterionTEnable.Checked;
            newCriterion.DescriptionAsset = Ebiosv2C3ScaleCriterionTDescAsset.Text;
            newCriterion.DescriptionFunction = Ebiosv2C3ScaleCriterionTDescFunc.Text;
            newCriterion.DescriptionInformation = Ebiosv2C3ScaleCriterionTDescInfo.Text;

            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[0];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level0 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[1];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level1 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[2];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level2 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[3];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level3 = newLevel;

            dgvrow = Ebiosv2C3ScaleCriterionTLevels.Rows[4];
            newLevel.Enabled = Convert.ToBoolean( dgvrow.Cells[0].Value.ToString( ) );
            if ( dgvrow.Cells[2].Value == null )
            {
                newLevel.Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
            }
            else
            {
                newLevel.Description = dgvrow.Cells[2].Value.ToString( );
            }
            newCriterion.Levels.Level4 = newLevel;

            Ev2C3CreatedScale.CriterionT = new cScaleCriterion( newCriterion );

            // The study gets a new cScaleNeeds built from the local one, which replaces its
            // previous needs scale.
            RAEbiosv2.ScaleSecurityNeeds = new cScaleNeeds(Ev2C3CreatedScale);

            // Refilling the needs grid here applies the saved enabled flags to the column
            // visibility.
            Ev2C3FillAssets( );

        }

        /// <summary>
        /// Shows the D panel only while its criterion is enabled. The scale list handler also calls
        /// this directly, because filling a scale raises no CheckedChanged when the flag keeps its
        /// value.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionDEnable_CheckedChanged( object sender, EventArgs e )
        {

            if ( Ebiosv2C3ScaleCriterionDEnable.Checked == true )
            {
                Ebiosv2C3ScalePanelD.Visible = true;
            }
            else
            {
                Ebiosv2C3ScalePanelD.Visible = false;
            }

        }

        /// <summary>
        /// Same rule as the D handler, for the panel of criterion I.
        /// </summary>
        private void Ebiosv2C3ScaleCriterionIEnable_CheckedChanged( object sender, EventArgs e )
        {

            if ( Ebiosv2C3ScaleCriterionIEnable.Checked == true )
            {
                Ebiosv2C3ScalePanelI.Visible = true;
            }
            else
            {
                Ebiosv2C3ScalePanelI.Visible = false;
            }

        }

        /// <summary>
        /// Same rule, for the panel of criterion C.
        /// </summary>
        void Ebiosv2C3ScaleCriterionCEnable_CheckedChanged( object sender, EventArgs e )
        {

            if ( Ebiosv2C3ScaleCriterionCEnable.Checked == true )
            {
                Ebiosv2C3ScalePanelC.Visible = true;
            }
            else
            {
                Ebiosv2C3ScalePanelC.Visible = false;
            }

        }

        /// <summary>
        /// Same rule, for the panel of criterion T.
        /// </summary>
        void Ebiosv2C3ScaleCriterionTEnable_CheckedChanged( object sender, EventArgs e )
        {

            if ( Ebiosv2C3ScaleCriterionTEnable.Checked == true )
            {
                Ebiosv2C3ScalePanelT.Visible = true;
            }
            else
            {
                Ebiosv2C3ScalePanelT.Visible = false;
            }

        }

        /// <summary>
        /// Loads the scale chosen in the list into the controls, matches each criterion panel to
        /// its checkbox and redraws the needs grid. SelectedItem must be set when this runs.
        /// </summary>
        private void Ebiosv2C3ScalesList_SelectedIndexChanged( object sender, EventArgs e )
        {

            // Get the security needs scale selected
            string scalename = Ebiosv2C3ScalesList.SelectedItem.ToString();

            // If scale is "Current scale"
            if (string.Compare(scalename, lg_ResourceManager.GetString("Global_CurrentScale"))==0)
            {
                // The current-scale entry stands for the study's own scale, which is taken from
                // the study and not looked up in the library.
                Ev2c3FillScale(RAEbiosv2.ScaleSecurityNeeds);
            }
            else
            {

                // Gets the scale, depending if it's the default scale, which has a different displaying
                if ( scalename.EndsWith( string.Format( " [{0}]", lg_ResourceManager.GetString( "Global_Default" ) ) ) )
                {
                	// Default library entries carry a space and the bracketed default label.
                	// Cutting the text at the first occurrence of that suffix gives back the scale
                	// name. For example, "Base [Default]" becomes "Base" when the label is
                	// "Default".
                	scalename = scalename.Substring( 0, scalename.IndexOf( string.Format( " [{0}]", lg_ResourceManager.GetString( "Global_Default" ) ) ) );

                }
                // List.Find returns the first library scale whose name matches exactly, or null
                // when none does, and Ev2c3FillScale needs a scale.
                Ev2c3FillScale(ScalesEbiosv2.ScalesNeeds.Find(searchscale => searchscale.Name == scalename));

            }

            // These calls bring the four panels in line with the checkboxes just set, passing the
            // list's sender and arguments along.
            Ebiosv2C3ScaleCriterionDEnable_CheckedChanged( sender, e );
            Ebiosv2C3ScaleCriterionIEnable_CheckedChanged( sender, e );
            Ebiosv2C3ScaleCriterionCEnable_CheckedChanged( sender, e );
            Ebiosv2C3ScaleCriterionTEnable_CheckedChanged( sender, e );

            // The grid is rebuilt last, after the checkboxes are set, because its column
            // visibility reads them.
            Ev2C3FillAssets( );

        }

        /// <summary>
        /// Saves the scale, opens the impact dialog, then refills the impact list.
        /// </summary>
        private void Ebiosv2C3Impacts_DoubleClick( object sender, EventArgs e )
        {

            // The needs scale is written to the study before the modal dialog opens with this form
            // as its owner.
            Ev2c3SaveScale( );

            FormEv2C2CoreR2 frmEv2C3tmpDoc;

            // When exactly one impact is selected, its "[Code] Name" text names the impact for the
            // dialog. With no selection, or several, the dialog opens without one.
            if ( Ebiosv2C3Impacts.SelectedItems.Count == 1 )
            {
                frmEv2C3tmpDoc = new FormEv2C2CoreR2( this, "impacts", Ebiosv2C3Impacts.SelectedItem.ToString( ) );

            }
            else
            {
                frmEv2C3tmpDoc = new FormEv2C2CoreR2( this, "impacts" );

            }

            // ShowDialog blocks until the dialog closes, so the refill below runs only afterwards.
            frmEv2C3tmpDoc.ShowDialog( );

            // Refilling after the dialog closes shows the study's impacts as they now stand.
            Ev2C3FillImpacts( );

        }

        private void Ebiosv2C3ImpButton_Click( object sender, EventArgs e )
        {

            // Same sequence as the double-click, except that the impact dialog always opens with
            // no impact named.
            Ev2c3SaveScale( );

            FormEv2C2CoreR2 frmEv2C3tmpDoc;

            frmEv2C3tmpDoc = new FormEv2C2CoreR2( this, "impacts" );

            frmEv2C3tmpDoc.ShowDialog( );

            Ev2C3FillImpacts( );

        }

        /// <summary>
        /// Opens the security needs dialog for the asset of the first selected cell's row.
        /// </summary>
        private void Ebiosv2C3Needs_DoubleClick( object sender, EventArgs e )
        {

            // With no assets there is nothing to set a need for, so a warning is shown and no
            // dialog opens.
            if ( this.RAEbiosv2.Assets.Count == 0 )
            {

              // The text and title come from the resource manager, so they follow the current UI
              // language.
              MessageBox.Show(lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );

            }
            else
            {

                FormEv2C3SecurityNeeds frmEv2C3;

                // Having no impacts only warns. Answering Yes continues to the dialog, and No
                // leaves the step as it is.
                if ( this.RAEbiosv2.ContextImpacts.Count == 0 )
                {
                    DialogResult result1;

                    // The warning text takes Environment.NewLine as its {0} argument, so the line
                    // break in the resource string follows the platform.
                    result1 = MessageBox.Show(string.Format(lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C3WarningImpText" ), Environment.NewLine), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning );

                    if ( result1 == DialogResult.Yes )
                    {
                        // At least one cell must be selected. The name cell of its row is passed on
                        // as the asset reference.
                        string AssetNeed = Ebiosv2C3Needs.SelectedCells[0].OwningRow.Cells[0].Value.ToString( );

                        // Saving comes after the asset text is read, because Ev2c3SaveScale
                        // rebuilds the needs grid and the old selection goes with the cleared
                        // rows.
                        Ev2c3SaveScale( );

                        // The dialog gets this form and the "[Code] Name" text of the asset row.
                        frmEv2C3 = new FormEv2C3SecurityNeeds( this, AssetNeed );

                        frmEv2C3.ShowDialog( );

                        // The grid is refilled so it shows the assets' needs as they stand once
                        // the dialog closes.
                        Ev2C3FillAssets( );
                    }
                }
                else
                {

                    // Same sequence as the Yes branch: read the asset, save, open the dialog, then
                    // refill the grid. At least one needs cell must be selected here too.
                    string AssetNeed = Ebiosv2C3Needs.SelectedCells[0].OwningRow.Cells[0].Value.ToString( );

                    Ev2c3SaveScale( );

                    frmEv2C3 = new FormEv2C3SecurityNeeds( this, AssetNeed );

                    frmEv2C3.ShowDialog( );

                    Ev2C3FillAssets( );

                }

            }

        }

        /// <summary>
        /// Works like the needs double-click, but opens the needs dialog without naming an asset,
        /// so no grid selection is needed.
        /// </summary>
        private void Ebiosv2C3NeedButton_Click( object sender, EventArgs e )
        {

            if ( this.RAEbiosv2.Assets.Count == 0 )
            {

                MessageBox.Show(lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningMatAssText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );

            }
            else
            {

                FormEv2C3SecurityNeeds frmEv2C3;

                // With no impacts, the same Yes/No warning decides whether the dialog opens.
                if ( this.RAEbiosv2.ContextImpacts.Count == 0 )
                {

                    DialogResult result1;

                    result1 = MessageBox.Show(string.Format(lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C3WarningImpText" ), Environment.NewLine), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning );

                    if ( result1 == DialogResult.Yes )
                    {
                        Ev2c3SaveScale( );

                        // This constructor takes no asset text.
                        frmEv2C3 = new FormEv2C3SecurityNeeds( this );

                        frmEv2C3.ShowDialog( );

                        Ev2C3FillAssets( );
                    }
                }
                else
                {

                    // Same save, dialog and refill sequence as the Yes branch above.
                    Ev2c3SaveScale( );

                    frmEv2C3 = new FormEv2C3SecurityNeeds( this );

                    frmEv2C3.ShowDialog( );

                    Ev2C3FillAssets( );
                }

            }

        }

        /// <summary>
        /// Fills the whole step. Ev2c3FillComboScales runs first and the assets grid last, because
        /// the grid reads the criterion checkboxes for its column visibility.
        /// </summary>
        private void Ev2C3ObjectsFill()
        {

            Ev2c3FillComboScales( );

            this.Ev2C3FillImpacts( );

            this.Ev2C3FillAssets( );

        }

        /// <summary>
        /// Saving this step stores only the needs scale read from the controls.
        /// </summary>
        private void Ev2C3ObjectsSave()
        {

            this.Ev2c3SaveScale( );

        }

        #endregion

        #region CStudy 4 Attack methods

        /// <summary>
        /// Lists every library attack method as "[Code] Name", then selects the ones the study
        /// already holds.
        /// </summary>
        private void Ev2C4FillAttackMethods( )
        {

            // Clearing the items also drops any earlier selection.
            Ebiosv2C4AttackMethods.Items.Clear( );


            foreach ( cAttackMethod thisAttackMethod in this.AMEbiosv2.Methods )
            {

                Ebiosv2C4AttackMethods.Items.Add( string.Format( "[{0}] {1}", thisAttackMethod.Code, thisAttackMethod.Name ) );

            }

            // Sorting happens before the selection below, so the items are selected in the list's
            // final order.
            Ebiosv2C4AttackMethods.Sorted = true;

            if ( RAEbiosv2.ThreatAttackMethods.Count > 0 )
            {
                foreach ( cAttackMethod t in RAEbiosv2.ThreatAttackMethods )
                {

                    // Selection works by matching text, so a study method shows as selected only
                    // when a library item has the same "[Code] Name". The list must allow several
                    // selections for more than one method to stay selected.
                    Ebiosv2C4AttackMethods.SelectedItems.Add( string.Format( "[{0}] {1}", t.Code, t.Name ) );

                }
            }

        }

        /// <summary>
        /// Fills a scale list of steps 4 and 5 (opportunity, objectives). The study's current
        /// scale comes first, then the library scales sorted by name, with the default one marked
        /// by the localized default label.
        /// </summary>
        private void Ev2FillComboScales( ComboBox scalelist, cScaleSimple currentscale, List<cScaleSimple> libraryscales )
        {

            // Stays empty unless a library scale is marked default. When several are marked, the
            // last one in library order is kept.
            string defaultScale = string.Empty;

            scalelist.Items.Clear( );

            // Default scales are listed with a space and the bracketed localized default label.
            // Ev2GetSelectedScale strips that suffix again.
            foreach ( cScaleSimple thisScale in libraryscales )
            {
                if ( thisScale.DefaultScale == true )
                {
                    defaultScale = string.Format( "{0} [{1}]", thisScale.Name , lg_ResourceManager.GetString( "Global_Default" ) );
                    scalelist.Items.Add( defaultScale );
                }
                else
                {
                    scalelist.Items.Add( thisScale.Name );
                }

            }

            // Sorted is turned on to sort the library names once, then turned off. This way the
            // current-scale entry inserted next stays at index 0 instead of being placed by sort
            // order.
            scalelist.Sorted = true;
            scalelist.Sorted = false;

            // The current-scale entry is listed only when the study already has such a scale.
            if ( currentscale != null )
            {
                scalelist.Items.Insert( 0, lg_ResourceManager.GetString( "Global_CurrentScale" ) );
            }

            // With a current scale, index 0 selects the study's own scale. Otherwise the default
            // library entry is selected by its text.
            if ( currentscale != null )
            {
                scalelist.SelectedIndex = 0;
            }
            else
            {
                scalelist.SelectedItem = defaultScale;
            }

        }

        /// <summary>
        /// Copies an opportunity or objective scale into its level grid, with the same row and
        /// cell layout as the need scales: row n holds level n, cell 0 the enabled flag and cell 2
        /// the description. The grid must hold five rows and the scale must not be null.
        /// </summary>
        private void Ev2FillScale( DataGridView scalegrid, cScaleSimple scale )
        {

            // Cell 0 receives a bool here, which Ev2GetScale and Ev2CheckScale read back through
            // Convert.ToBoolean. For example, Level2 lands in Rows[2].Cells[0] and
            // Rows[2].Cells[2].
            DataGridViewRow dgvrow = scalegrid.Rows[0];
            dgvrow.Cells[0].Value = scale.Levels.Level0.Enabled;
            dgvrow.Cells[2].Value = scale.Levels.Level0.Description;
            dgvrow = scalegrid.Rows[1];
            dgvrow.Cells[0].Value = scale.Levels.Level1.Enabled;
            dgvrow.Cells[2].Value = scale.Levels.Level1.Description;
            dgvrow = scalegrid.Rows[2];
            dgvrow.Cells[0].Value = scale.Levels.Level2.Enabled;
            dgvrow.Cells[2].Value = scale.Levels.Level2.Description;
            dgvrow = scalegrid.Rows[3];
            dgvrow.Cells[0].Value = scale.Levels.Level3.Enabled;
            dgvrow.Cells[2].Value = scale.Levels.Level3.Description;
            dgvrow = scalegrid.Rows[4];
            dgvrow.Cells[0].Value = scale.Levels.Level4.Enabled;
            dgvrow.Cells[2].Value = scale.Levels.Level4.Description;

        }

        /// <summary>
        /// Shows the opportunity scale chosen in the list: the study's current scale or a library
        /// scale.
        /// </summary>
        private void Ebiosv2C4Scales_SelectedIndexChanged( object sender, EventArgs e )
        {

            // Ev2GetSelectedScale returns null when the chosen name has no library match, and
            // Ev2FillScale needs a scale.
            Ev2FillScale( Ebiosv2C4ScaleLevelsDGV, Ev2GetSelectedScale( Ebiosv2C4Scales, RAEbiosv2.ScaleOpportunities, ScalesEbiosv2.ScalesOpportunities ) );

        }

        /// <summary>
        /// Rebuilds the study's attack methods from the library methods selected in the list.
        /// </summary>
        private void Ev2C4SaveAttackMethods( )
        {

            // Clearing first leaves the study holding just the methods selected now, added in the
            // library's order rather than in the order they were selected.
            RAEbiosv2.ThreatAttackMethods.Clear( );

            foreach ( cAttackMethod thisAttackMethod in this.AMEbiosv2.Methods )
            {

                // The item text is built as in Ev2C4FillAttackMethods.
                if ( Ebiosv2C4AttackMethods.SelectedItems.Contains( string.Format( "[{0}] {1}", thisAttackMethod.Code, thisAttackMethod.Name ) ) )
                {
                    RAEbiosv2.ThreatAttackMethods.Add( thisAttackMethod );
                }

            }

        }

        /// <summary>
        /// Opens the vulnerability dialog, then derives one threat per vulnerability and one risk
        /// per threat.
        /// </summary>
        private void Ebiosv2C4VulnButton_Click( object sender, EventArgs e )
        {

            // The dialog reads the attack methods and the opportunity scale from the study, and
            // selects the first of each, so both are saved and checked first.
            Ev2C4ObjectsSave( );

            // These checks run on the state just saved. With no attack method in the study, the
            // dialog does not open.
            if ( RAEbiosv2.ThreatAttackMethods.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C4WarningAMText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            // The opportunity grid needs at least one enabled level, or a warning is shown
            // instead.
            if ( !Ev2CheckScale( Ebiosv2C4ScaleLevelsDGV ) )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C4WarningScaleText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            // The dialog gets this form and works on the study through it.
            FormEv2C4Vulns frmEv2C4Vulns = new FormEv2C4Vulns( this );

            frmEv2C4Vulns.ShowDialog( );

            // The threat and risk dialogs find a threat's vulnerability and a risk's threat by
            // their shared id, which ManageThreats and ManageRisks keep.
            RAEbiosv2.ThreatVulnerabilities.Sort( new CompareVulnerabilities( ) );
            // ManageRisks runs after ManageThreats because the risks are derived from the threats
            // that it rebuilds. The vulnerabilities are sorted with CompareVulnerabilities before
            // either runs.
            RAEbiosv2.ManageThreats( );
            RAEbiosv2.ManageRisks( );

        }

        /// <summary>
        /// Opens the matrix of the vulnerabilities and the entities.
        /// </summary>
        private void Ebiosv2C4VulnMatrixButton_Click( object sender, EventArgs e )
        {

            // The matrix needs vulnerabilities, so without any a warning is shown instead of the
            // dialog.
            if ( RAEbiosv2.ThreatVulnerabilities.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C4WarningVulnText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            // The matrix dialog is opened without saving the step first. It gets this form.
            FormEv2C3Matrix frmEv2C3Matrix = new FormEv2C3Matrix( this );

            frmEv2C3Matrix.ShowDialog( );

        }

        /// <summary>
        /// Opens the threat dialog. Threats come from the vulnerabilities, so there is none
        /// without them.
        /// </summary>
        private void Ebiosv2C4ThreatButton_Click( object sender, EventArgs e )
        {

            if ( RAEbiosv2.ThreatVulnerabilities.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C4WarningVulnText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            // The dialog shows each threat's attack method and opportunity level from the study.
            Ev2C4ObjectsSave( );

            // The threat dialog opens only after the step has been saved, so it reads the current
            // attack methods and opportunity scale.
            FormEv2C4Threat frmEv2C4Threat = new FormEv2C4Threat( this );

            frmEv2C4Threat.ShowDialog( );

        }

        /// <summary>
        /// Fills the opportunity scale first, then the attack methods with the study's selection.
        /// </summary>
        private void Ev2C4ObjectsFill( )
        {

            // Fills the scale list from the study's opportunity scale and the library's scales.
            // Selecting an entry there raises Ebiosv2C4Scales_SelectedIndexChanged when the
            // selection changes, which fills the level grid.
            Ev2FillComboScales( Ebiosv2C4Scales, RAEbiosv2.ScaleOpportunities, ScalesEbiosv2.ScalesOpportunities );

            // The attack methods come second. Their list selection mirrors
            // RAEbiosv2.ThreatAttackMethods.
            Ev2C4FillAttackMethods( );

        }

        /// <summary>
        /// Saves the selected attack methods and the opportunity scale. Vulnerabilities and
        /// threats are written by their own dialogs.
        /// </summary>
        private void Ev2C4ObjectsSave( )
        {

            // The attack methods are saved first. Then the opportunity scale is rebuilt from its
            // level grid.
            Ev2C4SaveAttackMethods( );

            // Each save replaces RAEbiosv2.ScaleOpportunities with a new object, even when nothing
            // changed.
            RAEbiosv2.ScaleOpportunities = Ev2GetScale( Ebiosv2C4ScaleLevelsDGV );

        }

        #endregion

        #region CStudy 5 Risks and objectives

        /// <summary>
        /// Counts the risks per severity and opportunity in the risk grid: row 4 - n holds
        /// severity n and column n + 1 opportunity n (Ev2PanelInitializeE4Risk).
        /// </summary>
        private void Ev2c5FillDataGrid( )
        {

            // counts[s, o] holds the number of risks with severity maximum s and opportunity o.
            // Every cell starts at zero, so a study with no risks shows zeros everywhere.
            int[,] counts = new int[5, 5];

            foreach ( cRisk thisRisk in RAEbiosv2.Risks )
            {
                // Severity.Maximum and Opportunity must both lie between 0 and 4, or the array
                // index throws IndexOutOfRangeException. For example, a risk with severity 3 and
                // opportunity 1 adds one to counts[3, 1].
                counts[thisRisk.Severity.Maximum, thisRisk.Opportunity]++;
            }

            for ( int i = 0; i < 5; i++ )
            {
                for ( int j = 0; j < 5; j++ )
                {
                    // Row 4 - i puts the highest severity in the top row, and j + 1 skips the
                    // label column. The count in counts[3, 1] from the example above lands in
                    // Rows[1].Cells[2].
                    Ebiosv2C5RiskGrid.Rows[4 - i].Cells[j + 1].Value = counts[i, j];
                }
            }

            // The first cell of the header row stands for every risk. The list is filled here as
            // well, since selecting a cell in code does not raise SelectionChanged on every runtime.
            Ebiosv2C5RiskGrid.Rows[5].Cells[0].Selected = true;
            Ev2C5FillRisks( -1, -1 );

        }

        /// <summary>
        /// Lists the risks of a severity and an opportunity; a negative value stands for any.
        /// </summary>
        private void Ev2C5FillRisks( int severity, int opportunity )
        {

            // Clearing first keeps each call from adding to the list left by the previous filter.
            Ebiosv2C5Risks.Items.Clear( );

            foreach ( cRisk thisRisk in RAEbiosv2.Risks )
            {
                // A negative severity or opportunity drops that test. For example, (-1, 2) lists
                // every risk with opportunity 2 whatever its severity, and (-1, -1) lists all
                // risks.
                if ( ( severity < 0 || thisRisk.Severity.Maximum == severity ) && ( opportunity < 0 || thisRisk.Opportunity == opportunity ) )
                {
                    Ebiosv2C5Risks.Items.Add( string.Format( "[{0}] {1}", thisRisk.Code, thisRisk.Name ) );
                }
            }

            // Sorting orders the "[Code] Name" lines by text.
            Ebiosv2C5Risks.Sorted = true;

        }

        /// <summary>
        /// Lists the risks of the selected cell. The header row and the label column stand for any
        /// severity and any opportunity.
        /// </summary>
        private void Ebiosv2C5RiskGrid_SelectionChanged( object sender, EventArgs e )
        {

            // When no cell is selected, such as while the grid is being refilled, the list is left
            // as it is.
            if ( Ebiosv2C5RiskGrid.SelectedCells.Count > 0 )
            {
                // The cell position maps back to the values Ev2c5FillDataGrid used.
                // Rows[1].Cells[2] gives severity 4 - 1 = 3 and opportunity 2 - 1 = 1. Header row
                // 5 gives severity -1 and column 0 gives opportunity -1, which Ev2C5FillRisks
                // reads as any.
                Ev2C5FillRisks( 4 - Ebiosv2C5RiskGrid.SelectedCells[0].RowIndex, Ebiosv2C5RiskGrid.SelectedCells[0].ColumnIndex - 1 );
            }

        }

        /// <summary>
        /// Opens the risk dialog on the risk double-clicked in the list.
        /// </summary>
        private void Ebiosv2C5Risks_DoubleClick( object sender, EventArgs e )
        {

            // The dialog opens only when exactly one risk is selected. Its "[Code] Name" text
            // tells the dialog which risk to show.
            if ( Ebiosv2C5Risks.SelectedItems.Count == 1 )
            {
                FormEv2C5Risk frmEv2C5Risk = new FormEv2C5Risk( this, Ebiosv2C5Risks.SelectedItem.ToString( ) );

                frmEv2C5Risk.ShowDialog( );

                // The risks are resorted with CompareRisks and the grid and list are refilled.
                // This also resets the grid selection to the all-risks cell.
                RAEbiosv2.Risks.Sort( new CompareRisks( ) );
                Ev2c5FillDataGrid( );
            }

        }

        /// <summary>
        /// Opens the risk dialog. Risks come from the threats, so there is none before the
        /// vulnerabilities.
        /// </summary>
        private void Ebiosv2C5RiskButton_Click( object sender, EventArgs e )
        {

            // With no risks there is nothing to edit, so a warning is shown instead of the dialog.
            if ( RAEbiosv2.Risks.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C5WarningVulnText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // The dialog opens without naming a risk.
            FormEv2C5Risk frmEv2C5Risk = new FormEv2C5Risk( this );

            frmEv2C5Risk.ShowDialog( );

            // The dialog may rename risks, so the list is refilled in code order.
            RAEbiosv2.Risks.Sort( new CompareRisks( ) );
            Ev2c5FillDataGrid( );

        }

        /// <summary>
        /// Opens the objective dialog, which lists the enabled levels of the objective scale and
        /// selects the first one.
        /// </summary>
        private void Ebiosv2C5ObjButton_Click( object sender, EventArgs e )
        {

            // The objective scale is saved before the check, so the check and the dialog both use
            // the grid's current flags.
            Ev2C5ObjectsSave( );

            // A scale with no enabled level stops here with a warning.
            if ( !Ev2CheckScale( Ebiosv2C5ScaleLevelsDGV ) )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C5WarningScaleText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            // The dialog gets this form and reads the study through it.
            FormEv2C5Objectives frmEv2C5Objectives = new FormEv2C5Objectives( this );

            frmEv2C5Objectives.ShowDialog( );

            // The objectives are sorted with CompareObjectives once the dialog closes, so the
            // study keeps them in that order.
            RAEbiosv2.Objectives.Sort( new CompareObjectives( ) );

        }

        /// <summary>
        /// Opens the matrix of the risks and the objectives, which needs both.
        /// </summary>
        private void Ebiosv2C5MatriButton_Click( object sender, EventArgs e )
        {

            // Objectives are checked before risks, so when both are missing the objectives warning
            // is the one shown.
            if ( RAEbiosv2.Objectives.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C5WarningObjText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // The missing-risks warning uses the same text as the risk button.
            if ( RAEbiosv2.Risks.Count == 0 )
            {
                MessageBox.Show( lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C5WarningVulnText" ), lg_ResourceManager.GetString( "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // The matrix offers the enabled levels of the objective scale.
            Ev2C5ObjectsSave( );

            // The matrix dialog opens only after both checks pass and the objective scale is
            // saved.
            FormEv2C5Matrix frmEv2C5Matrix = new FormEv2C5Matrix( this );

            frmEv2C5Matrix.ShowDialog( );

        }

        private void Ebiosv2C5Scales_SelectedIndexChanged( object sender, EventArgs e )
        {

            // Shows the objective scale chosen in the list, the same way the step 4 handler does
            // for opportunities.
            Ev2FillScale( Ebiosv2C5ScaleLevelsDGV, Ev2GetSelectedScale( Ebiosv2C5Scales, RAEbiosv2.ScaleObjectives, ScalesEbiosv2.ScalesObjectives ) );

        }

        /// <summary>
        /// Recomputes the risks first, so the grid counts current severities and opportunities.
        /// </summary>
        private void Ev2C5ObjectsFill( )
        {

            // UpdateRisks must run before Ev2c5FillDataGrid reads RAEbiosv2.Risks.
            RAEbiosv2.UpdateRisks( );

            Ev2c5FillDataGrid( );

            // The scale list comes last, because the risk grid does not read it.
            Ev2FillComboScales( Ebiosv2C5Scales, RAEbiosv2.ScaleObjectives, ScalesEbiosv2.ScalesObjectives );

        }

        /// <summary>
        /// Saves the objective scale; objectives are written by their own dialogs.
        /// </summary>
        private void Ev2C5ObjectsSave( )
        {

            // Each save replaces RAEbiosv2.ScaleObjectives with a new object, even when nothing
            // changed.
            RAEbiosv2.ScaleObjectives = Ev2GetScale( Ebiosv2C5ScaleLevelsDGV );

        }

        #endregion

        #region Scales of steps 4 and 5

        /// <summary>
        /// Returns the scale chosen in a scale list: the study's current scale for the
        /// "current scale" entry, else the library scale of that name, without the default
        /// suffix.
        /// </summary>
        private cScaleSimple Ev2GetSelectedScale( ComboBox scalelist, cScaleSimple currentscale, List<cScaleSimple> libraryscales )
        {

            // SelectedItem must be set here, as it is after Ev2FillComboScales selects an entry.
            string scalename = scalelist.SelectedItem.ToString( );

            // string.Compare with no options is case-sensitive and culture-sensitive. A result of
            // 0 means the entry is the current-scale text.
            if ( string.Compare( scalename, lg_ResourceManager.GetString( "Global_CurrentScale" ) ) == 0 )
            {
                return currentscale;
            }

            // Only entries ending in a space and the bracketed default label are trimmed. Other
            // names are looked up as they are.
            if ( scalename.EndsWith( string.Format( " [{0}]", lg_ResourceManager.GetString( "Global_Default" ) ) ) )
            {
                // The text is cut at the first occurrence of the suffix. For example, "Base
                // [Default]" gives "Base" when the label is "Default".
                scalename = scalename.Substring( 0, scalename.IndexOf( string.Format( " [{0}]", lg_ResourceManager.GetString( "Global_Default" ) ) ) );
            }

            // List.Find returns the first scale with exactly that name, or null when none matches.
            return libraryscales.Find( searchscale => searchscale.Name == scalename );

        }

        /// <summary>
        /// Builds the study's current scale from a level grid, as Ev2c3SaveScale does: row n holds
        /// level n, cell 0 its enabled flag and cell 2 its description.
        /// </summary>
        private cScaleSimple Ev2GetScale( DataGridView scalegrid )
        {

            // Mirrors one criterion block of Ev2c3SaveScale, with a loop over the five rows in
            // place of the repeated blocks.
            cScaleSimple createdScale = new cScaleSimple( );
            sLevel[] levels = new sLevel[5];

            // The name and description take the localized current-scale text, which
            // Ev2GetSelectedScale compares list entries with.
            createdScale.Id = 100;
            createdScale.Name = lg_ResourceManager.GetString( "Global_CurrentScale" );
            createdScale.Description = lg_ResourceManager.GetString( "Global_CurrentScale" );
            createdScale.DefaultScale = false;

            for ( int i = 0; i < 5; i++ )
            {
                // Cell 0 must hold a value whose text parses as a boolean, such as "True" or
                // "False". Convert.ToBoolean throws FormatException on any other text.
                levels[i].Enabled = Convert.ToBoolean( scalegrid.Rows[i].Cells[0].Value.ToString( ) );
                // An empty description becomes the bracketed unused-value label. For example, an
                // empty Rows[2].Cells[2] gives Level2 that label.
                if ( scalegrid.Rows[i].Cells[2].Value == null )
                {
                    levels[i].Description = string.Format( "[{0}]", lg_ResourceManager.GetString( "Global_UnusedValue" ) );
                }
                else
                {
                    levels[i].Description = scalegrid.Rows[i].Cells[2].Value.ToString( );
                }
            }

            // Array slot n goes to LevelN, which keeps row n as level n.
            createdScale.Levels.Level0 = levels[0];
            createdScale.Levels.Level1 = levels[1];
            createdScale.Levels.Level2 = levels[2];
            createdScale.Levels.Level3 = levels[3];
            createdScale.Levels.Level4 = levels[4];

            return createdScale;

        }

        /// <summary>
        /// Tells whether a level grid has an enabled level: the dialogs list only the enabled
        /// levels and select the first one.
        /// </summary>
        private bool Ev2CheckScale( DataGridView scalegrid )
        {

            // Returns at the first enabled row, so one enabled level is enough.
            foreach ( DataGridViewRow dgvrow in scalegrid.Rows )
            {
                // Convert.ToBoolean takes the cell value as it is: a bool passes through, text
                // such as "True" is parsed, and a null value counts as false.
                if ( Convert.ToBoolean( dgvrow.Cells[0].Value ) )
                {
                    return true;
                }
            }

            // Reached only when no row is enabled, which includes a grid with no rows.
            return false;

        }

        #endregion

    }

}
