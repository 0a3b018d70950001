/*
 * Shows a Windows Forms dialog for browsing and editing the attack methods held in one
 * AttackMethods collection, filtered by category. The constructor builds the controls, applies
 * localized texts, clears the fields and fills the category combo. Choosing a combo entry raises
 * its handler, which fills the list box; choosing a list entry loads that method into the edit
 * fields. Add, Modify and Delete read those fields back into a cAttackMethod, change the
 * collection, and then rebuild the combo and the list. Save calls AMEbiosv2.Save before closing,
 * and Cancel closes without that call.
 */
using System;
using LibE2;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using LibE2.DAO;


namespace ZENDANIA
{
    public class SettingsE2AMForm : Form
    {
        private IContainer components;
        private GroupBox GroupSecNeeds;
        private CheckBox CheckBoxT;
        private CheckBox CheckBoxC;
        private CheckBox CheckBoxI;
        private CheckBox CheckBoxD;
        private TextBox TextBoxCategory;
        private Label GroupDescLabelCategory;
        /// <summary>
        /// Hidden, read-only box that holds the Id of the loaded method. SetAttackMethod, Modify
        /// and Delete parse it, so it must contain an integer before any of them runs.
        /// </summary>
        private TextBox gbDescTbId;
        private TextBox TextBoxCode;
        private Label GroupDescLabelCode;
        private TextBox TextBoxDesc;
        private TextBox TextBoxName;
        private Label GroupDescLabelDesc;
        private Label GroupDescLabelName;
        private GroupBox GroupDesc;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton MenuReload;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripComboBox MenuComboCategories;
        private ToolStripLabel MenuLabel;
        private ToolStripButton MenuSave;
        private Button ButtonModify;
        private Button ButtonAdd;
        private ToolStripSeparator toolStripSeparator2;
        private Button ButtonDelete;
        private ListBox ListBoxAttackMethods;
        private ToolStripButton MenuCancel;
        private ToolStrip tsMenu;

        /// <summary>
        /// Reads strings from the ZENDANIA.Language resources of this assembly. The combo handler
        /// also uses it to recognise the "all categories" entry by its text.
        /// </summary>
        private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// The one collection this form edits. The handlers read and change this instance rather
        /// than copies of it.
        /// </summary>
        public AttackMethods AMEbiosv2 = new AttackMethods();


        public SettingsE2AMForm()
        {
            InitializeComponent();

            // Texts are loaded before the combo is filled, because FillComboCategories takes its
            // "all categories" entry from the same resources.
            LoadLanguage();
            ClearForm();
            // Setting SelectedIndex inside this call raises the combo handler, so the list box
            // starts out showing every method.
            FillComboCategories();
        }


        private void LoadLanguage()
        {
            this.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_Title");
            this.MenuLabel.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_MenuLabel");
            this.MenuReload.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_MenuReload");
            this.MenuSave.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_MenuSave");
            this.MenuCancel.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_MenuCancel");
            this.ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ButtonAdd");
            this.ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ButtonModify");
            this.ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ButtonDelete");
            this.GroupDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupDesc");
            this.GroupDescLabelCategory.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupDescLabelCategory");
            this.GroupDescLabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupDescLabelCode");
            this.GroupDescLabelName.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupDescLabelName");
            this.GroupDescLabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupDescLabelDesc");
            this.GroupSecNeeds.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_GroupSecNeeds");
            this.CheckBoxD.Text = lg_ResourceManager.GetString("Global_CriterionD");
            this.CheckBoxI.Text = lg_ResourceManager.GetString("Global_CriterionI");
            this.CheckBoxC.Text = lg_ResourceManager.GetString("Global_CriterionC");
            this.CheckBoxT.Text = lg_ResourceManager.GetString("Global_CriterionT");
        }


        /// <summary>
        /// Empties the list and the edit fields. The Id box becomes empty, so parsing it fails
        /// until a method has been loaded again.
        /// </summary>
        private void ClearForm()
        {
            ListBoxAttackMethods.Items.Clear();
            gbDescTbId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "";
            TextBoxDesc.Text = "";
            CheckBoxD.Checked = false;
            CheckBoxC.Checked = false;
            CheckBoxI.Checked = false;
            CheckBoxT.Checked = false;
        }


