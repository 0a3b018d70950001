/*
 * Lets the user list, add, modify and delete the assets held in the parent form's RAEbiosv2.Assets
 * list, where each asset appears in the list box as "[Code] Name". The constructors build the
 * controls, load captions from the ZENDANIA.Language resources and fill the list. Selecting an
 * entry copies the matching asset into the edit fields. Add and Modify build a cAsset from those
 * fields, check its name and code, hand it to the parent's collection and rebuild the list. Every
 * rebuild goes through FillListBox, which also clears the fields and puts the item count in the
 * title.
 */
#region namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using LibE2.DAO;

#endregion

namespace ZENDANIA
{
    public class FormEv2LightC2Asset : System.Windows.Forms.Form
    {
        #region generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // This method is used by the Windows Forms Designer. Do not modify the
        // contents of this method with the code editor.
        private void InitializeComponent()
        {
            RadioButtonInformation = new RadioButton();
            ButtonOK = new Button();
            ButtonAdd = new Button();
            RadioButtonFunction = new RadioButton();
            TextBoxName = new TextBox();
            ButtonDelete = new Button();
            LabelName = new Label();
            TextBoxId = new TextBox();
            ButtonModify = new Button();
            LabelGB = new GroupBox();
            TextBoxCode = new TextBox();
            LabelCode = new Label();
            TextBoxDescription = new TextBox();
            LabelDescription = new Label();
            LabelCategory = new Label();
            ListBoxAssets = new ListBox();
            LabelGB.SuspendLayout();
            SuspendLayout();
            // 
            // RadioButtonInformation
            // 
            RadioButtonInformation.AutoSize = true;
            RadioButtonInformation.Location = new Point(199, 20);
            RadioButtonInformation.Name = "RadioButtonInformation";
            RadioButtonInformation.Size = new Size(129, 17);
            RadioButtonInformation.TabIndex = 1;
            RadioButtonInformation.TabStop = true;
            RadioButtonInformation.Text = "Information essentielle";
            RadioButtonInformation.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            ButtonOK.Location = new Point(12, 285);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(568, 23);
            ButtonOK.TabIndex = 5;
            ButtonOK.Text = "Fermer la fenêtre";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += ButtonOK_Click;
            // 
            // ButtonAdd
            // 
            ButtonAdd.Location = new Point(338, 11);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new Size(242, 23);
            ButtonAdd.TabIndex = 2;
            ButtonAdd.Text = "Ajouter l\'élément essentiel ci-dessous";
            ButtonAdd.UseVisualStyleBackColor = true;
            ButtonAdd.Click += ButtonAdd_Click;
            // 
            // RadioButtonFunction
            // 
            RadioButtonFunction.AutoSize = true;
            RadioButtonFunction.Checked = true;
            RadioButtonFunction.Location = new Point(78, 20);
            RadioButtonFunction.Name = "RadioButtonFunction";
            RadioButtonFunction.Size = new Size(118, 17);
            RadioButtonFunction.TabIndex = 0;
            RadioButtonFunction.TabStop = true;
            RadioButtonFunction.Text = "Fonction essentielle";
            RadioButtonFunction.UseVisualStyleBackColor = true;
            RadioButtonFunction.CheckedChanged += RadioButtonFunction_CheckedChanged;
            // 
            // TextBoxName
            // 
            TextBoxName.Location = new Point(78, 45);
            TextBoxName.Name = "TextBoxName";
            TextBoxName.Size = new Size(480, 20);
            TextBoxName.TabIndex = 3;
            // 
            // ButtonDelete
            // 
            ButtonDelete.Location = new Point(338, 69);
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.Size = new Size(242, 23);
            ButtonDelete.TabIndex = 4;
            ButtonDelete.Text = "Supprimer l\'élément essentiel sélectionné";
            ButtonDelete.UseVisualStyleBackColor = true;
            ButtonDelete.Click += ButtonDelete_Click;
            // 
            // LabelName
            // 
            LabelName.AutoSize = true;
            LabelName.Location = new Point(6, 48);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(35, 13);
            LabelName.TabIndex = 8;
            LabelName.Text = "Nom :";
            // 
            // TextBoxId
            // 
            TextBoxId.Location = new Point(9, 114);
            TextBoxId.Name = "TextBoxId";
            TextBoxId.ReadOnly = true;
            TextBoxId.Size = new Size(59, 20);
            TextBoxId.TabIndex = 6;
            TextBoxId.Visible = false;
            // 
            // ButtonModify
            // 
            ButtonModify.Location = new Point(338, 40);
            ButtonModify.Name = "ButtonModify";
            ButtonModify.Size = new Size(242, 23);
            ButtonModify.TabIndex = 3;
            ButtonModify.Text = "Modifier l\'élément essentiel ci-dessous";
            ButtonModify.UseVisualStyleBackColor = true;
            ButtonModify.Click += ButtonModify_Click;
            // 
            // LabelGB
            // 
            LabelGB.Controls.Add(RadioButtonInformation);
            LabelGB.Controls.Add(RadioButtonFunction);
            LabelGB.Controls.Add(TextBoxName);
            LabelGB.Controls.Add(LabelName);
            LabelGB.Controls.Add(TextBoxId);
            LabelGB.Controls.Add(TextBoxCode);
            LabelGB.Controls.Add(LabelCode);
            LabelGB.Controls.Add(TextBoxDescription);
            LabelGB.Controls.Add(LabelDescription);
            LabelGB.Controls.Add(LabelCategory);
            LabelGB.Location = new Point(12, 99);
            LabelGB.Name = "LabelGB";
            LabelGB.Size = new Size(568, 180);
            LabelGB.TabIndex = 1;
            LabelGB.TabStop = false;
            LabelGB.Text = "Description de l\'élément essentiel";
            // 
            // TextBoxCode
            // 
            TextBoxCode.Location = new Point(487, 19);
            TextBoxCode.Name = "TextBoxCode";
            TextBoxCode.Size = new Size(71, 20);
            TextBoxCode.TabIndex = 2;
            // 
            // LabelCode
            // 
            LabelCode.AutoSize = true;
            LabelCode.Location = new Point(443, 22);
            LabelCode.Name = "LabelCode";
            LabelCode.Size = new Size(38, 13);
            LabelCode.TabIndex = 4;
            LabelCode.Text = "Code :";
            // 
            // TextBoxDescription
            // 
            TextBoxDescription.Location = new Point(78, 71);
            TextBoxDescription.Multiline = true;
            TextBoxDescription.Name = "TextBoxDescription";
            TextBoxDescription.ScrollBars = ScrollBars.Vertical;
            TextBoxDescription.Size = new Size(480, 99);
            TextBoxDescription.TabIndex = 4;
            // 
            // LabelDescription
            // 
            LabelDescription.AutoSize = true;
            LabelDescription.Location = new Point(6, 74);
            LabelDescription.Name = "LabelDescription";
            LabelDescription.Size = new Size(66, 13);
            LabelDescription.TabIndex = 1;
            LabelDescription.Text = "Description :";
            // 
            // LabelCategory
            // 
            LabelCategory.AutoSize = true;
            LabelCategory.Location = new Point(6, 22);
            LabelCategory.Name = "LabelCategory";
            LabelCategory.Size = new Size(58, 13);
            LabelCategory.TabIndex = 0;
            LabelCategory.Text = "Catégorie :";
            // 
            // ListBoxAssets
            // 
            ListBoxAssets.Cursor = Cursors.Hand;
            ListBoxAssets.FormattingEnabled = true;
            ListBoxAssets.Location = new Point(12, 11);
            ListBoxAssets.Name = "ListBoxAssets";
            ListBoxAssets.Size = new Size(320, 82);
            ListBoxAssets.TabIndex = 0;
            ListBoxAssets.SelectedIndexChanged += ListBoxAssets_SelectedIndexChanged;
            // 
            // FormEv2LightC2Asset
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(592, 318);
            Controls.Add(ButtonOK);
            Controls.Add(ButtonAdd);
            Controls.Add(ButtonDelete);
            Controls.Add(ButtonModify);
            Controls.Add(LabelGB);
            Controls.Add(ListBoxAssets);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormEv2LightC2Asset";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FormEv2LightC2Asset";
            TopMost = true;
            LabelGB.ResumeLayout(false);
            LabelGB.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components;
        private RadioButton RadioButtonInformation;
        private Button ButtonOK;
        private Button ButtonAdd;
        private RadioButton RadioButtonFunction;
        private TextBox TextBoxName;
        private Button ButtonDelete;
        private Label LabelName;
        private TextBox TextBoxId;
        private Button ButtonModify;
        private GroupBox LabelGB;
        private TextBox TextBoxCode;
        private Label LabelCode;
        private TextBox TextBoxDescription;
        private Label LabelDescription;
        private Label LabelCategory;
        private ListBox ListBoxAssets;

        #endregion

        #region multi-language

        /// <summary>
        /// Looks up the ZENDANIA.Language resources in the running assembly; UpdateLanguage uses it
        /// to replace the designer captions.
        /// </summary>
        private System.Resources.ResourceManager lg_ResourceManager =
            new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        #endregion

        /// <summary>
        /// Caller form whose RAEbiosv2 object is both the data source and the target of every add,
        /// update and remove.
        /// </summary>
        private SRAEv2lightForm MyParent;

        /// <summary>
        /// MyParent must be assigned before FillListBox. Selecting index 0 there raises
        /// SelectedIndexChanged, which reads the assets through MyParent.
        /// </summary>
        public FormEv2LightC2Asset(SRAEv2lightForm FormCaller)
        {
            //
            // Required by the Windows Form Designer
            //
            InitializeComponent();

            MyParent = FormCaller;
            UpdateLanguage();
            FillListBox(MyParent.RAEbiosv2.Assets);
        }

        /// <summary>
        /// The preselection only matches an entry whose text equals selecteditem exactly, in the
        /// "[Code] Name" form built by FillListBox.
        /// </summary>
        public FormEv2LightC2Asset(SRAEv2lightForm FormCaller, string selecteditem)
        {
            //
            // Required by the Windows Form Designer
            //
            InitializeComponent();

            MyParent = FormCaller;
            UpdateLanguage();
            FillListBox(MyParent.RAEbiosv2.Assets);
            ListBoxAssets.SelectedItem = selecteditem;
            MyParent = FormCaller;
        }

        #region "traitements"

        private void UpdateLanguage()
        {
            Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_Title");
            ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonAdd");
            ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonModify");
            ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonDelete");
            LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelGB");
            LabelCategory.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCategory");
            RadioButtonFunction.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_RadioButtonFunction");
            RadioButtonInformation.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_RadioButtonInformation");
            LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        }

        /// <summary>
        /// Checking the Function radio can raise CheckedChanged, which writes "F" into the code
        /// box. Clearing the code after that step leaves it empty.
        /// </summary>
        private void ClearForm()
        {
            ListBoxAssets.Items.Clear();

            RadioButtonFunction.Checked = true;
            TextBoxId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "";
            TextBoxDescription.Text = "";
        }

        /// <summary>
        /// Drops anything from the first " (" onward and then appends the new count. For example,
        /// "Assets (3)" with 5 items becomes "Assets (5)", and with 0 items it becomes "Assets".
        /// The argument is already a string, so the format spec has no effect on it.
        /// </summary>
        private void UpdateFormTitle(int itemsnumber)
        {
            var title = Text;
            if (title.IndexOf(" (") > 0)
            {
                title = title.Substring(0, title.IndexOf(" ("));
            }
            if (itemsnumber > 0)
            {
                Text = string.Format("{0} ({1:2d})", title, itemsnumber.ToString());
            }
            else
            {
                Text = title;
            }
        }

        /// <summary>
        /// Sorted orders the entries by their "[Code] Name" text, so index 0 is the first one
        /// alphabetically. Selecting it loads that asset into the fields. With an empty list
        /// nothing is selected, the fields stay cleared and the code box is given the default
        /// "F01".
        /// </summary>
        private void FillListBox(List<cAsset> assets)
        {
            ClearForm();
            if (assets.Count > 0)
            {
                foreach (var asset in assets)
                {
                    ListBoxAssets.Items.Add(string.Format("[{0}] {1}", asset.Code, asset.Name));
                }
                ListBoxAssets.Sorted = true;
                ListBoxAssets.SelectedIndex = 0;
            }
            else
            {
                TextBoxCode.Text = @"F01";
            }

            UpdateFormTitle(assets.Count);
        }

        /// <summary>
        /// Only the exact, case-sensitive value "function" picks the Function radio; any other
        /// category, null included, picks Information. Changing the radio raises CheckedChanged,
        /// which overwrites the code box with "F" or "I". For that reason the code is set after the
        /// radio.
        /// </summary>
        private void FillAsset(cAsset asset)
        {
            if (string.Compare(asset.Category, "function") == 0)
            {
                RadioButtonFunction.Checked = true;
            }
            else
            {
                RadioButtonInformation.Checked = true;
            }
            TextBoxId.Text = asset.Id.ToString();
            TextBoxName.Text = asset.Name;
            TextBoxCode.Text = asset.Code;
            TextBoxDescription.Text = asset.Description;
        }

        /// <summary>
        /// The Id comes from the hidden TextBoxId, which holds the Id of the last loaded asset.
        /// Once an entry has been selected, both Add and Modify send that Id. The category strings
        /// match the ones FillAsset tests.
        /// </summary>
        private cAsset SetAsset()
        {
            var asset = new cAsset(0);
            if (!string.IsNullOrEmpty(TextBoxId.Text))
            {
                asset.Id = int.Parse(TextBoxId.Text);
            }
            if (RadioButtonFunction.Checked)
            {
                asset.Category = "function";
            }
            else
            {
                asset.Category = "information";
            }
            asset.Name = TextBoxName.Text;
            asset.Code = TextBoxCode.Text;
            asset.Description = TextBoxDescription.Text;

            return asset;
        }

        /// <summary>
        /// The two radios share one group, so checking Information unchecks Function and also
        /// raises this handler. Each switch resets the code box to the bare prefix "F" or "I".
        /// </summary>
        private void RadioButtonFunction_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonFunction.Checked)
            {
                TextBoxCode.Text = "F";
            }
            else
            {
                TextBoxCode.Text = "I";
            }
        }

