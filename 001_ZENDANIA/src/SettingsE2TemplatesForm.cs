/*
 * Lets the user choose the default Excel template from the files in the template folder, import a
 * new template, view one, or open the folder itself. LoadTemplates fills the list from the folder
 * and preselects the stored default; it runs when the form opens, on Reload and after each import.
 * Save writes the selected name to the configuration file and closes the form; Cancel just closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;

using LibCore;

namespace ZENDANIA
{
    public partial class SettingsE2TemplatesForm : Form
    {

        /// <summary>
        /// Localized strings for this form come from the ZENDANIA.Language resources in this assembly.
        /// </summary>
        readonly ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        public SettingsE2TemplatesForm()
        {
            InitializeComponent();
            LoadLanguage();
            LoadTemplates();
        }

        private void LoadLanguage()
        {
            Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_Title");
            MenuReload.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_MenuReload");
            MenuSave.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_MenuSave");
            MenuCancel.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_MenuCancel");
            LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_LabelGB");
            LabelTextDefault.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_LabelTextDefault");
            LabelTextOpen.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_LabelTextOpen");
            ButtonImport.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_ButtonImport");
            ButtonOpenFolder.Text = lg_ResourceManager.GetString("ZENDANIA_SettingsE2TemplatesForm_ButtonOpenFolder");
        }

        /// <summary>
        /// The list box is sorted, so with no stored default the first name in alphabetical order
        /// is selected. An empty folder leaves the list empty with nothing selected.
        /// </summary>
        private void LoadTemplates()
        {
            string defaulttemplate = LibCore.XmlConfigFile.GetDefaultTemplateE2Excel();
            ListBoxTemplates.Items.Clear();
            List<string> mytemplates = LibE2.OpenXml.TemplateFiles.GetTemplates("Excel");
            if (mytemplates.Count > 0)
            {
                foreach (string template in mytemplates)
                {
                    ListBoxTemplates.Items.Add(template);
                }
                if (string.IsNullOrEmpty(defaulttemplate))
                {
                    ListBoxTemplates.SelectedIndex = 0;
                }
                else
                {
                    ListBoxTemplates.SelectedItem = defaulttemplate;
                }
            }
        }

        private void ListBoxTemplates_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected does nothing.
            if (ListBoxTemplates.SelectedItem == null) return;
            string templatefolder = LibE2.OpenXml.TemplateFiles.GetFolder();
            // The desktop opens the template with whatever application is associated with its
            // type.
            Program.OpenWithDesktop(templatefolder + @"\" +  ListBoxTemplates.SelectedItem.ToString());
        }

        private void MenuReload_Click(object sender, EventArgs e)
        {
            LoadTemplates();
        }

        /// <summary>
        /// With nothing selected, the stored default is left unchanged and the form still closes.
        /// </summary>
        private void MenuSave_Click(object sender, EventArgs e)
        {
            if (ListBoxTemplates.SelectedItem != null)
            {
                XmlConfigFile.SetDefaultTemplateE2Excel(ListBoxTemplates.SelectedItem.ToString());
            }
            Close();
        }

        private void MenuCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The chosen file is copied into the template folder under its own name, overwriting any
        /// template with the same name. The list is reloaded whether or not a file was picked.
        /// </summary>
        private void ButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog
            {
                Filter = lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C7DialogFilterExcel"),
                InitialDirectory = LibCore.XmlConfigFile.GetDefaultFolder()
            };
            if(file.ShowDialog() == DialogResult.OK)
            {
                File.Copy(file.FileName, LibE2.OpenXml.TemplateFiles.GetFolder() + "\\" + Path.GetFileName(file.FileName), true);
            }
            LoadTemplates();
        }

        /// <summary>
        /// Opens the template folder itself with the desktop, so the user can manage the files
        /// directly.
        /// </summary>
        private void ButtonOpenFolder_Click(object sender, EventArgs e)
        {
            Program.OpenWithDesktop(LibE2.OpenXml.TemplateFiles.GetFolder());
        }
    }
}