        private void FillComboCategories()
        {
            List<string> Categories = AMEbiosv2.GetCategories();
            MenuComboCategories.Items.Clear();

            foreach (string categoryname in Categories)
            {
                MenuComboCategories.Items.Add(categoryname);
            }

            // Turning Sorted on sorts the existing category names once. Turning it off again lets
            // the next Insert put the "all categories" entry at index 0 and keep it first.
            MenuComboCategories.Sorted = true;
            MenuComboCategories.Sorted = false;
            MenuComboCategories.Items.Insert(0, lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_AllCategories"));
            // Selecting index 0 raises MenuComboCategories_SelectedIndexChanged, which lists all
            // methods.
            MenuComboCategories.SelectedIndex = 0;
        }


        /// <summary>
        /// Rebuilds the combo while trying to keep the given category selected. If the name is not
        /// among the collection's categories, for example the "all categories" text itself or a
        /// category whose last method was deleted, it falls back to index 0.
        /// </summary>
        private void FillComboCategories(string categoryname)
        {
            List<string> Categories = AMEbiosv2.GetCategories();
            MenuComboCategories.Items.Clear();

            foreach (string category in Categories)
            {
                MenuComboCategories.Items.Add(category);
            }

            MenuComboCategories.Sorted = true;
            MenuComboCategories.Sorted = false;
            MenuComboCategories.Items.Insert(0, lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_AllCategories"));

            // Either assignment raises the combo handler, which refills the list box for the
            // chosen entry.
            if (Categories.Contains(categoryname) == true)
            {
                MenuComboCategories.SelectedItem = categoryname;
            }
            else
            {
                MenuComboCategories.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Each entry reads "[Code] Name", the format LoadAM depends on. With Sorted on, entries
        /// are ordered by that text, so by code first. Selecting index 0 raises the list handler,
        /// which loads the first method.
        /// </summary>
        private void FillListBox(List<cAttackMethod> attackmethods)
        {
            ListBoxAttackMethods.Items.Clear();

            foreach (cAttackMethod am in attackmethods)
            {
                ListBoxAttackMethods.Items.Add(string.Format("[{0}] {1}", am.Code, am.Name));
            }

            ListBoxAttackMethods.Sorted = true;
            ListBoxAttackMethods.SelectedIndex = 0;
        }


        private void FillListBox(List<cAttackMethod> attackmethods, string category)
        {
            ListBoxAttackMethods.Items.Clear();

            foreach (cAttackMethod am in attackmethods)
            {
                // Matching is exact and case-sensitive, so a category differing only in case is
                // not listed.
                if (string.Compare(category, am.Category) == 0)
                {
                    ListBoxAttackMethods.Items.Add(string.Format("[{0}] {1}", am.Code, am.Name));
                }
            }

            ListBoxAttackMethods.Sorted = true;
            ListBoxAttackMethods.SelectedIndex = 0;
        }


        /// <summary>
        /// Same filtering as above, but it selects the entry with the given display text instead of
        /// the first entry.
        /// </summary>
        private void FillListBox(List<cAttackMethod> attackmethods, string category, string selecteditem)
        {
            ListBoxAttackMethods.Items.Clear();

            foreach (cAttackMethod am in attackmethods)
            {
                if (string.Compare(category, am.Category) == 0)
                {
                    ListBoxAttackMethods.Items.Add(string.Format("[{0}] {1}", am.Code, am.Name));
                }
            }

            ListBoxAttackMethods.Sorted = true;
            // When the text matches an entry, selecting it raises the list handler, which reloads
            // that method into the fields.
            ListBoxAttackMethods.SelectedItem = selecteditem;
        }


        private void FillAttackMethodForm(cAttackMethod am)
        {
            // Sets the hidden Id as well, because Modify and Delete take the target record from
            // it.
            gbDescTbId.Text = am.Id.ToString();
            TextBoxCategory.Text = am.Category;
            TextBoxCode.Text = am.Code;
            TextBoxName.Text = am.Name;
            TextBoxDesc.Text = am.Description;

            CheckBoxD.Checked = am.ImpactedCriteria.CritetionD;
            CheckBoxI.Checked = am.ImpactedCriteria.CritetionI;
            CheckBoxC.Checked = am.ImpactedCriteria.CritetionC;
            CheckBoxT.Checked = am.ImpactedCriteria.CritetionT;
        }


        /// <summary>
        /// Builds a fresh cAttackMethod from the fields. int.Parse throws FormatException when the
        /// Id box is empty or not numeric.
        /// </summary>
        private cAttackMethod SetAttackMethod()
        {
            cAttackMethod am = new cAttackMethod();
            sImpactedCriteria impcrit = new sImpactedCriteria() { };

            am.Id = int.Parse(gbDescTbId.Text);
            am.Category = TextBoxCategory.Text;
            am.Code = TextBoxCode.Text;
            am.Name = TextBoxName.Text;
            am.Description = TextBoxDesc.Text;

            impcrit.CritetionD = CheckBoxD.Checked;
            impcrit.CritetionI = CheckBoxI.Checked;
            impcrit.CritetionC = CheckBoxC.Checked;
            impcrit.CritetionT = CheckBoxT.Checked;
            am.ImpactedCriteria = impcrit;

            return am;
        }


        private void LoadAM(List<cAttackMethod> attackmethods, string name)
        {
            // Strips the "[Code] " prefix. For "[AM1] Flood", IndexOf("]") returns 4, and
            // Substring(6) gives "Flood".
            name = name.Substring(name.IndexOf("]") + 2);
            // The lookup is by name only, so with duplicate names List.Find returns the first
            // match.
            FillAttackMethodForm(attackmethods.Find(searcham => (searcham.Name == name)));
        }


        private void MenuComboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected text is compared with the same resource string that FillComboCategories
            // inserted at index 0.
            if (string.Compare(MenuComboCategories.SelectedItem.ToString(), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_AllCategories")) == 0)
            {
                FillListBox(AMEbiosv2.Methods);
            }
            else
            {
                FillListBox(AMEbiosv2.Methods, MenuComboCategories.SelectedItem.ToString());
            }
        }


        private void ListBoxAttackMethods_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAM(AMEbiosv2.Methods, ListBoxAttackMethods.SelectedItem.ToString());
        }


        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            cAttackMethod am = SetAttackMethod();

            // The Id parsed from the hidden box is replaced by -1 before Add. The parse still
            // needs the box to hold an integer, even when adding.
            am.Id = -1;
            if (AMEbiosv2.Add(am) == true)
            {
                // The category may be new, so the combo is rebuilt first. The list is then
                // refilled for that category with the new entry selected.
                FillComboCategories(am.Category);
                FillListBox(AMEbiosv2.Methods, am.Category, string.Format("[{0}] {1}", am.Code, am.Name));
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorAddText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ButtonModify_Click(object sender, EventArgs e)
        {
            // For Ids below 50, a Yes/No warning is shown first, and any answer other than Yes
            // abandons the change.
            if (int.Parse(gbDescTbId.Text) < 50)
            {
                DialogResult result = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_WarningModifyDefText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_WarningModifyDefTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            cAttackMethod am = SetAttackMethod();

            if (AMEbiosv2.Update(am) == true)
            {
                // Rebuilds as in Add so the edited entry stays visible, even if its category or
                // code changed.
                FillComboCategories(am.Category);
                FillListBox(AMEbiosv2.Methods, am.Category, string.Format("[{0}] {1}", am.Code, am.Name));
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorModifyText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorModifyTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // Ids below 50 cannot be removed here; an error is shown and the handler stops before
            // the confirmation prompt.
            if (int.Parse(gbDescTbId.Text) < 50)
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorDeleteDefText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_ErrorDeleteDefTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_WarningDeleteText"), lg_ResourceManager.GetString("ZENDANIA_SettingsE2AMForm_WarningDeleteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // Removes by the hidden Id, then rebuilds while keeping the current category. An
            // emptied category or the "all" entry falls back to index 0.
            AMEbiosv2.Remove(int.Parse(gbDescTbId.Text));
            FillComboCategories(MenuComboCategories.SelectedItem.ToString());
        }


        private void MenuReload_Click(object sender, EventArgs e)
        {
            // Refills the collection from its store, dropping edits not yet saved there, then
            // rebuilds the view in the same category.
            AMEbiosv2.Load();
            FillComboCategories(MenuComboCategories.SelectedItem.ToString());
        }


        private void MenuSave_Click(object sender, EventArgs e)
        {
            AMEbiosv2.Save();
            this.Close();
        }


        private void MenuCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Activated fires each time the form becomes the active window, so the texts are reapplied
        /// on every activation.
        /// </summary>
        private void SettingsE2AMForm_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
        }


        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base Form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates the controls, sets French design-time texts that LoadLanguage later overwrites,
        /// and wires the event handlers. The constructor must call it before any method that
        /// touches a control or relies on the combo and list handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsE2AMForm));
            this.GroupSecNeeds = new GroupBox();
            this.CheckBoxT = new CheckBox();
            this.CheckBoxC = new CheckBox();
            this.CheckBoxI = new CheckBox();
            this.CheckBoxD = new CheckBox();
            this.TextBoxCategory = new TextBox();
            this.GroupDescLabelCategory = new Label();
            this.gbDescTbId = new TextBox();
            this.TextBoxCode = new TextBox();
            this.GroupDescLabelCode = new Label();
            this.TextBoxDesc = new TextBox();
            this.TextBoxName = new TextBox();
            this.GroupDescLabelDesc = new Label();
            this.GroupDescLabelName = new Label();
            this.GroupDesc = new GroupBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MenuReload = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.MenuComboCategories = new ToolStripComboBox();
            this.MenuLabel = new ToolStripLabel();
            this.MenuSave = new ToolStripButton();
            this.ButtonModify = new Button();
            this.ButtonAdd = new Button();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.ButtonDelete = new Button();
            this.ListBoxAttackMethods = new ListBox();
            this.MenuCancel = new ToolStripButton();
            this.tsMenu = new ToolStrip();
            this.GroupSecNeeds.SuspendLayout();
            this.GroupDesc.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // GroupSecNeeds
            //
            this.GroupSecNeeds.Controls.Add(this.CheckBoxT);
            this.GroupSecNeeds.Controls.Add(this.CheckBoxC);
            this.GroupSecNeeds.Controls.Add(this.CheckBoxI);
            this.GroupSecNeeds.Controls.Add(this.CheckBoxD);
            this.GroupSecNeeds.Location = new Point(12, 315);
            this.GroupSecNeeds.Name = "GroupSecNeeds";
            this.GroupSecNeeds.Size = new Size(568, 48);
            this.GroupSecNeeds.TabIndex = 3;
            this.GroupSecNeeds.TabStop = false;
            this.GroupSecNeeds.Text = "Critères de sécurité impactés";
            //
            // CheckBoxT
            //
            this.CheckBoxT.AutoSize = true;
            this.CheckBoxT.Location = new Point(433, 19);
            this.CheckBoxT.Name = "CheckBoxT";
            this.CheckBoxT.Size = new Size(75, 17);
            this.CheckBoxT.TabIndex = 3;
            this.CheckBoxT.Text = "Traçabilité";
            this.CheckBoxT.UseVisualStyleBackColor = true;
            //
            // CheckBoxC
            //
            this.CheckBoxC.AutoSize = true;
            this.CheckBoxC.Location = new Point(302, 19);
            this.CheckBoxC.Name = "CheckBoxC";
            this.CheckBoxC.Size = new Size(92, 17);
            this.CheckBoxC.TabIndex = 2;
            this.CheckBoxC.Text = "Confidentialité";
            this.CheckBoxC.UseVisualStyleBackColor = true;
            //
            // CheckBoxI
            //
            this.CheckBoxI.AutoSize = true;
            this.CheckBoxI.Location = new Point(199, 19);
            this.CheckBoxI.Name = "CheckBoxI";
            this.CheckBoxI.Size = new Size(64, 17);
            this.CheckBoxI.TabIndex = 1;
            this.CheckBoxI.Text = "Intégrité";
            this.CheckBoxI.UseVisualStyleBackColor = true;
            //
            // CheckBoxD
            //
            this.CheckBoxD.AutoSize = true;
            this.CheckBoxD.Location = new Point(78, 19);
            this.CheckBoxD.Name = "CheckBoxD";
            this.CheckBoxD.Size = new Size(82, 17);
            this.CheckBoxD.TabIndex = 0;
            this.CheckBoxD.Text = "Disponibilité";
            this.CheckBoxD.UseVisualStyleBackColor = true;
            //
            // TextBoxCategory
            //
            this.TextBoxCategory.Location = new Point(78, 19);
            this.TextBoxCategory.Name = "TextBoxCategory";
            this.TextBoxCategory.Size = new Size(348, 20);
            this.TextBoxCategory.TabIndex = 0;
            //
            // GroupDescLabelCategory
            //
            this.GroupDescLabelCategory.AutoSize = true;
            this.GroupDescLabelCategory.Location = new Point(6, 22);
            this.GroupDescLabelCategory.Name = "GroupDescLabelCategory";
            this.GroupDescLabelCategory.Size = new Size(58, 13);
            this.GroupDescLabelCategory.TabIndex = 7;
            this.GroupDescLabelCategory.Text = "Catégorie :";
            //
            // gbDescTbId
            //
            this.gbDescTbId.Location = new Point(9, 100);
            this.gbDescTbId.Name = "gbDescTbId";
            this.gbDescTbId.ReadOnly = true;
            this.gbDescTbId.Size = new Size(59, 20);
            this.gbDescTbId.TabIndex = 6;
            this.gbDescTbId.Visible = false;
            //
            // TextBoxCode
            //
            this.TextBoxCode.Location = new Point(487, 19);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new Size(75, 20);
            this.TextBoxCode.TabIndex = 1;
            //
            // GroupDescLabelCode
            //
            this.GroupDescLabelCode.AutoSize = true;
            this.GroupDescLabelCode.Location = new Point(443, 22);
            this.GroupDescLabelCode.Name = "GroupDescLabelCode";
            this.GroupDescLabelCode.Size = new Size(38, 13);
            this.GroupDescLabelCode.TabIndex = 4;
            this.GroupDescLabelCode.Text = "Code :";
            //
            // TextBoxDesc
            //
            this.TextBoxDesc.Location = new Point(78, 71);
            this.TextBoxDesc.Multiline = true;
            this.TextBoxDesc.Name = "TextBoxDesc";
            this.TextBoxDesc.ScrollBars = ScrollBars.Vertical;
            this.TextBoxDesc.Size = new Size(484, 99);
            this.TextBoxDesc.TabIndex = 3;
            //
            // TextBoxName
            //
            this.TextBoxName.Location = new Point(78, 45);
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new Size(484, 20);
            this.TextBoxName.TabIndex = 2;
            //
            // GroupDescLabelDesc
            //
            this.GroupDescLabelDesc.AutoSize = true;
            this.GroupDescLabelDesc.Location = new Point(6, 74);
            this.GroupDescLabelDesc.Name = "GroupDescLabelDesc";
            this.GroupDescLabelDesc.Size = new Size(66, 13);
            this.GroupDescLabelDesc.TabIndex = 1;
            this.GroupDescLabelDesc.Text = "Description :";
            //
            // GroupDescLabelName
            //
            this.GroupDescLabelName.AutoSize = true;
            this.GroupDescLabelName.Location = new Point(6, 48);
            this.GroupDescLabelName.Name = "GroupDescLabelName";
            this.GroupDescLabelName.Size = new Size(35, 13);
            this.GroupDescLabelName.TabIndex = 0;
            this.GroupDescLabelName.Text = "Nom :";
            //
            // GroupDesc
            //
            this.GroupDesc.Controls.Add(this.TextBoxCategory);
            this.GroupDesc.Controls.Add(this.GroupDescLabelCategory);
            this.GroupDesc.Controls.Add(this.gbDescTbId);
            this.GroupDesc.Controls.Add(this.TextBoxCode);
            this.GroupDesc.Controls.Add(this.GroupDescLabelCode);
            this.GroupDesc.Controls.Add(this.TextBoxDesc);
            this.GroupDesc.Controls.Add(this.TextBoxName);
            this.GroupDesc.Controls.Add(this.GroupDescLabelDesc);
            this.GroupDesc.Controls.Add(this.GroupDescLabelName);
            this.GroupDesc.Location = new Point(12, 128);
            this.GroupDesc.Name = "GroupDesc";
            this.GroupDesc.Size = new Size(568, 176);
            this.GroupDesc.TabIndex = 2;
            this.GroupDesc.TabStop = false;
            this.GroupDesc.Text = "Description de la méthode d'attaque";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            //
            // MenuReload
            //
            this.MenuReload.AutoSize = false;
            this.MenuReload.Image = ZENDANIA.Properties.Resources.Button_Reload;
            this.MenuReload.ImageAlign = ContentAlignment.MiddleRight;
            this.MenuReload.ImageTransparentColor = Color.Magenta;
            this.MenuReload.Name = "MenuReload";
            this.MenuReload.Size = new Size(120, 22);
            this.MenuReload.Text = "Recharger";
            this.MenuReload.Click += new EventHandler(this.MenuReload_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            //
            // MenuComboCategories
            //
            this.MenuComboCategories.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MenuComboCategories.Name = "MenuComboCategories";
            this.MenuComboCategories.Size = new Size(135, 25);
            this.MenuComboCategories.SelectedIndexChanged += new EventHandler(this.MenuComboCategories_SelectedIndexChanged);
            //
            // MenuLabel
            //
            this.MenuLabel.Name = "MenuLabel";
            this.MenuLabel.Size = new Size(61, 22);
            this.MenuLabel.Text = "Catégorie :";
            //
            // MenuSave
            //
            this.MenuSave.AutoSize = false;
            this.MenuSave.Image = ZENDANIA.Properties.Resources.Button_Save;
            this.MenuSave.ImageAlign = ContentAlignment.MiddleRight;
            this.MenuSave.ImageTransparentColor = Color.Magenta;
            this.MenuSave.Name = "MenuSave";
            this.MenuSave.Size = new Size(120, 22);
            this.MenuSave.Text = "Enregistrer";
            this.MenuSave.Click += new EventHandler(this.MenuSave_Click);
            //
            // ButtonModify
            //
            this.ButtonModify.Location = new Point(338, 65);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new Size(242, 23);
            this.ButtonModify.TabIndex = 5;
            this.ButtonModify.Text = "Modifier la méthode d'attaque ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new EventHandler(this.ButtonModify_Click);
            //
            // ButtonAdd
            //
            this.ButtonAdd.Location = new Point(338, 36);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new Size(242, 23);
            this.ButtonAdd.TabIndex = 4;
            this.ButtonAdd.Text = "Ajouter la méthode d'attaque ci-dessous";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new EventHandler(this.ButtonAdd_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            //
            // ButtonDelete
            //
            this.ButtonDelete.Location = new Point(338, 94);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new Size(242, 23);
            this.ButtonDelete.TabIndex = 6;
            this.ButtonDelete.Text = "Supprimer la méthode d'attaque sélectionnée";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            //
            // ListBoxAttackMethods
            //
            this.ListBoxAttackMethods.Cursor = Cursors.Hand;
            this.ListBoxAttackMethods.FormattingEnabled = true;
            this.ListBoxAttackMethods.Location = new Point(12, 36);
            this.ListBoxAttackMethods.Name = "ListBoxAttackMethods";
            this.ListBoxAttackMethods.Size = new Size(320, 82);
            this.ListBoxAttackMethods.TabIndex = 1;
            this.ListBoxAttackMethods.SelectedIndexChanged += new EventHandler(this.ListBoxAttackMethods_SelectedIndexChanged);
            //
            // MenuCancel
            //
            this.MenuCancel.AutoSize = false;
            this.MenuCancel.Image = ZENDANIA.Properties.Resources.Button_Cancel;
            this.MenuCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.MenuCancel.ImageTransparentColor = Color.Magenta;
            this.MenuCancel.Name = "MenuCancel";
            this.MenuCancel.Size = new Size(120, 22);
            this.MenuCancel.Text = "Annuler";
            this.MenuCancel.Click += new EventHandler(this.MenuCancel_Click);
            //
            // tsMenu
            //
            this.tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new ToolStripItem[] {
                this.MenuLabel,
                this.MenuComboCategories,
                this.toolStripSeparator3,
                this.MenuReload,
                this.toolStripSeparator1,
                this.MenuSave,
                this.toolStripSeparator2,
                this.MenuCancel});
            this.tsMenu.Location = new Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new Size(592, 25);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            //
            // SettingsE2AMForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 374);
            this.Controls.Add(this.GroupSecNeeds);
            this.Controls.Add(this.GroupDesc);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ListBoxAttackMethods);
            this.Controls.Add(this.tsMenu);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsE2AMForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EBIOS v2 : méthodes d'attaques";
            this.Activated += new EventHandler(this.SettingsE2AMForm_Activated);
            this.GroupSecNeeds.ResumeLayout(false);
            this.GroupSecNeeds.PerformLayout();
            this.GroupDesc.ResumeLayout(false);
            this.GroupDesc.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
