/*
 * Shows and edits the user's default preferences: author name, interface language, whether to
 * reopen the last risk analysis, default analysis method and default folder. The constructor
 * builds the controls, sets their captions from the resource manager, then fills them through the
 * XmlConfigFile getters. Save writes every field back through the matching setters and closes the
 * form. Cancel closes without writing anything, and Reload rereads the stored values over any
 * edits. Captions are set again each time the form is activated.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;

using LibCore;

namespace ZENDANIA
{
    /// <summary>
    /// Permet de modifier les préférences par défaut de l'utilisateur
    /// </summary>
    public class SettingsUserForm : Form
    {
        private IContainer components;
        private ToolStrip ToolStripMenu;
        private ToolStripButton Reload;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Cancel;
        private GroupBox GroupBoxEbios;
        private Label LabelMethod;
        private RadioButton RadioButtonEv3;
        private RadioButton RadioButtonEv2;
        private RadioButton RadioButtonEv2light;
        private GroupBox GroupBoxUser;
        private TextBox TexBoxAuthor;
        private CheckBox CheckBoxLastRA;
        private Label LabelAuthor;
        private ComboBox ComboBoxLanguage;
        private Label LabelLanguage;
        private GroupBox GroupBoxFolder;
        private TextBox TextBoxFolder;
        private Button ButtonBrowse;

        /// <summary>
        /// The base name must match the embedded "ZENDANIA.Language" resources, or every GetString call
        /// throws.
        /// </summary>
        private ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Constructeur
        /// </summary>
        public SettingsUserForm()
        {
            // Must run first, because LoadLanguage and LoadSettings write to controls that stay
            // null until this call creates them.
            this.InitializeComponent();

            this.LoadLanguage();
            this.LoadSettings();
        }

        /// <summary>
        /// Sets each caption from the resource manager. A key missing from the resources gives that
        /// control null text.
        /// </summary>
        private void LoadLanguage()
        {
            this.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_Title");
            this.Reload.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_MenuReload");
            this.Save.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_MenuSave");
            this.Cancel.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_MenuCancel");
            this.GroupBoxUser.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_GroupBoxUser");
            this.LabelAuthor.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_LabelAuthor");
            this.LabelLanguage.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_LabelLanguage");
            this.CheckBoxLastRA.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_CheckBoxLastRA");
            this.GroupBoxEbios.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_GroupBoxEbios");
            this.LabelMethod.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_LabelMethod");
            this.RadioButtonEv2light.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv2light");
            this.RadioButtonEv2.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv2");
            this.RadioButtonEv3.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_RadioButtonEv3");
            this.GroupBoxFolder.Text = this.lg_ResourceManager.GetString("ZENDANIA_SettingsUserForm_GroupBoxFolder");
        }

        /// <summary>
        /// Copies the stored preferences into the controls and replaces whatever is shown, so it
        /// also serves as the Reload action.
        /// </summary>
        private void LoadSettings()
        {
            this.TexBoxAuthor.Text = XmlConfigFile.GetDefaultAuthor();
            string v_lg = XmlConfigFile.GetDefaultLanguage();
            string v_EbiosVersion = XmlConfigFile.GetDefaultEbiosVersion();
            this.CheckBoxLastRA.Checked = XmlConfigFile.GetOpenLastRA();
            this.TextBoxFolder.Text = XmlConfigFile.GetDefaultFolder();

            // Only the exact string "en-US" selects English (index 0). Any other value, including
            // "fr-FR", an unknown code or null, selects French (index 1).
            if (String.Compare(v_lg, "en-US") == 0)
                this.ComboBoxLanguage.SelectedIndex = 0;
            else
                this.ComboBoxLanguage.SelectedIndex = 1;

            // Any value other than the two v2 strings checks the v3 button. The designer disables
            // that button, so the user cannot choose it, but loading can still check it.
            switch (v_EbiosVersion)
            {
                case "EBIOS v2 light":
                    this.RadioButtonEv2light.Checked = true;
                    break;
                case "EBIOS v2":
                    this.RadioButtonEv2.Checked = true;
                    break;
                default:
                    this.RadioButtonEv3.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Nothing reaches the configuration until this runs, and it only runs from Save.
        /// </summary>
        private void SaveSettings()
        {
            XmlConfigFile.SetDefaultAuthor(this.TexBoxAuthor.Text);
            XmlConfigFile.SetOpenLastRA(this.CheckBoxLastRA.Checked);
            XmlConfigFile.SetDefaultFolder(this.TextBoxFolder.Text);
            
            // Indices mirror the combo items, so 0 is en-US and 1 is fr-FR. With no item selected
            // (-1), no language is written.
            switch (this.ComboBoxLanguage.SelectedIndex)
            {
                case 0:
                    XmlConfigFile.SetDefaultLanguage("en-US");
                    break;
                case 1:
                    XmlConfigFile.SetDefaultLanguage("fr-FR");
                    break;
            }

            // The last branch writes "EBIOS 2010", which LoadSettings reads back through its
            // default case as the v3 button.
            if (this.RadioButtonEv2light.Checked)
                XmlConfigFile.SetDefaultEbiosVersion("EBIOS v2 light");
            else
            if (this.RadioButtonEv2.Checked)
                XmlConfigFile.SetDefaultEbiosVersion("EBIOS v2");
            else
                XmlConfigFile.SetDefaultEbiosVersion("EBIOS 2010");
        }

        /// <summary>
        /// Opens the dialog at the current folder text, or at the Personal special folder when the
        /// box is empty. The text box changes only when the user confirms with OK.
        /// </summary>
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog v_folderBrowserDialog = new FolderBrowserDialog();

            if (!String.IsNullOrEmpty(this.TextBoxFolder.Text))
            {
                v_folderBrowserDialog.SelectedPath = this.TextBoxFolder.Text;
            }
            else
            {
                v_folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            v_folderBrowserDialog.ShowNewFolderButton = true;

            if (v_folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.TextBoxFolder.Text = v_folderBrowserDialog.SelectedPath;
            }
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            this.LoadSettings();
        }

        /// <summary>
        /// Saves before closing so the values are written while the controls still hold the edits.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.Close();
        }

        /// <summary>
        /// Closes without saving, so any edits are discarded.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the captions again on each activation, so they follow the current UI culture if it
        /// changed while the form was inactive.
        /// </summary>
        private void SettingsUserForm_Activated(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        /// <summary>
        /// Releases the designer container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The French captions set here are replaced by LoadLanguage right after
        /// construction, and the checked state of CheckBoxLastRA is overwritten by LoadSettings.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsUserForm));
            this.ToolStripMenu = new ToolStrip();
            this.Reload = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Save = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Cancel = new ToolStripButton();
            this.GroupBoxEbios = new GroupBox();
            this.LabelMethod = new Label();
            this.RadioButtonEv2 = new RadioButton();
            this.RadioButtonEv3 = new RadioButton();
            this.RadioButtonEv2light = new RadioButton();
            this.GroupBoxUser = new GroupBox();
            this.ComboBoxLanguage = new ComboBox();
            this.LabelLanguage = new Label();
            this.TexBoxAuthor = new TextBox();
            this.CheckBoxLastRA = new CheckBox();
            this.LabelAuthor = new Label();
            this.GroupBoxFolder = new GroupBox();
            this.TextBoxFolder = new TextBox();
            this.ButtonBrowse = new Button();
            this.ToolStripMenu.SuspendLayout();
            this.GroupBoxEbios.SuspendLayout();
            this.GroupBoxUser.SuspendLayout();
            this.GroupBoxFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripMenu
            // 
            this.ToolStripMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.ToolStripMenu.Items.AddRange(new ToolStripItem[] {
                this.Reload,
                this.toolStripSeparator1,
                this.Save,
                this.toolStripSeparator2,
                this.Cancel});
            this.ToolStripMenu.Location = new Point(0, 0);
            this.ToolStripMenu.Name = "ToolStripMenu";
            this.ToolStripMenu.Size = new Size(373, 25);
            this.ToolStripMenu.TabIndex = 3;
            this.ToolStripMenu.Text = "toolStrip1";
            // 
            // Reload
            // 
            this.Reload.AutoSize = false;
            this.Reload.Image = ZENDANIA.Properties.Resources.Button_Reload;
            this.Reload.ImageAlign = ContentAlignment.MiddleRight;
            this.Reload.ImageTransparentColor = Color.Magenta;
            this.Reload.Name = "Reload";
            this.Reload.Size = new Size(120, 22);
            this.Reload.Text = "Recharger";
            this.Reload.Click += new EventHandler(this.Reload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // Save
            // 
            this.Save.AutoSize = false;
            this.Save.Image = ZENDANIA.Properties.Resources.Button_Save;
            this.Save.ImageAlign = ContentAlignment.MiddleRight;
            this.Save.ImageTransparentColor = Color.Magenta;
            this.Save.Name = "Save";
            this.Save.Size = new Size(120, 22);
            this.Save.Text = "Enregistrer";
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // Cancel
            // 
            this.Cancel.AutoSize = false;
            this.Cancel.Image = ZENDANIA.Properties.Resources.Button_Cancel;
            this.Cancel.ImageAlign = ContentAlignment.MiddleRight;
            this.Cancel.ImageTransparentColor = Color.Magenta;
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(120, 22);
            this.Cancel.Text = "Annuler";
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // GroupBoxEbios
            // 
            this.GroupBoxEbios.Controls.Add(this.LabelMethod);
            this.GroupBoxEbios.Controls.Add(this.RadioButtonEv2);
            this.GroupBoxEbios.Controls.Add(this.RadioButtonEv3);
            this.GroupBoxEbios.Controls.Add(this.RadioButtonEv2light);
            this.GroupBoxEbios.Location = new Point(12, 141);
            this.GroupBoxEbios.Name = "GroupBoxEbios";
            this.GroupBoxEbios.Size = new Size(348, 88);
            this.GroupBoxEbios.TabIndex = 1;
            this.GroupBoxEbios.TabStop = false;
            this.GroupBoxEbios.Text = "Méthode d'analyse de risques par défaut";
            // 
            // LabelMethod
            // 
            this.LabelMethod.AutoSize = true;
            this.LabelMethod.Location = new Point(17, 19);
            this.LabelMethod.Name = "LabelMethod";
            this.LabelMethod.Size = new Size(55, 13);
            this.LabelMethod.TabIndex = 7;
            this.LabelMethod.Text = "Methode :";
            // 
            // RadioButtonEv2
            // 
            this.RadioButtonEv2.AutoSize = true;
            this.RadioButtonEv2.Location = new Point(78, 40);
            this.RadioButtonEv2.Name = "RadioButtonEv2";
            this.RadioButtonEv2.Size = new Size(117, 17);
            this.RadioButtonEv2.TabIndex = 1;
            this.RadioButtonEv2.Text = "EBIOS v2 simplifiée";
            this.RadioButtonEv2.UseVisualStyleBackColor = true;
            // 
            // RadioButtonEv3
            // 
            this.RadioButtonEv3.AutoSize = true;
            this.RadioButtonEv3.Enabled = false;
            this.RadioButtonEv3.Location = new Point(78, 63);
            this.RadioButtonEv3.Name = "RadioButtonEv3";
            this.RadioButtonEv3.Size = new Size(130, 17);
            this.RadioButtonEv3.TabIndex = 2;
            this.RadioButtonEv3.Text = "EBIOS 2010 complète";
            this.RadioButtonEv3.UseVisualStyleBackColor = true;
            // 
            // RadioButtonEv2light
            // 
            this.RadioButtonEv2light.AutoSize = true;
            this.RadioButtonEv2light.Location = new Point(78, 17);
            this.RadioButtonEv2light.Name = "RadioButtonEv2light";
            this.RadioButtonEv2light.Size = new Size(204, 17);
            this.RadioButtonEv2light.TabIndex = 0;
            this.RadioButtonEv2light.Text = "EBIOS v2 rapide (risques uniquement)";
            this.RadioButtonEv2light.UseVisualStyleBackColor = true;
            // 
            // GroupBoxUser
            // 
            this.GroupBoxUser.Controls.Add(this.ComboBoxLanguage);
            this.GroupBoxUser.Controls.Add(this.LabelLanguage);
            this.GroupBoxUser.Controls.Add(this.TexBoxAuthor);
            this.GroupBoxUser.Controls.Add(this.CheckBoxLastRA);
            this.GroupBoxUser.Controls.Add(this.LabelAuthor);
            this.GroupBoxUser.Location = new Point(12, 28);
            this.GroupBoxUser.Name = "GroupBoxUser";
            this.GroupBoxUser.Size = new Size(348, 107);
            this.GroupBoxUser.TabIndex = 0;
            this.GroupBoxUser.TabStop = false;
            this.GroupBoxUser.Text = "Préférences par défaut";
            // 
            // ComboBoxLanguage
            // 
            this.ComboBoxLanguage.Cursor = Cursors.Hand;
            this.ComboBoxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxLanguage.FormattingEnabled = true;
            this.ComboBoxLanguage.Items.AddRange(new object[] {
                "English (en-US)",
                "Français (fr-FR)"});
            this.ComboBoxLanguage.Location = new Point(72, 47);
            this.ComboBoxLanguage.Name = "ComboBoxLanguage";
            this.ComboBoxLanguage.Size = new Size(270, 21);
            this.ComboBoxLanguage.TabIndex = 1;
            // 
            // LabelLanguage
            // 
            this.LabelLanguage.AutoSize = true;
            this.LabelLanguage.Location = new Point(17, 50);
            this.LabelLanguage.Name = "LabelLanguage";
            this.LabelLanguage.Size = new Size(49, 13);
            this.LabelLanguage.TabIndex = 7;
            this.LabelLanguage.Text = "Langue :";
            // 
            // TexBoxAuthor
            // 
            this.TexBoxAuthor.Location = new Point(72, 21);
            this.TexBoxAuthor.Name = "TexBoxAuthor";
            this.TexBoxAuthor.Size = new Size(270, 20);
            this.TexBoxAuthor.TabIndex = 0;
            // 
            // CheckBoxLastRA
            // 
            this.CheckBoxLastRA.AutoSize = true;
            this.CheckBoxLastRA.Checked = true;
            this.CheckBoxLastRA.CheckState = CheckState.Checked;
            this.CheckBoxLastRA.Location = new Point(20, 79);
            this.CheckBoxLastRA.Name = "CheckBoxLastRA";
            this.CheckBoxLastRA.Size = new Size(294, 17);
            this.CheckBoxLastRA.TabIndex = 2;
            this.CheckBoxLastRA.Text = "Ouverture automatique de la dernière analyse de risques.";
            this.CheckBoxLastRA.UseVisualStyleBackColor = true;
            // 
            // LabelAuthor
            // 
            this.LabelAuthor.AutoSize = true;
            this.LabelAuthor.Location = new Point(17, 24);
            this.LabelAuthor.Name = "LabelAuthor";
            this.LabelAuthor.Size = new Size(44, 13);
            this.LabelAuthor.TabIndex = 0;
            this.LabelAuthor.Text = "Auteur :";
            // 
            // GroupBoxFolder
            // 
            this.GroupBoxFolder.Controls.Add(this.TextBoxFolder);
            this.GroupBoxFolder.Controls.Add(this.ButtonBrowse);
            this.GroupBoxFolder.Location = new Point(12, 235);
            this.GroupBoxFolder.Name = "GroupBoxFolder";
            this.GroupBoxFolder.Size = new Size(348, 52);
            this.GroupBoxFolder.TabIndex = 2;
            this.GroupBoxFolder.TabStop = false;
            this.GroupBoxFolder.Text = "Répertoire par défaut pour les analyses de risques";
            // 
            // TextBoxFolder
            // 
            this.TextBoxFolder.Location = new Point(20, 21);
            this.TextBoxFolder.Name = "TextBoxFolder";
            this.TextBoxFolder.Size = new Size(281, 20);
            this.TextBoxFolder.TabIndex = 1;
            // 
            // ButtonBrowse
            // 
            this.ButtonBrowse.Cursor = Cursors.Default;
            this.ButtonBrowse.Location = new Point(307, 19);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new Size(35, 23);
            this.ButtonBrowse.TabIndex = 0;
            this.ButtonBrowse.Text = "...";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new EventHandler(this.ButtonBrowse_Click);
            // 
            // SettingsUserForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(373, 301);
            this.Controls.Add(this.GroupBoxFolder);
            this.Controls.Add(this.GroupBoxEbios);
            this.Controls.Add(this.GroupBoxUser);
            this.Controls.Add(this.ToolStripMenu);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsUserForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SettingsUserForm";
            this.Activated += new EventHandler(this.SettingsUserForm_Activated);
            this.ToolStripMenu.ResumeLayout(false);
            this.ToolStripMenu.PerformLayout();
            this.GroupBoxEbios.ResumeLayout(false);
            this.GroupBoxEbios.PerformLayout();
            this.GroupBoxUser.ResumeLayout(false);
            this.GroupBoxUser.PerformLayout();
            this.GroupBoxFolder.ResumeLayout(false);
            this.GroupBoxFolder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
