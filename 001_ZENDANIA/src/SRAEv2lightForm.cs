/*
 * Declares part of a Windows Forms window class: fields for its controls and the model objects it
 * works with. The controls are an outer tab control whose pages hold group boxes, data grids, list
 * boxes, combo boxes, check boxes, labels and buttons. Public fields hold two strings and a
 * LibE2.RiskAnalysis reference that code outside the class can read or replace. Private fields
 * hold LibE2.Scales and LibE2.AttackMethods references. The Dispose override releases the
 * component container and then hands off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

using LibE2;
using LibCore;

namespace ZENDANIA
{	
	public partial class SRAEv2lightForm : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Container for non-visual components owned by the form. Dispose releases it only when it
	    /// is non-null, so the form stays valid if nothing was ever placed in it.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
	    /// <summary>
	    /// Outer tab control. Each TabPage field below is one of its pages, and each page's
	    /// controls are declared right after that page.
	    /// </summary>
	    private System.Windows.Forms.TabControl Ebiosv2Controls;
	    private System.Windows.Forms.TabPage Ebiosv2Control3;
	    private System.Windows.Forms.GroupBox Ebiosv2C3LabelGBNeeds;
	    /// <summary>
	    /// Needs grid: one Assets column followed by four text columns, CriterionD, CriterionI,
	    /// CriterionC and CriterionT. These match the four criterion pages of the scale tab control
	    /// below.
	    /// </summary>
	    private System.Windows.Forms.DataGridView Ebiosv2C3Needs;
	    private System.Windows.Forms.DataGridViewTextBoxColumn Assets;
	    private System.Windows.Forms.DataGridViewTextBoxColumn CriterionD;
	    private System.Windows.Forms.DataGridViewTextBoxColumn CriterionI;
	    private System.Windows.Forms.DataGridViewTextBoxColumn CriterionC;
	    private System.Windows.Forms.DataGridViewTextBoxColumn CriterionT;
	    private System.Windows.Forms.Button Ebiosv2C3NeedButton;
	    private System.Windows.Forms.GroupBox Ebiosv2C3LabelGBScale;
	    private System.Windows.Forms.ComboBox Ebiosv2C3ScalesList;
	    private System.Windows.Forms.Label Ebiosv2C3LabelTemplate;
	    /// <summary>
	    /// Nested tab control with one page per criterion. Each page holds a levels grid (one check
	    /// box column and two text columns), an enable check box and a disable label.
	    /// </summary>
	    private System.Windows.Forms.TabControl Ebiosv2C3ScaleCriteria;
	    private System.Windows.Forms.TabPage Ebiosv2C3ScaleTabCriterionD;
	    private System.Windows.Forms.DataGridView Ebiosv2C3ScaleCriterionDLevels;
	    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
	    private System.Windows.Forms.Label Ebiosv2C3ScaleCriterionDDisable;
	    private System.Windows.Forms.CheckBox Ebiosv2C3ScaleCriterionDEnable;
	    private System.Windows.Forms.TabPage Ebiosv2C3ScaleTabCriterionI;
	    private System.Windows.Forms.DataGridView Ebiosv2C3ScaleCriterionILevels;
	    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
	    private System.Windows.Forms.Label Ebiosv2C3ScaleCriterionIDisable;
	    private System.Windows.Forms.CheckBox Ebiosv2C3ScaleCriterionIEnable;
	    private System.Windows.Forms.TabPage Ebiosv2C3ScaleTabCriterionC;
	    private System.Windows.Forms.DataGridView Ebiosv2C3ScaleCriterionCLevels;
	    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
	    private System.Windows.Forms.Label Ebiosv2C3ScaleCriterionCDisable;
	    private System.Windows.Forms.CheckBox Ebiosv2C3ScaleCriterionCEnable;
	    private System.Windows.Forms.TabPage Ebiosv2C3ScaleTabCriterionT;
	    private System.Windows.Forms.DataGridView Ebiosv2C3ScaleCriterionTLevels;
	    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
	    private System.Windows.Forms.CheckBox Ebiosv2C3ScaleCriterionTEnable;
	    private System.Windows.Forms.Label Ebiosv2C3ScaleCriterionTDisable;
	    private System.Windows.Forms.TabPage Ebiosv2Control4;
	    private System.Windows.Forms.GroupBox Ebiosv2C4LabelGBVulns;
	    private System.Windows.Forms.Button Ebiosv2C4VulnMatrixButton;
	    private System.Windows.Forms.ListBox Ebiosv2C4Vulns;
	    private System.Windows.Forms.Button Ebiosv2C4VulnButton;
	    private System.Windows.Forms.GroupBox Ebiosv2C4LabelGBScale;
	    private System.Windows.Forms.ComboBox Ebiosv2C4Scales;
	    private System.Windows.Forms.Label Ebiosv2C4LabelScaleTemplate;
	    /// <summary>
	    /// Scale levels grid for this page. It has the same layout as the criterion level grids:
	    /// one check box column and two text columns.
	    /// </summary>
	    private System.Windows.Forms.DataGridView Ebiosv2C4ScaleLevelsDGV;
	    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
	    private System.Windows.Forms.TabPage Ebiosv2Control5;
	    private System.Windows.Forms.GroupBox Ebiosv2C5LabelGBRisks2;
	    private System.Windows.Forms.ListBox Ebiosv2C5Risks;
	    private System.Windows.Forms.Button Ebiosv2C5RiskButton;
	    private System.Windows.Forms.GroupBox Ebiosv2C5LabelGBRisks1;
	    private System.Windows.Forms.Label Ebiosv2C5LabelLegend;
	    /// <summary>
	    /// Risk grid with six text columns; the last one is named Column6 rather than following the
	    /// dataGridViewTextBoxColumn numbering.
	    /// </summary>
	    private System.Windows.Forms.DataGridView Ebiosv2C5RiskGrid;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
	    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
	    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
	    private System.Windows.Forms.TabPage Ebiosv2Control7;
	    private System.Windows.Forms.GroupBox Ebiosv2C7LabelGBExcel;
	    private System.Windows.Forms.Label Ebiosv2C7LabelGBExcelText3;
	    /// <summary>
	    /// The four export check boxes are declared in the order E4, E3, E2, then E1, with the
	    /// export button between E2 and E1. Match them by name, not by position.
	    /// </summary>
	    private System.Windows.Forms.CheckBox Ebiosv2C7ExcelE4;
	    private System.Windows.Forms.CheckBox Ebiosv2C7ExcelE3;
	    private System.Windows.Forms.CheckBox Ebiosv2C7ExcelE2;
	    private System.Windows.Forms.Button Ebiosv2C7ExcelExport;
	    private System.Windows.Forms.CheckBox Ebiosv2C7ExcelE1;
	    private System.Windows.Forms.GroupBox Ebiosv2C7LabelGBTemplates;
	    private System.Windows.Forms.Button Ebiosv2C7BrowseTemplates;
	    private System.Windows.Forms.ComboBox Ebiosv2C7Excel;
	    private System.Windows.Forms.Label Ebiosv2C7LabelGBTemplatesExcel;
	    private System.Windows.Forms.TabPage Ebiosv2Control2;
	    private System.Windows.Forms.GroupBox Ebiosv2C2LabelGBAssEnt;
	    private System.Windows.Forms.Button Ebiosv2C2MatrixButton;
	    private System.Windows.Forms.ListBox Ebiosv2C2Assets;
	    private System.Windows.Forms.ListBox Ebiosv2C2Entities;
	    private System.Windows.Forms.Button Ebiosv2C2EntitButton;
	    private System.Windows.Forms.Button Ebiosv2C2AssetButton;
	    private System.Windows.Forms.GroupBox Ebiosv2C1GBDesc;
	    private System.Windows.Forms.TextBox Ebiosv2C1Desc;
	    private System.Windows.Forms.Label Ebiosv2C1LabelDesc;
	    private System.Windows.Forms.Label Ebiosv2C1LabelAuthor;
	    private System.Windows.Forms.Label Ebiosv2C1LabelTitle;
	    private System.Windows.Forms.TextBox Ebiosv2C1Title;
	    private System.Windows.Forms.TextBox Ebiosv2C1Author;
	    private System.Windows.Forms.TextBox Ebiosv2C7ExcelDesc;
	    /// <summary>
	    /// These public strings start as null. Code that reads them before something assigns them
	    /// must handle null.
	    /// </summary>
	    public string SRAFile;
	    public string SRALanguage;
	
	    /// <summary>
	    /// Public, so any holder of the form can replace the analysis object. The two LibE2 fields
	    /// below are private and can change only from inside this class.
	    /// </summary>
	    public LibE2.RiskAnalysis RAEbiosv2;
	    private LibE2.Scales ScalesEbiosv2;
	    private LibE2.AttackMethods AMEbiosv2;

	    /// <summary>
	    /// A true disposing argument means the call came through Dispose() rather than a finalizer.
	    /// Owned managed components are released only in that case.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
	        if( disposing )
	        {
	            // The null check is needed because the container may never have been created, and
	            // calling Dispose on a null reference would throw.
	            if(components != null)
	                components.Dispose();
	        }
	        // Runs whether disposing is true or false, so the base Form always releases its own
	        // resources after the container has been handled.
	        base.Dispose(disposing);
	    }
	}
}