        /// <summary>
        /// IndexOf("]") + 2 skips the bracket and the space after it. For example, "[F01] Pump" has
        /// "]" at 4, so the name starts at 6 and is "Pump". Find returns the first asset with that
        /// name, so duplicate names always load the first one.
        /// </summary>
        private void LoadAsset(List<cAsset> assets, string name)
        {
            name = name.Substring(name.IndexOf("]") + 2);

            FillAsset(assets.Find(searchasset => searchasset.Name == name));
        }

        /// <summary>
        /// Runs on programmatic selections as well, including those made in FillListBox, the
        /// constructors and after Add or Modify.
        /// </summary>
        private void ListBoxAssets_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAsset(MyParent.RAEbiosv2.Assets, ListBoxAssets.SelectedItem.ToString());
        }

        /// <summary>
        /// Name is checked before code. A failed check returns early and leaves the typed fields
        /// untouched.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            var newasset = SetAsset();
            if (string.IsNullOrEmpty(newasset.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(newasset.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // FillListBox clears the fields and selects the first entry. Reselecting the new entry
            // by its display text then reloads it into the fields.
            if (MyParent.RAEbiosv2.AddAsset(newasset))
            {
                FillListBox(MyParent.RAEbiosv2.Assets);
                ListBoxAssets.SelectedItem = string.Format("[{0}] {1}", newasset.Code, newasset.Name);
            }
            else
            {
                // When AddAsset reports failure, the list is not rebuilt, so the user's input
                // stays on screen.
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ButtonModify_Click(object sender, EventArgs e)
        {
            var modifiedasset = SetAsset();

            if (string.IsNullOrEmpty(modifiedasset.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(modifiedasset.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // UpdateAsset replaces the stored asset, so it is handed that asset's criteria (needs and impacts).
            var storedasset = MyParent.RAEbiosv2.Assets.Find(searchasset => searchasset.Id == modifiedasset.Id) ?? modifiedasset;
            // When no stored asset has this Id, the fallback is modifiedasset itself, and these
            // four copies leave its criteria unchanged.
            modifiedasset.CriterionD = storedasset.CriterionD;
            modifiedasset.CriterionI = storedasset.CriterionI;
            modifiedasset.CriterionC = storedasset.CriterionC;
            modifiedasset.CriterionT = storedasset.CriterionT;

            if (MyParent.RAEbiosv2.UpdateAsset(modifiedasset))
            {
                // As after an add, the rebuild resets the selection, so the edited entry is
                // reselected by its new code and name.
                FillListBox(MyParent.RAEbiosv2.Assets);
                ListBoxAssets.SelectedItem = string.Format("[{0}] {1}", modifiedasset.Code, modifiedasset.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorModifyText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorModifyTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The confirmation comes first. When no asset has been loaded, the empty Id box ends the
        /// handler after a Yes without changing anything.
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            var response = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarnigDeteleText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarnigDeteleTitle"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (response != DialogResult.Yes) return;
            if (string.IsNullOrEmpty(TextBoxId.Text)) return;

            // The return value of RemoveAsset is not checked, and the list is rebuilt in every
            // case, which selects the first remaining entry.
            MyParent.RAEbiosv2.RemoveAsset(int.Parse(TextBoxId.Text));
            FillListBox(MyParent.RAEbiosv2.Assets);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// WParam 27 is the Escape virtual-key code, so Escape closes the form; every other key
        /// goes to the base handler. After Close, and after a caught exception is shown, control
        /// reaches the final base call.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == 27)
                {
                    Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Key Overrided Events Error:" + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
