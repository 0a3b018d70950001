/*
 * Manages the security measures kept in MyParent.RAEbiosv2.Measures; each measure is a cObjective
 * with a code, a name, a description and one list of covered objective ids for each level. The
 * constructor runs InitializeComponent, UpdateLanguage, ManageForm and FillListBox in that order.
 * Selecting a measure flows through LoadItem and FillItem into the text boxes and the five level
 * list boxes, of which ComboBoxLevels shows one at a time. Selecting an objective at one level
 * removes it from the other levels. SetItem reads the controls back into a new cObjective, which
 * the add and modify buttons hand to RAEbiosv2; every change rebuilds the list.
 */
using LibE2.DAO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ZENDANIA
{
    public class FormEv2C6Measures : Form
    {
        private IContainer components;
        private GroupBox GroupBoxMatrix;
        private CheckBox CheckBoxSelectLvl4;
        private CheckBox CheckBoxSelectLvl3;
        private CheckBox CheckBoxSelectLvl2;
        private CheckBox CheckBoxSelectLvl1;
        private ListBox ListBoxCoveredItemsLvl4;
        private ListBox ListBoxCoveredItemsLvl3;
        private ListBox ListBoxCoveredItemsLvl2;
        private ListBox ListBoxCoveredItemsLvl1;
        /// <summary>
        /// Holds only the enabled scale levels, so an entry's index is not its level number;
        /// GetLevel recovers the number from the entry text.
        /// </summary>
        private ComboBox ComboBoxLevels;
        private CheckBox CheckBoxSelectLvl0;
        /// <summary>
        /// Level 0 list; ManageForm moves the level 1 to 4 lists onto its position and size so the
        /// combo box can swap between them by visibility alone.
        /// </summary>
        private ListBox ListBoxCoveredItemsLvl0;
        private Button ButtonOK;
        private GroupBox GroupBoxDescription;
        /// <summary>
        /// Hidden read-only holder of the loaded measure's id. FillItem writes it, SetItem parses
        /// it back, and an empty value makes ButtonDelete do nothing.
        /// </summary>
        private TextBox TextBoxId;
        private TextBox TextBoxCode;
        private Label LabelCode;
        private TextBox TextBoxDescription;
        private TextBox TextBoxName;
        private Label LabelDesc;
        private Label LabelName;
        private Button ButtonModify;
        private Button ButtonAdd;
        private Button ButtonDelete;
        /// <summary>
        /// Master list of measures shown as "[Code] Name"; LoadItem strips the bracketed code to
        /// find the measure by name.
        /// </summary>
        private ListBox ListBoxItems;
        /// <summary>
        /// Calling form; every read and write of measures, objectives, the objective scale and the
        /// language code goes through it.
        /// </summary>
        private SRAEv2Form MyParent;

        /// <summary>
        /// Releases the designer component container when managed resources are being disposed,
        /// then lets the Form base release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the level 1 to 4 lists and their select-all boxes sit in a right-hand
        /// column at x 268, which ManageForm later cuts off and relocates. Every list and tri-state
        /// box is wired to its handler here, so later selection changes reach those handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBoxMatrix = new System.Windows.Forms.GroupBox();
            this.CheckBoxSelectLvl4 = new System.Windows.Forms.CheckBox();
            this.CheckBoxSelectLvl3 = new System.Windows.Forms.CheckBox();
            this.CheckBoxSelectLvl2 = new System.Windows.Forms.CheckBox();
            this.CheckBoxSelectLvl1 = new System.Windows.Forms.CheckBox();
            this.ListBoxCoveredItemsLvl4 = new System.Windows.Forms.ListBox();
            this.ListBoxCoveredItemsLvl3 = new System.Windows.Forms.ListBox();
            this.ListBoxCoveredItemsLvl2 = new System.Windows.Forms.ListBox();
            this.ListBoxCoveredItemsLvl1 = new System.Windows.Forms.ListBox();
            this.ComboBoxLevels = new System.Windows.Forms.ComboBox();
            this.CheckBoxSelectLvl0 = new System.Windows.Forms.CheckBox();
            this.ListBoxCoveredItemsLvl0 = new System.Windows.Forms.ListBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
            this.TextBoxId = new System.Windows.Forms.TextBox();
            this.TextBoxCode = new System.Windows.Forms.TextBox();
            this.LabelCode = new System.Windows.Forms.Label();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.TextBoxName = new System.Windows.Forms.TextBox();
            this.LabelDesc = new System.Windows.Forms.Label();
            this.LabelName = new System.Windows.Forms.Label();
            this.ButtonModify = new System.Windows.Forms.Button();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.ListBoxItems = new System.Windows.Forms.ListBox();
            this.GroupBoxMatrix.SuspendLayout();
            this.GroupBoxDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxMatrix
            // 
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl4);
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl3);
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl2);
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl1);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl4);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl3);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl2);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl1);
            this.GroupBoxMatrix.Controls.Add(this.ComboBoxLevels);
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl0);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl0);
            this.GroupBoxMatrix.Location = new System.Drawing.Point(414, 100);
            this.GroupBoxMatrix.Name = "GroupBoxMatrix";
            this.GroupBoxMatrix.Size = new System.Drawing.Size(491, 196);
            this.GroupBoxMatrix.TabIndex = 2;
            this.GroupBoxMatrix.TabStop = false;
            this.GroupBoxMatrix.Text = "Objectifs couverts";
            // 
            // CheckBoxSelectLvl4
            // 
            this.CheckBoxSelectLvl4.AutoSize = true;
            this.CheckBoxSelectLvl4.Location = new System.Drawing.Point(268, 173);
            this.CheckBoxSelectLvl4.Name = "CheckBoxSelectLvl4";
            this.CheckBoxSelectLvl4.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectLvl4.TabIndex = 10;
            this.CheckBoxSelectLvl4.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectLvl4.ThreeState = true;
            this.CheckBoxSelectLvl4.UseVisualStyleBackColor = true;
            this.CheckBoxSelectLvl4.CheckedChanged += new System.EventHandler(CheckBoxSelectLvl4_CheckedChanged);
            // 
            // CheckBoxSelectLvl3
            // 
            this.CheckBoxSelectLvl3.AutoSize = true;
            this.CheckBoxSelectLvl3.Location = new System.Drawing.Point(268, 127);
            this.CheckBoxSelectLvl3.Name = "CheckBoxSelectLvl3";
            this.CheckBoxSelectLvl3.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectLvl3.TabIndex = 8;
            this.CheckBoxSelectLvl3.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectLvl3.ThreeState = true;
            this.CheckBoxSelectLvl3.UseVisualStyleBackColor = true;
            this.CheckBoxSelectLvl3.CheckedChanged += new System.EventHandler(CheckBoxSelectLvl3_CheckedChanged);
            // 
            // CheckBoxSelectLvl2
            // 
            this.CheckBoxSelectLvl2.AutoSize = true;
            this.CheckBoxSelectLvl2.Location = new System.Drawing.Point(268, 81);
            this.CheckBoxSelectLvl2.Name = "CheckBoxSelectLvl2";
            this.CheckBoxSelectLvl2.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectLvl2.TabIndex = 6;
            this.CheckBoxSelectLvl2.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectLvl2.ThreeState = true;
            this.CheckBoxSelectLvl2.UseVisualStyleBackColor = true;
            this.CheckBoxSelectLvl2.CheckedChanged += new System.EventHandler(CheckBoxSelectLvl2_CheckedChanged);
            // 
            // CheckBoxSelectLvl1
            // 
            this.CheckBoxSelectLvl1.AutoSize = true;
            this.CheckBoxSelectLvl1.Location = new System.Drawing.Point(268, 35);
            this.CheckBoxSelectLvl1.Name = "CheckBoxSelectLvl1";
            this.CheckBoxSelectLvl1.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectLvl1.TabIndex = 4;
            this.CheckBoxSelectLvl1.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectLvl1.ThreeState = true;
            this.CheckBoxSelectLvl1.UseVisualStyleBackColor = true;
            this.CheckBoxSelectLvl1.CheckedChanged += new System.EventHandler(CheckBoxSelectLvl1_CheckedChanged);
            // 
            // ListBoxCoveredItemsLvl4
            // 
            this.ListBoxCoveredItemsLvl4.ColumnWidth = 183;
            this.ListBoxCoveredItemsLvl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxCoveredItemsLvl4.FormattingEnabled = true;
            this.ListBoxCoveredItemsLvl4.Location = new System.Drawing.Point(268, 150);
            this.ListBoxCoveredItemsLvl4.Name = "ListBoxCoveredItemsLvl4";
            this.ListBoxCoveredItemsLvl4.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxCoveredItemsLvl4.Size = new System.Drawing.Size(203, 17);
            this.ListBoxCoveredItemsLvl4.Sorted = true;
            this.ListBoxCoveredItemsLvl4.TabIndex = 9;
            this.ListBoxCoveredItemsLvl4.SelectedIndexChanged += new System.EventHandler(ListBoxCoveredItemsLvl4_SelectedIndexChanged);
            this.ListBoxCoveredItemsLvl4.Click += new System.EventHandler(ListBoxCoveredItemsLvl4_Click);
            // 
            // ListBoxCoveredItemsLvl3
            // 
            this.ListBoxCoveredItemsLvl3.ColumnWidth = 183;
            this.ListBoxCoveredItemsLvl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxCoveredItemsLvl3.FormattingEnabled = true;
            this.ListBoxCoveredItemsLvl3.Location = new System.Drawing.Point(268, 104);
            this.ListBoxCoveredItemsLvl3.Name = "ListBoxCoveredItemsLvl3";
            this.ListBoxCoveredItemsLvl3.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxCoveredItemsLvl3.Size = new System.Drawing.Size(203, 17);
            this.ListBoxCoveredItemsLvl3.Sorted = true;
            this.ListBoxCoveredItemsLvl3.TabIndex = 7;
            this.ListBoxCoveredItemsLvl3.SelectedIndexChanged += new System.EventHandler(ListBoxCoveredItemsLvl3_SelectedIndexChanged);
            this.ListBoxCoveredItemsLvl3.Click += new System.EventHandler(ListBoxCoveredItemsLvl3_Click);
            // 
            // ListBoxCoveredItemsLvl2
            // 
            this.ListBoxCoveredItemsLvl2.ColumnWidth = 183;
            this.ListBoxCoveredItemsLvl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxCoveredItemsLvl2.FormattingEnabled = true;
            this.ListBoxCoveredItemsLvl2.Location = new System.Drawing.Point(268, 58);
            this.ListBoxCoveredItemsLvl2.Name = "ListBoxCoveredItemsLvl2";
            this.ListBoxCoveredItemsLvl2.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxCoveredItemsLvl2.Size = new System.Drawing.Size(203, 17);
            this.ListBoxCoveredItemsLvl2.Sorted = true;
            this.ListBoxCoveredItemsLvl2.TabIndex = 5;
            this.ListBoxCoveredItemsLvl2.SelectedIndexChanged += new System.EventHandler(ListBoxCoveredItemsLvl2_SelectedIndexChanged);
            this.ListBoxCoveredItemsLvl2.Click += new System.EventHandler(ListBoxCoveredItemsLvl2_Click);
            // 
            // ListBoxCoveredItemsLvl1
            // 
            this.ListBoxCoveredItemsLvl1.ColumnWidth = 183;
            this.ListBoxCoveredItemsLvl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxCoveredItemsLvl1.FormattingEnabled = true;
            this.ListBoxCoveredItemsLvl1.Location = new System.Drawing.Point(268, 12);
            this.ListBoxCoveredItemsLvl1.Name = "ListBoxCoveredItemsLvl1";
            this.ListBoxCoveredItemsLvl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxCoveredItemsLvl1.Size = new System.Drawing.Size(203, 17);
            this.ListBoxCoveredItemsLvl1.Sorted = true;
            this.ListBoxCoveredItemsLvl1.TabIndex = 3;
            this.ListBoxCoveredItemsLvl1.SelectedIndexChanged += new System.EventHandler(ListBoxCoveredItemsLvl1_SelectedIndexChanged);
            this.ListBoxCoveredItemsLvl1.Click += new System.EventHandler(ListBoxCoveredItemsLvl1_Click);
            // 
            // ComboBoxLevels
            // 
            this.ComboBoxLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLevels.FormattingEnabled = true;
            this.ComboBoxLevels.Location = new System.Drawing.Point(9, 19);
            this.ComboBoxLevels.Name = "ComboBoxLevels";
            this.ComboBoxLevels.Size = new System.Drawing.Size(227, 21);
            this.ComboBoxLevels.TabIndex = 0;
            this.ComboBoxLevels.SelectedIndexChanged += new System.EventHandler(ComboBoxLevels_SelectedIndexChanged);
            // 
            // CheckBoxSelectLvl0
            // 
            this.CheckBoxSelectLvl0.AutoSize = true;
            this.CheckBoxSelectLvl0.Location = new System.Drawing.Point(9, 172);
            this.CheckBoxSelectLvl0.Name = "CheckBoxSelectLvl0";
            this.CheckBoxSelectLvl0.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectLvl0.TabIndex = 2;
            this.CheckBoxSelectLvl0.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectLvl0.ThreeState = true;
            this.CheckBoxSelectLvl0.UseVisualStyleBackColor = true;
            this.CheckBoxSelectLvl0.CheckedChanged += new System.EventHandler(CheckBoxSelectLvl0_CheckedChanged);
            // 
            // ListBoxCoveredItemsLvl0
            // 
            this.ListBoxCoveredItemsLvl0.ColumnWidth = 183;
            this.ListBoxCoveredItemsLvl0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxCoveredItemsLvl0.FormattingEnabled = true;
            this.ListBoxCoveredItemsLvl0.Location = new System.Drawing.Point(9, 45);
            this.ListBoxCoveredItemsLvl0.Name = "ListBoxCoveredItemsLvl0";
            this.ListBoxCoveredItemsLvl0.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxCoveredItemsLvl0.Size = new System.Drawing.Size(227, 121);
            this.ListBoxCoveredItemsLvl0.Sorted = true;
            this.ListBoxCoveredItemsLvl0.TabIndex = 1;
            this.ListBoxCoveredItemsLvl0.SelectedIndexChanged += new System.EventHandler(ListBoxCoveredItemsLvl0_SelectedIndexChanged);
            this.ListBoxCoveredItemsLvl0.Click += new System.EventHandler(ListBoxCoveredItemsLvl0_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(12, 302);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(644, 23);
            this.ButtonOK.TabIndex = 6;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(ButtonOK_Click);
            // 
            // GroupBoxDescription
            // 
            this.GroupBoxDescription.Controls.Add(this.TextBoxId);
            this.GroupBoxDescription.Controls.Add(this.TextBoxCode);
            this.GroupBoxDescription.Controls.Add(this.LabelCode);
            this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
            this.GroupBoxDescription.Controls.Add(this.TextBoxName);
            this.GroupBoxDescription.Controls.Add(this.LabelDesc);
            this.GroupBoxDescription.Controls.Add(this.LabelName);
            this.GroupBoxDescription.Location = new System.Drawing.Point(12, 100);
            this.GroupBoxDescription.Name = "GroupBoxDescription";
            this.GroupBoxDescription.Size = new System.Drawing.Size(396, 196);
            this.GroupBoxDescription.TabIndex = 1;
            this.GroupBoxDescription.TabStop = false;
            this.GroupBoxDescription.Text = "Description de la mesure";
            // 
            // TextBoxId
            // 
            this.TextBoxId.Location = new System.Drawing.Point(9, 88);
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.ReadOnly = true;
            this.TextBoxId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxId.TabIndex = 6;
            this.TextBoxId.Visible = false;
            // 
            // TextBoxCode
            // 
            this.TextBoxCode.Location = new System.Drawing.Point(338, 19);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new System.Drawing.Size(47, 20);
            this.TextBoxCode.TabIndex = 1;
            // 
            // LabelCode
            // 
            this.LabelCode.AutoSize = true;
            this.LabelCode.Location = new System.Drawing.Point(294, 22);
            this.LabelCode.Name = "LabelCode";
            this.LabelCode.Size = new System.Drawing.Size(38, 13);
            this.LabelCode.TabIndex = 4;
            this.LabelCode.Text = "Code :";
            // 
            // TextBoxDescription
            // 
            this.TextBoxDescription.Location = new System.Drawing.Point(78, 45);
            this.TextBoxDescription.Multiline = true;
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxDescription.Size = new System.Drawing.Size(307, 145);
            this.TextBoxDescription.TabIndex = 2;
            // 
            // TextBoxName
            // 
            this.TextBoxName.Location = new System.Drawing.Point(78, 19);
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new System.Drawing.Size(210, 20);
            this.TextBoxName.TabIndex = 0;
            // 
            // LabelDesc
            // 
            this.LabelDesc.AutoSize = true;
            this.LabelDesc.Location = new System.Drawing.Point(6, 48);
            this.LabelDesc.Name = "LabelDesc";
            this.LabelDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelDesc.TabIndex = 1;
            this.LabelDesc.Text = "Description :";
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(6, 22);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(35, 13);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "Nom :";
            // 
            // ButtonModify
            // 
            this.ButtonModify.Location = new System.Drawing.Point(366, 41);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(290, 23);
            this.ButtonModify.TabIndex = 4;
            this.ButtonModify.Text = "Modifier la mesure ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new System.EventHandler(ButtonModify_Click);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Location = new System.Drawing.Point(366, 12);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(290, 23);
            this.ButtonAdd.TabIndex = 3;
            this.ButtonAdd.Text = "Ajouter la mesure ci-dessous";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(ButtonAdd_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(366, 70);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(290, 23);
            this.ButtonDelete.TabIndex = 5;
            this.ButtonDelete.Text = "Supprimer la mesure sélectionnée";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(ButtonDelete_Click);
            // 
            // ListBoxItems
            // 
            this.ListBoxItems.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxItems.FormattingEnabled = true;
            this.ListBoxItems.Location = new System.Drawing.Point(12, 12);
            this.ListBoxItems.Name = "ListBoxItems";
            this.ListBoxItems.Size = new System.Drawing.Size(348, 82);
            this.ListBoxItems.TabIndex = 0;
            this.ListBoxItems.SelectedIndexChanged += new System.EventHandler(ListBoxItems_SelectedIndexChanged);
            // 
            // FormEv2C6Measures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 334);
            this.Controls.Add(this.GroupBoxMatrix);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.GroupBoxDescription);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ListBoxItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2C6Measures";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EBIOS v2 : gestion des mesures de sécurité";
            this.TopMost = true;
            this.GroupBoxMatrix.ResumeLayout(false);
            this.GroupBoxMatrix.PerformLayout();
            this.GroupBoxDescription.ResumeLayout(false);
            this.GroupBoxDescription.PerformLayout();
            this.ResumeLayout(false);

        }

        // manage labels via resources file
        readonly ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Order matters: controls must exist before UpdateLanguage sets their text, and ManageForm
        /// must fill and select ComboBoxLevels before FillListBox selects the first measure,
        /// because that selection's handler reads ComboBoxLevels.SelectedItem.
        /// </summary>
        public FormEv2C6Measures(SRAEv2Form FormCaller)
        {
            // MANDATORY : InitializeComponent() precede all other instructions !
            this.InitializeComponent();
            this.MyParent = FormCaller;    // reminds form's caller
            this.UpdateLanguage();          // set text of controls with language file
            this.ManageForm();              // adapt generic form for local use 
            this.FillListBox(this.MyParent.RAEbiosv2.Measures);
        }

        /// <summary>
        /// Same setup as the other constructor, then preselects a measure by its display text,
        /// which must equal the "[Code] Name" string FillListBox built.
        /// </summary>
        public FormEv2C6Measures(SRAEv2Form FormCaller, string selecteditem)
        {
            // MANDATORY : InitializeComponent() precede all other instructions !
            this.InitializeComponent();
            this.MyParent = FormCaller;    // reminds form's caller
            this.UpdateLanguage();          // set text of controls with language file
            this.ManageForm();              // adapt generic form for local use 
            this.FillListBox(this.MyParent.RAEbiosv2.Measures);
            // This overrides the index 0 selection made by FillListBox; when the text names a
            // different entry, the change reloads the fields through
            // ListBoxItems_SelectedIndexChanged.
            this.ListBoxItems.SelectedItem = selecteditem;
        }

        /// <summary>
        /// Replaces the designer's French captions with strings from the Language resources for the
        /// current UI culture; it must run after InitializeComponent or the designer text would
        /// win.
        /// </summary>
        private void UpdateLanguage()
        {
            // form title
            this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_Title");
            // buttons
            this.ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_ButtonAdd");
            this.ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_ButtonModify");
            this.ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_ButtonDelete");
            // group boxes
            this.GroupBoxDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_GroupBoxDescription");
            // The code, name and description labels and the close button borrow keys named for the
            // asset form, so the wording stays the same across those dialogs.
            this.LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            this.LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            this.LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            this.GroupBoxMatrix.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_GroupBoxMatrix");
            // The five select-all boxes share one caption key.
            this.CheckBoxSelectLvl0.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            this.CheckBoxSelectLvl1.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            this.CheckBoxSelectLvl2.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            this.CheckBoxSelectLvl3.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            this.CheckBoxSelectLvl4.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            // other controls
            this.ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        }

        /// <summary>
        /// Shrinks the form from its designer width of 917 to 674 and the matrix group box to 242,
        /// which hides the right-hand column. The level 1 to 4 lists and boxes are then moved onto
        /// the level 0 slot and hidden, so only one level shows at a time.
        /// </summary>
        private void ManageForm()
        {
            this.Width = 674;
            this.Height = 358;

            this.GroupBoxMatrix.Width = 242;
            this.GroupBoxMatrix.Height = 196;

            // levels 1 to 4 list objectives optional items
            this.ListBoxCoveredItemsLvl1.Width = this.ListBoxCoveredItemsLvl0.Width;
            this.ListBoxCoveredItemsLvl1.Height = this.ListBoxCoveredItemsLvl0.Height;
            this.ListBoxCoveredItemsLvl1.Location = this.ListBoxCoveredItemsLvl0.Location;
            this.ListBoxCoveredItemsLvl1.Visible = false;
            this.CheckBoxSelectLvl1.Location = this.CheckBoxSelectLvl0.Location;
            this.CheckBoxSelectLvl1.Visible = false;

            this.ListBoxCoveredItemsLvl2.Width = this.ListBoxCoveredItemsLvl0.Width;
            this.ListBoxCoveredItemsLvl2.Height = this.ListBoxCoveredItemsLvl0.Height;
            this.ListBoxCoveredItemsLvl2.Location = this.ListBoxCoveredItemsLvl0.Location;
            this.ListBoxCoveredItemsLvl2.Visible = false;
            this.CheckBoxSelectLvl2.Location = this.CheckBoxSelectLvl0.Location;
            this.CheckBoxSelectLvl2.Visible = false;

            this.ListBoxCoveredItemsLvl3.Width = this.ListBoxCoveredItemsLvl0.Width;
            this.ListBoxCoveredItemsLvl3.Height = this.ListBoxCoveredItemsLvl0.Height;
            this.ListBoxCoveredItemsLvl3.Location = this.ListBoxCoveredItemsLvl0.Location;
            this.ListBoxCoveredItemsLvl3.Visible = false;
            this.CheckBoxSelectLvl3.Location = this.CheckBoxSelectLvl0.Location;
            this.CheckBoxSelectLvl3.Visible = false;

            this.ListBoxCoveredItemsLvl4.Width = this.ListBoxCoveredItemsLvl0.Width;
            this.ListBoxCoveredItemsLvl4.Height = this.ListBoxCoveredItemsLvl0.Height;
            this.ListBoxCoveredItemsLvl4.Location = this.ListBoxCoveredItemsLvl0.Location;
            this.ListBoxCoveredItemsLvl4.Visible = false;
            this.CheckBoxSelectLvl4.Location = this.CheckBoxSelectLvl0.Location;
            this.CheckBoxSelectLvl4.Visible = false;

            // Filling the combo box selects index 0, which runs
            // ComboBoxLevels_SelectedIndexChanged and shows the list of the first enabled level.
            this.FillScaleItems();
        }

        /// <summary>
        /// Adds one entry per enabled objective level, in level order, as "&lt;level word&gt; N :
        /// description". GetLevel later parses the digit N, so this format and the offsets in
        /// GetLevel must change together.
        /// </summary>
        private void FillScaleItems()
        {
            this.ComboBoxLevels.Items.Clear();
            // Example: with levels 0 and 1 disabled, index 0 holds level 2 and index 2 holds level
            // 4.
            if (this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Enabled)
            {
                this.ComboBoxLevels.Items.Add(String.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Description));
            }
            if (this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Enabled)
            {
                this.ComboBoxLevels.Items.Add(String.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Description));
            }
            if (this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Enabled)
            {
                this.ComboBoxLevels.Items.Add(String.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Description));
            }
            if (this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Enabled)
            {
                this.ComboBoxLevels.Items.Add(String.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Description));
            }
            if (this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Enabled)
            {
                this.ComboBoxLevels.Items.Add(String.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Description));
            }
            // At least one level must be enabled, since index 0 has to exist for this assignment.
            this.ComboBoxLevels.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends the item count to the window title in parentheses, first removing any earlier
        /// count so repeated calls do not stack suffixes.
        /// </summary>
        private void UpdateFormTitle(int itemsnumber)
        {
            // get form name without number of items
            string _ctrlname = this.Text;
            // Only a " (" found after the first character counts as a suffix; for example "Title
            // (12)" becomes "Title".
            if (_ctrlname.IndexOf(" (") > 0)
            {
                _ctrlname = _ctrlname.Substring(0, _ctrlname.IndexOf(" ("));
            }
            if (itemsnumber > 0)
            {
                // The count arrives already converted to a string, which the {1:2d} specifier
                // leaves as is, so 7 items give "Title (7)".
                this.Text = String.Format("{0} ({1:2d})", _ctrlname, itemsnumber.ToString());
            }
            else
            {
                // A zero count leaves the bare title.
                this.Text = _ctrlname;
            }
        }

        /// <summary>
        /// Empties the measure list and the text boxes, then rebuilds all five level lists with
        /// every objective unselected, ready for FillListBox to refill the form.
        /// </summary>
        private void ClearForm()
        {
            this.ListBoxItems.Items.Clear();
            // clear text boxes
            this.TextBoxId.Text = "";
            this.TextBoxName.Text = "";
            this.TextBoxCode.Text = "";
            this.TextBoxDescription.Text = "";
            // clear checked boxes
            for (int i = 0; i < 5; i++)
            {
                this.FillCoveredItems(i, false);
            }
        }

        /// <summary>
        /// Rebuilds one level list from the current RAEbiosv2.Objectives as "[Code] Name" strings.
        /// With selectall, each entry is also selected; in these MultiSimple lists that adds to the
        /// selection rather than replacing it. Level values outside 0 to 4 reach default and change
        /// nothing.
        /// </summary>
        private void FillCoveredItems(int level, bool selectall)
        {
            switch (level)
            {
                default:
                    break;
                case 0:
                    // Clearing the items also drops the old selection, so selectall false yields a
                    // fully unselected list.
                    this.ListBoxCoveredItemsLvl0.Items.Clear();
                    foreach (cObjective _inobjective in this.MyParent.RAEbiosv2.Objectives)
                    {
                        this.ListBoxCoveredItemsLvl0.Items.Add(string.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name));
                        if (selectall)
                        {
                            // The lists are Sorted, so entries are found by their text rather than
                            // by the order they were added; two objectives with the same code and
                            // name map to one entry.
                            this.ListBoxCoveredItemsLvl0.SelectedItem = string.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name);
                        }
                    }
                    break;
                // Levels 1 to 4 repeat the level 0 steps on their own list.
                case 1:
                    this.ListBoxCoveredItemsLvl1.Items.Clear();
                    foreach (cObjective _inobjective in this.MyParent.RAEbiosv2.Objectives)
                    {
                        this.ListBoxCoveredItemsLvl1.Items.Add(String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name));
                        if (selectall)
                        {
                            this.ListBoxCoveredItemsLvl1.SelectedItem = String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name);
                        }
                    }
                    break;
                case 2:
                    this.ListBoxCoveredItemsLvl2.Items.Clear();
                    foreach (cObjective _inobjective in this.MyParent.RAEbiosv2.Objectives)
                    {
                        this.ListBoxCoveredItemsLvl2.Items.Add(String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name));
                        if (selectall)
                        {
                            this.ListBoxCoveredItemsLvl2.SelectedItem = String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name);
                        }
                    }
                    break;
                case 3:
                    this.ListBoxCoveredItemsLvl3.Items.Clear();
                    foreach (cObjective _inobjective in this.MyParent.RAEbiosv2.Objectives)
                    {
                        this.ListBoxCoveredItemsLvl3.Items.Add(String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name));
                        if (selectall)
                        {
                            this.ListBoxCoveredItemsLvl3.SelectedItem = String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name);
                        }
                    }
                    break;
                case 4:
                    this.ListBoxCoveredItemsLvl4.Items.Clear();
                    foreach (cObjective _inobjective in this.MyParent.RAEbiosv2.Objectives)
                    {
                        this.ListBoxCoveredItemsLvl4.Items.Add(String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name));
                        if (selectall)
                        {
                            this.ListBoxCoveredItemsLvl4.SelectedItem = String.Format("[{0}] {1}", _inobjective.Code, _inobjective.Name);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the master list from the given measures and selects the first one, which loads
        /// it into the form through ListBoxItems_SelectedIndexChanged. With no measures, the form
        /// stays empty and a default code is proposed instead.
        /// </summary>
        private void FillListBox(List<cObjective> items)
        {
            this.ClearForm();     // clear text boxes
            // The empty case makes no selection, so no measure is loaded and TextBoxId stays
            // empty, which makes ButtonDelete return at once.
            if (items.Count > 0)
            {
                foreach (cObjective _item in items)
                {
                    this.ListBoxItems.Items.Add(string.Format("[{0}] {1}", _item.Code, _item.Name));
                }
                // Sorted is switched on after the adds, which sorts the entries; index 0 is then
                // the alphabetically first "[Code] Name", not the first measure in the collection.
                this.ListBoxItems.Sorted = true;
                this.ListBoxItems.SelectedIndex = 0;
            }
            else
            {
                // The default code depends only on whether the parent's language is exactly
                // "en-US"; any other value gets the other code.
                if (this.MyParent.SRALanguage == "en-US")
                {
                    this.TextBoxCode.Text = "Mea01";   // default code
                }
                else
                {
                    this.TextBoxCode.Text = "Mes01";   // default code
                }
            }
            // The title shows the measure count, or no suffix when it is zero.
            this.UpdateFormTitle(items.Count);
        }

        /// <summary>
        /// Clears every level selection, copies the measure's fields into the text boxes, then
        /// selects in each level list the objectives whose ids the measure stores for that level.
        /// </summary>
        private void FillItem(cObjective item)
        {
            // clear objectives lists
            this.ListBoxCoveredItemsLvl0.SelectedItems.Clear();
            this.ListBoxCoveredItemsLvl1.SelectedItems.Clear();
            this.ListBoxCoveredItemsLvl2.SelectedItems.Clear();
            this.ListBoxCoveredItemsLvl3.SelectedItems.Clear();
            this.ListBoxCoveredItemsLvl4.SelectedItems.Clear();

            // file data
            this.TextBoxId.Text = item.Id.ToString();
            this.TextBoxName.Text = item.Name;
            this.TextBoxCode.Text = item.Code;
            this.TextBoxDescription.Text = item.Description;
            // objectives covering levels
            cObjective _objective;
            // An id with no matching objective in RAEbiosv2.Objectives is skipped by the null
            // check, so a stale id leaves nothing selected.
            foreach (int _id in item.CoveredItemsLevel0)
            {
                _objective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Id == _id);
                if (_objective != null)
                {
                    // Each assignment adds one more entry to the multi-select list, so all covered
                    // objectives of the level end up selected together.
                    this.ListBoxCoveredItemsLvl0.SelectedItem = String.Format("[{0}] {1}", _objective.Code, _objective.Name);
                }
            }
            foreach (int _id in item.CoveredItemsLevel1)
            {
                _objective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Id == _id);
                if (_objective != null)
                {
                    this.ListBoxCoveredItemsLvl1.SelectedItem = String.Format("[{0}] {1}", _objective.Code, _objective.Name);
                }
            }
            foreach (int _id in item.CoveredItemsLevel2)
            {
                _objective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Id == _id);
                if (_objective != null)
                {
                    this.ListBoxCoveredItemsLvl2.SelectedItem = String.Format("[{0}] {1}", _objective.Code, _objective.Name);
                }
            }
            foreach (int _id in item.CoveredItemsLevel3)
            {
                _objective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Id == _id);
                if (_objective != null)
                {
                    this.ListBoxCoveredItemsLvl3.SelectedItem = String.Format("[{0}] {1}", _objective.Code, _objective.Name);
                }
            }
            foreach (int _id in item.CoveredItemsLevel4)
            {
                _objective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Id == _id);
                if (_objective != null)
                {
                    this.ListBoxCoveredItemsLvl4.SelectedItem = String.Format("[{0}] {1}", _objective.Code, _objective.Name);
                }
            }
        }

        /// <summary>
        /// Builds a new cObjective from the controls instead of editing the stored one; the add and
        /// modify handlers pass it to RAEbiosv2.
        /// </summary>
        private cObjective SetItem()
        {
            // init item 
            cObjective _item = new cObjective(0);
            // The box is empty until FillItem loads a measure and again after ClearForm. Otherwise
            // it carries the id of the last loaded measure, and this holds for Add as well as
            // Modify.
            if (this.TextBoxId.Text != "")
            {
                _item.Id = int.Parse(this.TextBoxId.Text);
            }
            _item.Name = this.TextBoxName.Text;
            _item.Code = this.TextBoxCode.Text;
            _item.Description = this.TextBoxDescription.Text;

            // objectives covering levels
            // gets all existing objectives id in the 0 list
            List<int> _lvl0_Objectives = new List<int>();
            // Level 0 starts with every objective id and loses each id selected at levels 1 to 4
            // below, so the level 0 list's own selection is never read: level 0 is every objective
            // not chosen at levels 1 to 4.
            foreach (cObjective _objective in this.MyParent.RAEbiosv2.Objectives)
            {
                _lvl0_Objectives.Add(_objective.Id);
            }
            cObjective _currentobjective;
            // get objectives 
            List<int> _idlist = new List<int>();
            // level 4
            foreach (string _objectivename in this.ListBoxCoveredItemsLvl4.SelectedItems)
            {
                // Strips the "[Code] " prefix: in "[Mes01] Backup" the ']' is at index 6, so the
                // name starts at index 8.
                string _name = _objectivename.Substring(_objectivename.IndexOf("]") + 2);
                // Objectives are matched by name, so when two objectives share a name under
                // different codes, the first one is taken.
                _currentobjective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Name == _name);
                _idlist.Add(_currentobjective.Id);
                _lvl0_Objectives.Remove(_currentobjective.Id);
            }
            // A copy is stored because _idlist is cleared and reused for the next level.
            _item.CoveredItemsLevel4 = new List<int>(_idlist);
            _idlist.Clear();
            // level 3
            foreach (string _objectivename in this.ListBoxCoveredItemsLvl3.SelectedItems)
            {
                string _name = _objectivename.Substring(_objectivename.IndexOf("]") + 2);
                _currentobjective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Name == _name);
                _idlist.Add(_currentobjective.Id);
                _lvl0_Objectives.Remove(_currentobjective.Id);
            }
            _item.CoveredItemsLevel3 = new List<int>(_idlist);
            _idlist.Clear();
            // level 2
            foreach (string _objectivename in this.ListBoxCoveredItemsLvl2.SelectedItems)
            {
                string _name = _objectivename.Substring(_objectivename.IndexOf("]") + 2);
                _currentobjective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Name == _name);
                _idlist.Add(_currentobjective.Id);
                _lvl0_Objectives.Remove(_currentobjective.Id);
            }
            _item.CoveredItemsLevel2 = new List<int>(_idlist);
            _idlist.Clear();
            // level 1
            foreach (string _objectivename in this.ListBoxCoveredItemsLvl1.SelectedItems)
            {
                string _name = _objectivename.Substring(_objectivename.IndexOf("]") + 2);
                _currentobjective = this.MyParent.RAEbiosv2.Objectives.Find(searchitem => searchitem.Name == _name);
                _idlist.Add(_currentobjective.Id);
                _lvl0_Objectives.Remove(_currentobjective.Id);
            }
            _item.CoveredItemsLevel1 = new List<int>(_idlist);
            _idlist.Clear();

            // Worked example: objectives 1, 2 and 3 with 2 selected at level 4 and 3 selected at
            // level 1 give Level4 [2], Level1 [3] and Level0 [1].
            _item.CoveredItemsLevel0 = new List<int>(_lvl0_Objectives);
            return _item;
        }

        /// <summary>
        /// Keeps an objective selected at one level only. Given the level whose selection changed
        /// and an entry's text, it deselects the same text in the other four lists. Levels outside
        /// 0 to 4 do nothing.
        /// </summary>
        private void CoveringControl(int level, string selectedname)
        {
            switch (level)
            {
                default:
                    break;
                case 0:
                    // Contains is checked first, so Remove runs only for entries that are actually
                    // selected in that list.
                    if (this.ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
                    }
                    break;
                case 1:
                    if (this.ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
                    }
                    break;
                case 2:
                    if (this.ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
                    }
                    break;
                case 3:
                    if (this.ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
                    }
                    break;
                case 4:
                    if (this.ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
                    }
                    if (this.ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
                    {
                        this.ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
                    }
                    break;
            }
        }

        // check and manage exclusions
        private void ListBoxCoveredItemsLvl0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selected entry goes through CoveringControl, not only the one just clicked, so
            // the other levels lose anything selected here.
            foreach (string _selecteditem in this.ListBoxCoveredItemsLvl0.SelectedItems)
            {
                this.CoveringControl(0, _selecteditem);
            }
        }

        /// <summary>
        /// Levels 1 to 4 apply the same exclusion from their own lists.
        /// </summary>
        private void ListBoxCoveredItemsLvl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (string _selecteditem in this.ListBoxCoveredItemsLvl1.SelectedItems)
            {
                this.CoveringControl(1, _selecteditem);
            }
        }

        private void ListBoxCoveredItemsLvl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (string _selecteditem in this.ListBoxCoveredItemsLvl2.SelectedItems)
            {
                this.CoveringControl(2, _selecteditem);
            }
        }

        private void ListBoxCoveredItemsLvl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (string _selecteditem in this.ListBoxCoveredItemsLvl3.SelectedItems)
            {
                this.CoveringControl(3, _selecteditem);
            }
        }

        private void ListBoxCoveredItemsLvl4_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (string _selecteditem in this.ListBoxCoveredItemsLvl4.SelectedItems)
            {
                this.CoveringControl(4, _selecteditem);
            }
        }

        // check and manage full selection
        private void CheckBoxSelectLvl0_CheckedChanged(object sender, EventArgs e)
        {
            // Reads CheckState because the box is three-state. Checked rebuilds the list with
            // everything selected, Unchecked rebuilds it with nothing selected, and Indeterminate
            // keeps the current partial selection.
            switch (this.CheckBoxSelectLvl0.CheckState)
            {
                default:
                    break;
                case CheckState.Checked:
                    this.FillCoveredItems(0, true);
                    break;
                case CheckState.Unchecked:
                    this.FillCoveredItems(0, false);
                    break;
                case CheckState.Indeterminate:
                    break;
            }
        }

        /// <summary>
        /// Levels 1 to 4 use the same mapping for their own lists.
        /// </summary>
        private void CheckBoxSelectLvl1_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.CheckBoxSelectLvl1.CheckState)
            {
                default:
                    break;
                case CheckState.Checked:
                    this.FillCoveredItems(1, true);
                    break;
                case CheckState.Unchecked:
                    this.FillCoveredItems(1, false);
                    break;
                case CheckState.Indeterminate:
                    break;
            }
        }

        private void CheckBoxSelectLvl2_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.CheckBoxSelectLvl2.CheckState)
            {
                default:
                    break;
                case CheckState.Checked:
                    this.FillCoveredItems(2, true);
                    break;
                case CheckState.Unchecked:
                    this.FillCoveredItems(2, false);
                    break;
                case CheckState.Indeterminate:
                    break;
            }
        }

        private void CheckBoxSelectLvl3_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.CheckBoxSelectLvl3.CheckState)
            {
                default:
                    break;
                case CheckState.Checked:
                    this.FillCoveredItems(3, true);
                    break;
                case CheckState.Unchecked:
                    this.FillCoveredItems(3, false);
                    break;
                case CheckState.Indeterminate:
                    break;
            }
        }

        private void CheckBoxSelectLvl4_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.CheckBoxSelectLvl4.CheckState)
            {
                default:
                    break;
                case CheckState.Checked:
                    this.FillCoveredItems(4, true);
                    break;
                case CheckState.Unchecked:
                    this.FillCoveredItems(4, false);
                    break;
                case CheckState.Indeterminate:
                    break;
            }
        }

        // check and manage item selection all / one/ some / nothing
        private void ListBoxCoveredItemsLvl0_Click(object sender, EventArgs e)
        {
            // Sets the select-all box from the selection count: all selected gives Checked, none
            // gives Unchecked, some gives Indeterminate; for example, 5 objectives with 2 selected
            // give Indeterminate. The equality test comes first, so an empty list with 0 of 0
            // selected reads as Checked.
            if (this.ListBoxCoveredItemsLvl0.Items.Count == this.ListBoxCoveredItemsLvl0.SelectedItems.Count)
            {
                this.CheckBoxSelectLvl0.CheckState = CheckState.Checked;
            }
            else
            {
                if (this.ListBoxCoveredItemsLvl0.SelectedItems.Count == 0)
                {
                    this.CheckBoxSelectLvl0.CheckState = CheckState.Unchecked;
                }
                else
                {
                    this.CheckBoxSelectLvl0.CheckState = CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Levels 1 to 4 repeat this sync for their own list and box.
        /// </summary>
        private void ListBoxCoveredItemsLvl1_Click(object sender, EventArgs e)
        {
            if (this.ListBoxCoveredItemsLvl1.Items.Count == this.ListBoxCoveredItemsLvl1.SelectedItems.Count)
            {
                this.CheckBoxSelectLvl1.CheckState = CheckState.Checked;
            }
            else
            {
                if (this.ListBoxCoveredItemsLvl1.SelectedItems.Count == 0)
                {
                    this.CheckBoxSelectLvl1.CheckState = CheckState.Unchecked;
                }
                else
                {
                    this.CheckBoxSelectLvl1.CheckState = CheckState.Indeterminate;
                }
            }
        }

        private void ListBoxCoveredItemsLvl2_Click(object sender, EventArgs e)
        {
            if (this.ListBoxCoveredItemsLvl2.Items.Count == this.ListBoxCoveredItemsLvl2.SelectedItems.Count)
            {
                this.CheckBoxSelectLvl2.CheckState = CheckState.Checked;
            }
            else
            {
                if (this.ListBoxCoveredItemsLvl2.SelectedItems.Count == 0)
                {
                    this.CheckBoxSelectLvl2.CheckState = CheckState.Unchecked;
                }
                else
                {
                    this.CheckBoxSelectLvl2.CheckState = CheckState.Indeterminate;
                }
            }
        }

        private void ListBoxCoveredItemsLvl3_Click(object sender, EventArgs e)
        {
            if (this.ListBoxCoveredItemsLvl3.Items.Count == this.ListBoxCoveredItemsLvl3.SelectedItems.Count)
            {
                this.CheckBoxSelectLvl3.CheckState = CheckState.Checked;
            }
            else
            {
                if (this.ListBoxCoveredItemsLvl3.SelectedItems.Count == 0)
                {
                    this.CheckBoxSelectLvl3.CheckState = CheckState.Unchecked;
                }
                else
                {
                    this.CheckBoxSelectLvl3.CheckState = CheckState.Indeterminate;
                }
            }
        }

        private void ListBoxCoveredItemsLvl4_Click(object sender, EventArgs e)
        {
            if (this.ListBoxCoveredItemsLvl4.Items.Count == this.ListBoxCoveredItemsLvl4.SelectedItems.Count)
            {
                this.CheckBoxSelectLvl4.CheckState = CheckState.Checked;
            }
            else
            {
                if (this.ListBoxCoveredItemsLvl4.SelectedItems.Count == 0)
                {
                    this.CheckBoxSelectLvl4.CheckState = CheckState.Unchecked;
                }
                else
                {
                    this.CheckBoxSelectLvl4.CheckState = CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Recovers the level number from a combo entry built by FillScaleItems by reading the one
        /// character after the level word and its space. The offset assumes a 5-character word for
        /// "en-US" and 6 otherwise; a 5-character word puts the digit of "Xxxxx 3 : ..." at index
        /// 6.
        /// </summary>
        private int GetLevel(string selectedlevel)
        {
            int _level = 0;
            // The language is compared exactly, so any value other than "en-US" takes the second
            // offset.
            if (this.MyParent.SRALanguage == "en-US")
            {
                // Parsing one character gives a single digit; a non-digit at that position raises
                // FormatException.
                _level = Int32.Parse(selectedlevel.Substring(6, 1));
            }
            else
            {
                _level = Int32.Parse(selectedlevel.Substring(7, 1));
            }
            return _level;
        }

        /// <summary>
        /// Shows the list and select-all box of the chosen level and hides the other four. All five
        /// sit on the same spot after ManageForm, so only visibility changes, and selections in
        /// hidden lists are kept for SetItem.
        /// </summary>
        private void ComboBoxLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The level comes from the entry text rather than SelectedIndex, because disabled
            // levels are missing from the combo box.
            switch (this.GetLevel(this.ComboBoxLevels.SelectedItem.ToString()))
            {
                default:
                    break;
                case 0:
                    this.ListBoxCoveredItemsLvl0.Visible = true;
                    this.ListBoxCoveredItemsLvl1.Visible = false;
                    this.ListBoxCoveredItemsLvl2.Visible = false;
                    this.ListBoxCoveredItemsLvl3.Visible = false;
                    this.ListBoxCoveredItemsLvl4.Visible = false;
                    this.CheckBoxSelectLvl0.Visible = true;
                    this.CheckBoxSelectLvl1.Visible = false;
                    this.CheckBoxSelectLvl2.Visible = false;
                    this.CheckBoxSelectLvl3.Visible = false;
                    this.CheckBoxSelectLvl4.Visible = false;
                    break;
                case 1:
                    this.ListBoxCoveredItemsLvl0.Visible = false;
                    this.ListBoxCoveredItemsLvl1.Visible = true;
                    this.ListBoxCoveredItemsLvl2.Visible = false;
                    this.ListBoxCoveredItemsLvl3.Visible = false;
                    this.ListBoxCoveredItemsLvl4.Visible = false;
                    this.CheckBoxSelectLvl0.Visible = false;
                    this.CheckBoxSelectLvl1.Visible = true;
                    this.CheckBoxSelectLvl2.Visible = false;
                    this.CheckBoxSelectLvl3.Visible = false;
                    this.CheckBoxSelectLvl4.Visible = false;
                    break;
                case 2:
                    this.ListBoxCoveredItemsLvl0.Visible = false;
                    this.ListBoxCoveredItemsLvl1.Visible = false;
                    this.ListBoxCoveredItemsLvl2.Visible = true;
                    this.ListBoxCoveredItemsLvl3.Visible = false;
                    this.ListBoxCoveredItemsLvl4.Visible = false;
                    this.CheckBoxSelectLvl0.Visible = false;
                    this.CheckBoxSelectLvl1.Visible = false;
                    this.CheckBoxSelectLvl2.Visible = true;
                    this.CheckBoxSelectLvl3.Visible = false;
                    this.CheckBoxSelectLvl4.Visible = false;
                    break;
                case 3:
                    this.ListBoxCoveredItemsLvl0.Visible = false;
                    this.ListBoxCoveredItemsLvl1.Visible = false;
                    this.ListBoxCoveredItemsLvl2.Visible = false;
                    this.ListBoxCoveredItemsLvl3.Visible = true;
                    this.ListBoxCoveredItemsLvl4.Visible = false;
                    this.CheckBoxSelectLvl0.Visible = false;
                    this.CheckBoxSelectLvl1.Visible = false;
                    this.CheckBoxSelectLvl2.Visible = false;
                    this.CheckBoxSelectLvl3.Visible = true;
                    this.CheckBoxSelectLvl4.Visible = false;
                    break;
                case 4:
                    this.ListBoxCoveredItemsLvl0.Visible = false;
                    this.ListBoxCoveredItemsLvl1.Visible = false;
                    this.ListBoxCoveredItemsLvl2.Visible = false;
                    this.ListBoxCoveredItemsLvl3.Visible = false;
                    this.ListBoxCoveredItemsLvl4.Visible = true;
                    this.CheckBoxSelectLvl0.Visible = false;
                    this.CheckBoxSelectLvl1.Visible = false;
                    this.CheckBoxSelectLvl2.Visible = false;
                    this.CheckBoxSelectLvl3.Visible = false;
                    this.CheckBoxSelectLvl4.Visible = true;
                    break;
            }
        }

        // Get item initial data from name and form it
        private void LoadItem(List<cObjective> items, string name, string selectedlevel)
        {
            // get full name without code
            name = name.Substring(name.IndexOf("]") + 2);
            // get objective index in list with full name comparison
            this.FillItem(items.Find(searchitem => searchitem.Name == name));
            // set level
            this.ComboBoxLevels.SelectedItem = selectedlevel;
        }

        // ListBoxItems selection change: listbox -> textboxes
        private void ListBoxItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the selected measure by name and passes the current level entry back, so the
            // shown level stays as it was.
            this.LoadItem(this.MyParent.RAEbiosv2.Measures, this.ListBoxItems.SelectedItem.ToString(), this.ComboBoxLevels.SelectedItem.ToString()); ;
            // resolve binding to 'selected' objectives
            this.ListBoxCoveredItemsLvl0_Click(sender, e);
            // The Click handlers are called directly to re-sync each select-all box with the
            // selection FillItem just made, because selecting in code does not raise Click.
            this.ListBoxCoveredItemsLvl1_Click(sender, e);
            this.ListBoxCoveredItemsLvl2_Click(sender, e);
            this.ListBoxCoveredItemsLvl3_Click(sender, e);
            this.ListBoxCoveredItemsLvl4_Click(sender, e);
        }

        // ButtonAdd_Click: to add an item to the main list in EvSRAWorkshop
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // create object with data
            cObjective _item = this.SetItem();
            // Name and code are both required; each empty field shows its own warning and stops
            // before anything is stored.
            if (_item.Name == "")
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_item.Code == "")
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success, the list is rebuilt and the new measure is reselected by its "[Code]
            // Name" text. A false result shows an error and leaves the typed values in place.
            if (this.MyParent.RAEbiosv2.AddMeasure(_item))
            {
                this.FillListBox(MyParent.RAEbiosv2.Measures);
                this.ListBoxItems.SelectedItem = String.Format("[{0}] {1}", _item.Code, _item.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_WaringAdd"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ButtonModify_Click: to modify a main list item in EvSRAWorkshop
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            // create object with data
            cObjective _item = this.SetItem();
            // Same required-field checks as adding.
            if (_item.Name == "")
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_item.Code == "")
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // UpdateMeasure receives the id read from the hidden box, which is the measure last
            // loaded by FillItem, together with the edited fields and levels.
            if (this.MyParent.RAEbiosv2.UpdateMeasure(_item))
            {
                this.FillListBox(MyParent.RAEbiosv2.Measures);
                this.ListBoxItems.SelectedItem = String.Format("[{0}] {1}", _item.Code, _item.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_WaringModify"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ButtonDelete_Click: to delete an item to the main list in EvSRAWorkshop
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // nothing selected to delete
            if (this.TextBoxId.Text == "")
            {
                return;
            }
            // asks operator to confirm
            DialogResult _dlgresult = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_WaringDeleteText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C6Measures_WaringDeleteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Only an explicit Yes removes the measure. The rebuild then selects the first
            // remaining measure, or clears the form when none is left.
            if (_dlgresult == DialogResult.Yes)
            {
                // The id parsed here was written by FillItem from the measure's int Id.
                this.MyParent.RAEbiosv2.RemoveMeasure(int.Parse(this.TextBoxId.Text));
                this.FillListBox(MyParent.RAEbiosv2.Measures);
            }
        }

        // ButtonOK_Click: button close window
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Closing stores nothing: values written through the add or modify buttons stay in
            // RAEbiosv2, and text not yet stored is dropped with the form.
            this.Close();
        }

        // close form if ESC key
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Compares the message's WParam with the Escape key code; for key messages WParam
                // carries the virtual key.
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    // After closing, control falls through to the base call at the end instead of
                    // returning here.
                    this.Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception _exc2)
            {
                // An exception is shown in a message box, and the key is still handed to the base
                // handler afterwards.
                MessageBox.Show("Key Overrided Events Error:" + _exc2.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
