/*
 * A dialog for listing, adding, modifying and deleting the entities of a risk-analysis study, and
 * for marking which of the study's assets each entity supports. Each constructor takes the study
 * from the calling window, localizes the labels, fills the category list, then calls FillListBox.
 * FillListBox selects the first entity, and that selection event loads the entity into the editors
 * through LoadEntity and FillEntity. Both lists show items as "[Code] Name", and lookups strip
 * that prefix to match on Name alone. Add and Modify build a cEntity from the editors with
 * SetEntity, hand it to the study and rebuild the list. The hidden TextBoxId carries the id of the
 * entity on display between these steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

using LibE2.DAO;

namespace ZENDANIA
{
    public class FormEv2LightC2Entity : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button ButtonOK;
        /// <summary>
        /// Entity list whose items are "[Code] Name" strings; changing its selection reloads every
        /// editor below it.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxEntities;
        private System.Windows.Forms.ComboBox ComboBoxCategories;
        private System.Windows.Forms.TextBox TextBoxName;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.GroupBox LabelGBMatrix;
        /// <summary>
        /// Three-state box kept in step with the asset selection by ListBoxSupportedAssets_Click.
        /// Checked means all assets are selected, Unchecked means none, and Indeterminate means
        /// some.
        /// </summary>
        private System.Windows.Forms.CheckBox CheckBoxSelectAll;
        /// <summary>
        /// Sorted multi-select list of "[Code] Name" strings, one per study asset; SetEntity turns
        /// the selected strings back into asset ids by matching the name part.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxSupportedAssets;
        private System.Windows.Forms.Button ButtonDelete;
        /// <summary>
        /// Hidden, read-only holder for the id of the entity shown in the editors; it is filled by
        /// FillEntity and read by SetEntity and ButtonDelete_Click.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxId;
        private System.Windows.Forms.TextBox TextBoxCode;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Label LabelCode;
        private System.Windows.Forms.GroupBox LabelGBEntity;
        private System.Windows.Forms.TextBox TextBoxDescription;
        private System.Windows.Forms.Label LabelDesc;
        private System.Windows.Forms.Label LabelCategory;
        private System.Windows.Forms.Button ButtonModify;
        /// <summary>
        /// Set once in every constructor; all reads and writes of entities and assets go through
        /// its study.
        /// </summary>
        private StudyRef MyParent;
        /// <summary>
        /// Both study windows open this dialog, and it reads nothing of them but their study.
        /// </summary>
        private class StudyRef { public LibE2.RiskAnalysis RAEbiosv2; }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and the container
        /// exists, then lets the base form release its own resources.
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
        /// Builds and places the controls and wires their handlers. The French texts set here are
        /// defaults that UpdateLanguage overwrites. Because the handlers are attached here, the
        /// later constructor steps that set selections already trigger them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonOK = new Button();
            this.ListBoxEntities = new ListBox();
            this.ComboBoxCategories = new ComboBox();
            this.TextBoxName = new TextBox();
            this.LabelName = new Label();
            this.LabelGBMatrix = new GroupBox();
            this.CheckBoxSelectAll = new CheckBox();
            this.ListBoxSupportedAssets = new ListBox();
            this.ButtonDelete = new Button();
            this.TextBoxId = new TextBox();
            this.TextBoxCode = new TextBox();
            this.ButtonAdd = new Button();
            this.LabelCode = new Label();
            this.LabelGBEntity = new GroupBox();
            this.TextBoxDescription = new TextBox();
            this.LabelDesc = new Label();
            this.LabelCategory = new Label();
            this.ButtonModify = new Button();
            this.LabelGBMatrix.SuspendLayout();
            this.LabelGBEntity.SuspendLayout();
            this.SuspendLayout();
            //
            // ButtonOK
            //
            this.ButtonOK.Location = new System.Drawing.Point(12, 349);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(644, 23);
            this.ButtonOK.TabIndex = 6;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            //
            // ListBoxEntities
            //
            this.ListBoxEntities.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxEntities.FormattingEnabled = true;
            this.ListBoxEntities.Location = new System.Drawing.Point(12, 10);
            this.ListBoxEntities.Name = "ListBoxEntities";
            this.ListBoxEntities.Size = new System.Drawing.Size(348, 82);
            this.ListBoxEntities.TabIndex = 0;
            this.ListBoxEntities.SelectedIndexChanged += new System.EventHandler(this.ListBoxEntities_SelectedIndexChanged);
            //
            // ComboBoxCategories
            //
            this.ComboBoxCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCategories.FormattingEnabled = true;
            this.ComboBoxCategories.Location = new System.Drawing.Point(78, 19);
            this.ComboBoxCategories.Name = "ComboBoxCategories";
            this.ComboBoxCategories.Size = new System.Drawing.Size(186, 21);
            this.ComboBoxCategories.TabIndex = 0;
            this.ComboBoxCategories.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCategories_SelectedIndexChanged);
            //
            // TextBoxName
            //
            this.TextBoxName.Location = new System.Drawing.Point(78, 45);
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new System.Drawing.Size(307, 20);
            this.TextBoxName.TabIndex = 2;
            //
            // LabelName
            //
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(6, 48);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(35, 13);
            this.LabelName.TabIndex = 8;
            this.LabelName.Text = "Nom :";
            //
            // LabelGBMatrix
            //
            this.LabelGBMatrix.Controls.Add(this.CheckBoxSelectAll);
            this.LabelGBMatrix.Controls.Add(this.ListBoxSupportedAssets);
            this.LabelGBMatrix.Location = new System.Drawing.Point(414, 98);
            this.LabelGBMatrix.Name = "LabelGBMatrix";
            this.LabelGBMatrix.Size = new System.Drawing.Size(242, 245);
            this.LabelGBMatrix.TabIndex = 2;
            this.LabelGBMatrix.TabStop = false;
            this.LabelGBMatrix.Text = "Eléments essentiels supportés";
            //
            // CheckBoxSelectAll
            //
            this.CheckBoxSelectAll.AutoSize = true;
            this.CheckBoxSelectAll.Location = new System.Drawing.Point(9, 224);
            this.CheckBoxSelectAll.Name = "CheckBoxSelectAll";
            this.CheckBoxSelectAll.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectAll.TabIndex = 1;
            this.CheckBoxSelectAll.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectAll.ThreeState = true;
            this.CheckBoxSelectAll.UseVisualStyleBackColor = true;
            this.CheckBoxSelectAll.CheckedChanged += new System.EventHandler(this.CheckBoxSelectAll_CheckedChanged);
            //
            // ListBoxSupportedAssets
            //
            this.ListBoxSupportedAssets.ColumnWidth = 183;
            this.ListBoxSupportedAssets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxSupportedAssets.FormattingEnabled = true;
            this.ListBoxSupportedAssets.Location = new System.Drawing.Point(9, 19);
            this.ListBoxSupportedAssets.Name = "ListBoxSupportedAssets";
            this.ListBoxSupportedAssets.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxSupportedAssets.Size = new System.Drawing.Size(227, 199);
            this.ListBoxSupportedAssets.Sorted = true;
            this.ListBoxSupportedAssets.TabIndex = 0;
            this.ListBoxSupportedAssets.Click += new System.EventHandler(this.ListBoxSupportedAssets_Click);
            //
            // ButtonDelete
            //
            this.ButtonDelete.Location = new System.Drawing.Point(366, 68);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(290, 23);
            this.ButtonDelete.TabIndex = 5;
            this.ButtonDelete.Text = "Supprimer l\'entité sélectionnée";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            //
            // TextBoxId
            //
            this.TextBoxId.Location = new System.Drawing.Point(9, 114);
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.ReadOnly = true;
            this.TextBoxId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxId.TabIndex = 6;
            this.TextBoxId.Visible = false;
            //
            // TextBoxCode
            //
            this.TextBoxCode.Location = new System.Drawing.Point(314, 19);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new System.Drawing.Size(71, 20);
            this.TextBoxCode.TabIndex = 1;
            //
            // ButtonAdd
            //
            this.ButtonAdd.Location = new System.Drawing.Point(366, 10);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(290, 23);
            this.ButtonAdd.TabIndex = 3;
            this.ButtonAdd.Text = "Ajouter l\'entité ci-dessous";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            //
            // LabelCode
            //
            this.LabelCode.AutoSize = true;
            this.LabelCode.Location = new System.Drawing.Point(270, 22);
            this.LabelCode.Name = "LabelCode";
            this.LabelCode.Size = new System.Drawing.Size(38, 13);
            this.LabelCode.TabIndex = 4;
            this.LabelCode.Text = "Code :";
            //
            // LabelGBEntity
            //
            this.LabelGBEntity.Controls.Add(this.ComboBoxCategories);
            this.LabelGBEntity.Controls.Add(this.TextBoxName);
            this.LabelGBEntity.Controls.Add(this.LabelName);
            this.LabelGBEntity.Controls.Add(this.TextBoxId);
            this.LabelGBEntity.Controls.Add(this.TextBoxCode);
            this.LabelGBEntity.Controls.Add(this.LabelCode);
            this.LabelGBEntity.Controls.Add(this.TextBoxDescription);
            this.LabelGBEntity.Controls.Add(this.LabelDesc);
            this.LabelGBEntity.Controls.Add(this.LabelCategory);
            this.LabelGBEntity.Location = new System.Drawing.Point(12, 98);
            this.LabelGBEntity.Name = "LabelGBEntity";
            this.LabelGBEntity.Size = new System.Drawing.Size(396, 245);
            this.LabelGBEntity.TabIndex = 1;
            this.LabelGBEntity.TabStop = false;
            this.LabelGBEntity.Text = "Description de l\'entité";
            //
            // TextBoxDescription
            //
            this.TextBoxDescription.Location = new System.Drawing.Point(78, 71);
            this.TextBoxDescription.Multiline = true;
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxDescription.Size = new System.Drawing.Size(307, 168);
            this.TextBoxDescription.TabIndex = 3;
            //
            // LabelDesc
            //
            this.LabelDesc.AutoSize = true;
            this.LabelDesc.Location = new System.Drawing.Point(6, 74);
            this.LabelDesc.Name = "LabelDesc";
            this.LabelDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelDesc.TabIndex = 1;
            this.LabelDesc.Text = "Description :";
            //
            // LabelCategory
            //
            this.LabelCategory.AutoSize = true;
            this.LabelCategory.Location = new System.Drawing.Point(6, 22);
            this.LabelCategory.Name = "LabelCategory";
            this.LabelCategory.Size = new System.Drawing.Size(58, 13);
            this.LabelCategory.TabIndex = 0;
            this.LabelCategory.Text = "Catégorie :";
            //
            // ButtonModify
            //
            this.ButtonModify.Location = new System.Drawing.Point(366, 39);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(290, 23);
            this.ButtonModify.TabIndex = 4;
            this.ButtonModify.Text = "Modifier l\'entité ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            //
            // FormEv2LightC2Entity
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 383);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ListBoxEntities);
            this.Controls.Add(this.LabelGBMatrix);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.LabelGBEntity);
            this.Controls.Add(this.ButtonModify);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2LightC2Entity";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEv2LightC2Entity";
            this.TopMost = true;
            this.LabelGBMatrix.ResumeLayout(false);
            this.LabelGBMatrix.PerformLayout();
            this.LabelGBEntity.ResumeLayout(false);
            this.LabelGBEntity.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Language - Multilingual management 
        /// <summary>
        /// Strings come from the "ZENDANIA.Language" resources of this assembly for the current UI
        /// culture.
        /// </summary>
        System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
        #endregion Language - Multilingual management
        #region Constructors
        /// <summary>
        /// Called from the light study window. The order matters: UpdateLanguage sets the localized
        /// title before FillListBox appends the entity count to it, and the categories must exist
        /// before any entity is loaded into the combo box.
        /// </summary>
        public FormEv2LightC2Entity(SRAEv2lightForm FormCaller)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            MyParent = new StudyRef { RAEbiosv2 = FormCaller.RAEbiosv2 };

            UpdateLanguage();
            FillComboBox();
            FillListBox(MyParent.RAEbiosv2.Entities);
        }

        /// <summary>
        /// Same setup as the light-window constructor, then preselects an entity. The given text
        /// must have the exact "[Code] Name" form used by the list.
        /// </summary>
        public FormEv2LightC2Entity(SRAEv2lightForm FormCaller,string selecteditem)
        {
            InitializeComponent();
            MyParent = new StudyRef { RAEbiosv2 = FormCaller.RAEbiosv2 };

            UpdateLanguage();
            FillComboBox();
            FillListBox(MyParent.RAEbiosv2.Entities);
            ListBoxEntities.SelectedItem = selecteditem;
        }

        /// <summary>
        /// Same setup as the light-window constructor, for calls from the full study window.
        /// </summary>
        public FormEv2LightC2Entity(SRAEv2Form FormCaller)
        {
            InitializeComponent();
            MyParent = new StudyRef { RAEbiosv2 = FormCaller.RAEbiosv2 };

            UpdateLanguage();
            FillComboBox();
            FillListBox(MyParent.RAEbiosv2.Entities);
        }

        /// <summary>
        /// Chains to the full-window constructor and then preselects the entity whose "[Code] Name"
        /// text is given.
        /// </summary>
        public FormEv2LightC2Entity(SRAEv2Form FormCaller, string selecteditem) : this(FormCaller)
        {
            ListBoxEntities.SelectedItem = selecteditem;
        }


        #endregion Constructors
        #region Private methods
        /// <summary>
        /// The language has been updated, we must to update the label on the Form
        /// </summary>
        private void UpdateLanguage()
        {
            this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_Title");	//"Manage the entities";
            ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_ButtonAdd");	//"Add the entity below";
            ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_ButtonModify");	//"Modify the entity below";
            ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_ButtonDelete");	// "Delete the selected entity";
            LabelGBEntity.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_LabelGBEntity");	// "Entity's description"
            LabelCategory.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCategory");		//"Category :"
            LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");			//"Code :"
            LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");			//"Name :"
            LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");        //"Description :"
            LabelGBMatrix.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_LabelGBMatrix");	//"Main assets supported"
            CheckBoxSelectAll.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");	//"Select all/no one"
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");	//"Close the window";
        }

        /// <summary>
        /// Empties the entity list and the text editors and rebuilds the asset list with nothing
        /// selected. It leaves the category choice alone.
        /// </summary>
        private void ClearForm()
        {
            ListBoxEntities.Items.Clear();
            TextBoxId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "";
            TextBoxDescription.Text = "";
            FillSupportedAssets(false);
        }

        /// <summary>
        /// Strips any " (n)" suffix already on the title before adding the new count, so repeated
        /// refreshes do not stack suffixes. For example, "Manage the entities (3)" becomes "Manage
        /// the entities", then gets " (4)" when four entities remain, or no suffix at zero.
        /// </summary>
        private void UpdateFormTitle(int itemsnumber)
        {
            string formtitle = this.Text;
            if (formtitle.IndexOf(" (") > 0)
                formtitle = formtitle.Substring(0, formtitle.IndexOf(" ("));
            if (itemsnumber > 0)
                this.Text = string.Format("{0} ({1:2d})", formtitle, itemsnumber.ToString());
            else
                this.Text = formtitle;
        }

        /// <summary>
        /// Adds the seven localized category labels in a fixed order. Setting index 0 fires
        /// ComboBoxCategories_SelectedIndexChanged, which prefills the code box with the first
        /// category's short code.
        /// </summary>
        private void FillComboBox()
        {
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatMAT"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatLOG"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatRES"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPER"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPHY"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatORG"));
            ComboBoxCategories.Items.Add(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatSYS"));
            ComboBoxCategories.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the asset list from the study. In this multi-select list, each SelectedItem
        /// assignment adds one more item to the selection, so passing true ends with every asset
        /// selected and passing false ends with none.
        /// </summary>
        private void FillSupportedAssets(bool selectall)
        {
            ListBoxSupportedAssets.Items.Clear();
            foreach (cAsset asset in MyParent.RAEbiosv2.Assets)
            {
                ListBoxSupportedAssets.Items.Add(string.Format("[{0}] {1}",asset.Code,asset.Name));
                if (selectall)
                    ListBoxSupportedAssets.SelectedItem = string.Format("[{0}] {1}", asset.Code, asset.Name);
            }
        }

        /// <summary>
        /// Clears the form, lists each entity as "[Code] Name" and selects the first one, which
        /// loads it through ListBoxEntities_SelectedIndexChanged. With no entities, it resets the
        /// category instead, which also resets the code box.
        /// </summary>
        private void FillListBox(List<cEntity> entities)
        {
            ClearForm();
            if (entities.Count > 0)
            {
                foreach (cEntity entity in entities)
                    ListBoxEntities.Items.Add(string.Format("[{0}] {1}", entity.Code, entity.Name));
                // Sorting is turned on after filling, so index 0 is the alphabetically first
                // "[Code] Name" string rather than the first entity in the study.
                ListBoxEntities.Sorted = true;
                ListBoxEntities.SelectedIndex = 0;
            }
            else { ComboBoxCategories.SelectedIndex = 0; }
            UpdateFormTitle(entities.Count);
        }

        /// <summary>
        /// Shows one entity in the editors. The category is set before the code, so the short code
        /// written by the category handler is then replaced by the entity's own code.
        /// </summary>
        private void FillEntity(cEntity entity)
        {
            // Drops the previous entity's asset selection, since the assignments below only add to
            // it.
            ListBoxSupportedAssets.SelectedItems.Clear();
            TextBoxId.Text = entity.Id.ToString();
            ComboBoxCategories.SelectedItem = entity.Category;
            TextBoxName.Text = entity.Name;
            TextBoxCode.Text = entity.Code;
            TextBoxDescription.Text = entity.Description;
            // Selects each supported asset by rebuilding its "[Code] Name" text. Ids with no
            // matching asset in the study are skipped.
            foreach (int id in entity.SupportedAssetIds)
            {
                cAsset asset = MyParent.RAEbiosv2.Assets.Find(delegate(cAsset searchitem) { return searchitem.Id == id; });
                if (asset != null)
                    ListBoxSupportedAssets.SelectedItem = string.Format("[{0}] {1}", asset.Code, asset.Name);
            }
        }

        /// <summary>
        /// Builds a new cEntity from the editors rather than editing a stored one. The id comes
        /// from the hidden box when it holds text and otherwise stays at the constructor's 0.
        /// </summary>
        private cEntity SetEntity()
        {
            cEntity entity = new cEntity(0);
            if (!string.IsNullOrEmpty(TextBoxId.Text))
                entity.Id = int.Parse(TextBoxId.Text);
            entity.Category = ComboBoxCategories.SelectedItem.ToString();
            entity.Code = TextBoxCode.Text;
            entity.Name = TextBoxName.Text;
            entity.Description = TextBoxDescription.Text;
            List<int> assetids = new List<int>();
            foreach (string assetname in ListBoxSupportedAssets.SelectedItems)
            {
                // Skips past "]" and the following space, so "[A1] Server" yields "Server", which
                // is then looked up by Name. When names are shared, the first matching asset wins.
                string name = assetname.Substring(assetname.IndexOf("]") + 2);
                cAsset asset = MyParent.RAEbiosv2.Assets.Find(delegate(cAsset searchitem) { return searchitem.Name == name; });
                
                assetids.Add(asset.Id);
            }
            // Stores a fresh copy of the collected ids on the entity.
            entity.SupportedAssetIds = new List<int>(assetids);
            return entity;
        }
        #endregion
        /// <summary>
        /// Writes the short code of the chosen category into the code box by comparing the selected
        /// text with each localized category label in turn. A label that matches none of them
        /// leaves the code unchanged.
        /// </summary>
        private void ComboBoxCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(), 
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatMAT")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatMATShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatLOG")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatLOGShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatRES")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatRESShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPER")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPERShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPHY")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatPHYShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatORG")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatORGShort");
                return;
            }
            if (string.Compare(ComboBoxCategories.SelectedItem.ToString(),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatSYS")) == 0)
            {
                TextBoxCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CatSYSShort");
                return;
            }
        }

        /// <summary>
        /// Checked reselects every asset and Unchecked clears the selection, both by rebuilding the
        /// list. Indeterminate leaves the selection as the user's clicks made it.
        /// </summary>
        private void CheckBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            switch (CheckBoxSelectAll.CheckState)
            {
                case CheckState.Checked:
                    FillSupportedAssets(true);
                    break;
                case CheckState.Unchecked:
                    FillSupportedAssets(false);
                    break;
                case CheckState.Indeterminate:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Recomputes the three-state box from the current selection. With 5 assets, selecting 5
        /// gives Checked, 0 gives Unchecked, and 2 gives Indeterminate. A study with no assets
        /// compares 0 with 0 and shows Checked.
        /// </summary>
        private void ListBoxSupportedAssets_Click(object sender, EventArgs e)
        {
            if (ListBoxSupportedAssets.Items.Count == ListBoxSupportedAssets.SelectedItems.Count)
                CheckBoxSelectAll.CheckState = CheckState.Checked;
            else
            {
                if (ListBoxSupportedAssets.SelectedItems.Count == 0)
                    CheckBoxSelectAll.CheckState = CheckState.Unchecked;
                else
                    CheckBoxSelectAll.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Turns a "[Code] Name" list item into its name and loads the first entity with that name
        /// into the editors.
        /// </summary>
        private void LoadEntity(List<cEntity> entities, string name)
        {
            name = name.Substring(name.IndexOf("]") + 2);
            FillEntity(entities.Find(delegate(cEntity searchentity) { return searchentity.Name == name; }));
        }

        /// <summary>
        /// Loads the newly selected entity, then reuses the click handler so the select-all box
        /// matches the asset selection just restored.
        /// </summary>
        private void ListBoxEntities_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEntity(MyParent.RAEbiosv2.Entities, ListBoxEntities.SelectedItem.ToString());
            ListBoxSupportedAssets_Click(sender, e);
        }

        /// <summary>
        /// Checks first the name and then the code, stopping at the first one that is empty. Only
        /// when the study's AddEntity returns true is the list rebuilt and the new entity
        /// reselected by its "[Code] Name" text.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            cEntity entity = SetEntity();
            if (string.IsNullOrEmpty(entity.Name))
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(entity.Code))
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (MyParent.RAEbiosv2.AddEntity(entity))
            {
                FillListBox(MyParent.RAEbiosv2.Entities);
                // Rebuilding the list selected the first entity, so this moves the selection back
                // to the one just added.
                ListBoxEntities.SelectedItem = string.Format("[{0}] {1}", entity.Code, entity.Name);
            }
            else
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_ErrorAddText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same checks and refresh as ButtonAdd_Click. The entity passed to
        /// UpdateEntity carries the id held in the hidden box.
        /// </summary>
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            cEntity entity = SetEntity();

            if (string.IsNullOrEmpty(entity.Name))
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(entity.Code))
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (MyParent.RAEbiosv2.UpdateEntity(entity))
            {
                FillListBox(MyParent.RAEbiosv2.Entities);
                ListBoxEntities.SelectedItem = string.Format("[{0}] {1}", entity.Code, entity.Name);
            }
            else
            {
                MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_ErrorModifyText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorModifyTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation first. It then removes the entity whose id is in the hidden box
        /// and rebuilds the list, which selects the first remaining entity or clears the editors
        /// when none are left.
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_WarnigDeteleText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_WarnigDeteleTitle"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
                return;
            // With no entity on display, there is no id to remove, so it returns without changes.
            if (string.IsNullOrEmpty(TextBoxId.Text))
                return;

            MyParent.RAEbiosv2.RemoveEntity(Int32.Parse(TextBoxId.Text));
            FillListBox(MyParent.RAEbiosv2.Entities);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the dialog when Escape is pressed and passes every other key to the base form.
        /// Any exception raised here is reported in a message box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                    Close();
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception error)
            {
                // Handle exception
                MessageBox.Show("Key Overrided Events Error:" + error.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
