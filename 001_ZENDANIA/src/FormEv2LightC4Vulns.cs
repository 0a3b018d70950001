/*
 * Provides a dialog that lists the threat vulnerabilities held by the caller's RAEbiosv2 object
 * and lets the user add, modify and delete them. Every collection is read from and written back
 * through MyParent.RAEbiosv2, and after each successful change the form rebuilds its list from
 * that object. Selecting a list entry loads it into the editor controls through FillVulnerability.
 * The buttons build a new vulnerability object from those controls through SetVulnerability.
 * Controls are matched to model objects by their display text, so the "[Code] Name" and
 * "[MethodCode-Code] Name" formats must stay the same wherever they are built or parsed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace ZENDANIA
{
    public class FormEv2LightC4Vulns : Form
    {
        /// <summary>
        /// Calling form. Its RAEbiosv2 object supplies the attack methods, opportunity scale,
        /// entities and vulnerabilities, and its SRALanguage picks the parsing offset in GetLevel;
        /// every read and write of the model goes through it.
        /// </summary>
        private SRAEv2lightForm MyParent = null;

        #region Constructors
        /// <summary>
        /// Opens the editor with no preselected entry; FillListBox then selects the first
        /// vulnerability, if there is one.
        /// </summary>
        public FormEv2LightC4Vulns(SRAEv2lightForm FormCaller)
        {
            InitializeComponent();

            MyParent = FormCaller;
            // The title must be set before FillListBox runs, because UpdateFormTitle appends the
            // item count to whatever this.Text holds at that point.
            UpdateLanguage();

            // The combo boxes are filled before the list, because ClearForm and FillListBox set
            // their SelectedIndex to 0, which needs at least one item.
            FillComboBox();
            FillListBox(MyParent.RAEbiosv2.ThreatVulnerabilities);
        }

        /// <summary>
        /// Works like the first constructor, then preselects an entry. selecteditem must match a
        /// list entry exactly in the "[MethodCode-Code] Name" form for the selection to change.
        /// </summary>
        public FormEv2LightC4Vulns(SRAEv2lightForm FormCaller, string selecteditem)
        {
            InitializeComponent();

            MyParent = FormCaller;
            UpdateLanguage();

            FillComboBox();
            FillListBox(MyParent.RAEbiosv2.ThreatVulnerabilities);
            // Setting the selection raises SelectedIndexChanged, which loads that vulnerability
            // into the editor.
            ListBoxVulns.SelectedItem = selecteditem;
        }
        #endregion

        #region Language Management
        //*****************************************************************
        // ALL FUNCTIONS ENVOLVED IN LANGUAGE MANAGEMENT 
        //*****************************************************************
        ResourceManager lg_ResourceManager = new ResourceManager(
                                                            "ZENDANIA.Language", 
                                                            System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Reads each caption from the Language resources for the current UI culture. Several keys
        /// carry the FormEv2C2Asset and FormEv2C2Entity prefixes and are reused here.
        /// </summary>
        private void UpdateLanguage()
        {
            this.Text                       = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_Title");
            ButtonAdd.Text                  = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ButtonAdd");
            ButtonModify.Text               = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ButtonModify");
            ButtonDelete.Text               = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ButtonDelete");
            GroupBoxCarateristic.Text       = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_GroupBoxCarateristic");
            LabelVulnAM.Text                = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_LabelVulnAM");
            LabelVulnOpp.Text               = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_LabelVulnOpp");
            GroupBoxDescription.Text        = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_GroupBoxDescription");
            LabelCode.Text                  = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelName.Text                  = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelDesc.Text                  = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            GroupBoxMatrix.Text             = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_GroupBoxMatrix");
            CheckBoxSelectAll.Text          = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll");
            ButtonOK.Text                   = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        }

        #endregion

        #region Functions to manage the form
        /// <summary>
        /// Empties the vulnerability list and resets the editor to blank fields, the default code
        /// Vu01 and the first choice of each combo box; both combo boxes need at least one item
        /// here. The entity list is rebuilt with nothing selected.
        /// </summary>
        private void ClearForm()
        {
            ListBoxVulns.Items.Clear();
            ComboBoxAttackMethods.SelectedIndex = 0;
            ComboBoxOpportunity.SelectedIndex = 0;
            TextBoxId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "Vu01";
            TextBoxDescription.Text = "";

            FillSupportedEntities(false);
        }

        /// <summary>
        /// Strips any earlier " (n)" suffix from the title and appends the new count, so repeated
        /// refills don't stack suffixes. Example: "&lt;title&gt; (3)" with itemsnumber 4 becomes
        /// "&lt;title&gt; (4)", and with 0 it becomes "&lt;title&gt;". The test is &gt; 0, so a "
        /// (" at position 0 is not stripped.
        /// </summary>
        private void UpdateFormTitle(int itemsnumber)
        {
            string TitleString = this.Text;

            if (TitleString.IndexOf(" (") > 0)
            {
                TitleString = TitleString.Substring(0, TitleString.IndexOf(" ("));
            }

            if (itemsnumber > 0)
            {
                // The count is passed in as text, so it prints as plain digits; for example, 7
                // gives " (7)".
                this.Text = string.Format("{0} ({1:2d})", TitleString, itemsnumber.ToString());
            }
            else
            {
                this.Text = TitleString;
            } 
        }

        /// <summary>
        /// Fills both combo boxes from the model. Attack methods show as "[Code] Name" and are
        /// sorted by that text. Opportunity levels 0 to 4 appear only when enabled, in level order,
        /// as "&lt;label&gt; n : description". Because disabled levels are skipped, a combo index
        /// is not the level number, which is why GetLevel reads the digit from the text.
        /// </summary>
        private void FillComboBox()
        {
            foreach (LibE2.DAO.cAttackMethod attackmethod in MyParent.RAEbiosv2.ThreatAttackMethods)
            {
                ComboBoxAttackMethods.Items.Add(string.Format("[{0}] {1}", attackmethod.Code, attackmethod.Name));
            }
            // Sorted is set after adding, which sorts the items already present. SelectedIndex 0
            // then picks the first item in sorted order and needs at least one attack method.
            ComboBoxAttackMethods.Sorted = true;
            ComboBoxAttackMethods.SelectedIndex = 0;

            // Without a scale, the opportunity combo stays empty.
            if (MyParent.RAEbiosv2.ScaleOpportunities != null)
            {
                if (MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level0.Enabled)
                {
                    ComboBoxOpportunity.Items.Add(string.Format("{0} 0 : {1}", 
                                    lg_ResourceManager.GetString("Global_Level"), 
                                    MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level0.Description));
                }
                if (MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level1.Enabled)
                {
                    ComboBoxOpportunity.Items.Add(string.Format("{0} 1 : {1}", 
                                    lg_ResourceManager.GetString("Global_Level"),
                                    MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level1.Description));        
                }
                if (MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level2.Enabled)
                {
                    ComboBoxOpportunity.Items.Add(string.Format("{0} 2 : {1}", 
                                    lg_ResourceManager.GetString("Global_Level"),
                                    MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level2.Description));
                }
                if (MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level3.Enabled)
                {
                    ComboBoxOpportunity.Items.Add(string.Format("{0} 3 : {1}", 
                                    lg_ResourceManager.GetString("Global_Level"),
                                    MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level3.Description));
                }
                if (MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level4.Enabled)
                {
                    ComboBoxOpportunity.Items.Add(string.Format("{0} 4 : {1}", 
                                    lg_ResourceManager.GetString("Global_Level"),
                                    MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level4.Description));
                }
                ComboBoxOpportunity.SelectedIndex = 0;
            } // MyParent.RAEbiosv2.ScaleOpportunities != null   
        }

        /// <summary>
        /// Rebuilds the entity list as "[Code] Name" items. The list uses MultiSimple selection, so
        /// each SelectedItem assignment adds that item to the selection instead of replacing it.
        /// With selectall true every entity ends up selected; with false none is.
        /// </summary>
        private void FillSupportedEntities(bool selectall)
        {
            ListBoxSupportedEntities.Items.Clear();

            foreach (LibE2.DAO.cEntity entity in MyParent.RAEbiosv2.Entities)
            {
                ListBoxSupportedEntities.Items.Add(string.Format("[{0}] {1}", entity.Code, entity.Name));

                if (selectall == true)
                {
                    ListBoxSupportedEntities.SelectedItem = string.Format("[{0}] {1}", entity.Code, entity.Name);
                }
            }
        }

        /// <summary>
        /// Rebuilds the vulnerability list from the given collection after clearing the form. Each
        /// entry shows "[MethodCode-Code] Name"; when the related attack method id is not found,
        /// the localized unknown-method text takes the place of the method code. After sorting,
        /// selecting index 0 raises SelectedIndexChanged and loads the first entry. With no
        /// entries, only the combos are reset. The title count is updated last.
        /// </summary>
        private void FillListBox(List<LibE2.DAO.cVulnerability> vulnerabilities)
        {
            ClearForm();

            if (vulnerabilities.Count > 0)
            {
                foreach (LibE2.DAO.cVulnerability vuln in vulnerabilities)
                {
                    // List.Find returns the first attack method whose Id matches, or null.
                    LibE2.DAO.cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(
                                                                                delegate(LibE2.DAO.cAttackMethod searchitem)
                                                                                {
                                                                                    return searchitem.Id == vuln.RelatedAttackMethodId;
                                                                                });
                    if (am != null)
                    {
                        ListBoxVulns.Items.Add(string.Format("[{0}-{1}] {2}", am.Code, vuln.Code, vuln.Name));
                    }
                    else
                    {
                        ListBoxVulns.Items.Add(string.Format("[{0}-{1}] {2}",
                            lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorUnknownMethod"),
                            vuln.Code, vuln.Name));
                    }
                }
                ListBoxVulns.Sorted = true;
                ListBoxVulns.SelectedIndex = 0;
            }
            else
            {
                if (ComboBoxAttackMethods.Items.Count > 0)
                {
                    ComboBoxAttackMethods.SelectedIndex = 0;
                }
                if (ComboBoxOpportunity.Items.Count > 0)
                {
                    ComboBoxOpportunity.SelectedIndex = 0;
                }
            }
            UpdateFormTitle(vulnerabilities.Count);
        }

        /// <summary>
        /// Copies one vulnerability into the editor controls. For each combo and list item it
        /// rebuilds the display text that control uses and selects the item by that text.
        /// </summary>
        private void FillVulnerability(LibE2.DAO.cVulnerability vulnerability)
        {
            // Prior entity selection is cleared first, because the selections added below
            // accumulate in the MultiSimple list.
            ListBoxSupportedEntities.SelectedItems.Clear();

            LibE2.DAO.cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(
                                                                                delegate(LibE2.DAO.cAttackMethod searchitem)
                                                                                {
                                                                                    return searchitem.Id == vulnerability.RelatedAttackMethodId;
                                                                                });
            if (am != null)
            {
                ComboBoxAttackMethods.SelectedItem = string.Format("[{0}] {1}", am.Code, am.Name);
            }
            else
            {
                // A missing attack method falls back to the first item in the sorted combo.
                ComboBoxAttackMethods.SelectedIndex = 0;
            }

            // Only values 0 to 4 are handled; any other value leaves the opportunity selection as
            // it was. Each built string must match what FillComboBox produced for that level.
            switch (vulnerability.Opportunity)
            {
                case 0:
                    ComboBoxOpportunity.SelectedItem = string.Format("{0} 0 : {1}",
                        lg_ResourceManager.GetString("Global_Level"),
                        MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level0.Description);
                    break;

                case 1:
                    ComboBoxOpportunity.SelectedItem = string.Format("{0} 1 : {1}",
                        lg_ResourceManager.GetString("Global_Level"),
                        MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level1.Description);
                    break;

                case 2:
                    ComboBoxOpportunity.SelectedItem = string.Format("{0} 2 : {1}",
                        lg_ResourceManager.GetString("Global_Level"),
                        MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level2.Description);
                    break;

                case 3:
                    ComboBoxOpportunity.SelectedItem = string.Format("{0} 3 : {1}",
                        lg_ResourceManager.GetString("Global_Level"),
                        MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level3.Description);
                    break;

                case 4:
                    ComboBoxOpportunity.SelectedItem = string.Format("{0} 4 : {1}",
                        lg_ResourceManager.GetString("Global_Level"),
                        MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level4.Description);
                    break;
            }

            // The hidden TextBoxId carries the Id, so SetVulnerability and ButtonDelete_Click can
            // tell which stored vulnerability is being edited.
            TextBoxId.Text = vulnerability.Id.ToString();
            TextBoxName.Text = vulnerability.Name;
            TextBoxCode.Text = vulnerability.Code;
            TextBoxDescription.Text = vulnerability.Description;

            // Select Supported Entities
            foreach (int id in vulnerability.SupportedEntitiesIds)
            {
                // Ids with no matching entity are skipped; each match is added to the current
                // selection.
                LibE2.DAO.cEntity entity = MyParent.RAEbiosv2.Entities.Find(
                                                                                    delegate(LibE2.DAO.cEntity searchitem)
                                                                                    {
                                                                                        return searchitem.Id == id;
                                                                                    });
                if (entity != null)
                {
                    ListBoxSupportedEntities.SelectedItem = string.Format("[{0}] {1}", entity.Code, entity.Name);
                }
            }
        }

        /// <summary>
        /// FONCTION : à partir de la chaine de caractere de l'échelle, recupére le niveau de décision.
        /// </summary>
        private int GetLevel(string selectedlevel)
        {
            // Reads the single digit that follows the localized level label and a space, in an
            // item such as "<label> 3 : description". For en-US the label is taken to be 5
            // characters, so the digit is at index 6; for any other language it is taken to be 6
            // characters, so the digit is at index 7. A label of another length makes int.Parse
            // read a different character and throw on a non-digit.
            int level = 0;

            if (MyParent.SRALanguage == "en-US")
            {
                level = int.Parse(selectedlevel.Substring(6, 1));
            }
            else
            {
                level = int.Parse(selectedlevel.Substring(7, 1));
            }
            return level;
        }



        /// <summary>
        /// FONCTION : Crée une vulnérabilité à partir des informations du formulaire
        /// </summary>
        /// <returns>Une vulnérabilité</returns>
        private LibE2.DAO.cVulnerability SetVulnerability()
        {
            // Builds a fresh object from the form. The Id is set from TextBoxId only when that box
            // has text; otherwise it keeps whatever the constructor set.
            LibE2.DAO.cVulnerability vulnerability = new LibE2.DAO.cVulnerability(0); ;

            if (!string.IsNullOrEmpty(TextBoxId.Text))
            {
                vulnerability.Id = int.Parse(TextBoxId.Text);
            }

            // The attack method is matched by the name part of the selected combo text, taken
            // after "] ". For "[M1] Phishing" the search key is "Phishing". The first method with
            // that name wins, and a method must be found for the next line to run.
            LibE2.DAO.cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(
                                                                                        delegate(LibE2.DAO.cAttackMethod searchitem)
                                                                                        {
                                                                                            return searchitem.Name == 
                                                                                                ComboBoxAttackMethods.SelectedItem.ToString().Substring(ComboBoxAttackMethods.SelectedItem.ToString().IndexOf("]") + 2);
                                                                                        });
            vulnerability.RelatedAttackMethodId = am.Id;
            // Opportunity comes from the digit in the selected text, not from the combo index, so
            // a selection is required.
            vulnerability.Opportunity = GetLevel(ComboBoxOpportunity.SelectedItem.ToString());
            vulnerability.Code = TextBoxCode.Text;
            vulnerability.Name = TextBoxName.Text;
            vulnerability.Description = TextBoxDescription.Text;

            // Entity ids are collected the same way, by the name after "] " in each selected item.
            // Each selected name must match an entity for entity.Id to be read.
            List<int> tampon = new List<int>();
            foreach (string item in ListBoxSupportedEntities.SelectedItems)
            {
                string name = item.Substring(item.IndexOf("]") + 2);

                LibE2.DAO.cEntity entity = MyParent.RAEbiosv2.Entities.Find(
                                                                                    delegate(LibE2.DAO.cEntity searchitem)
                                                                                    {
                                                                                        return searchitem.Name == name;
                                                                                    });
                tampon.Add(entity.Id);
            }
            // An empty selection gives an empty id list.
            vulnerability.SupportedEntitiesIds = new List<int>(tampon);

            return vulnerability;            
        }
        #endregion

        #region Form Controls Events
        /// <summary>
        /// Checked selects every entity and Unchecked clears them all, in both cases by rebuilding
        /// the list. Indeterminate keeps the user's partial selection.
        /// </summary>
        private void CheckBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            switch (CheckBoxSelectAll.CheckState)
            {
                case CheckState.Checked:
                    FillSupportedEntities(true);
                    break;

                case CheckState.Unchecked:
                    FillSupportedEntities(false);
                    break;

                case CheckState.Indeterminate:
                    break;
            }
        }

        /// <summary>
        /// Sets the three-state box to match the list: all selected gives Checked, none gives
        /// Unchecked, and anything else gives Indeterminate. An empty list counts as all selected,
        /// since 0 equals 0. If this raises CheckedChanged, the rebuild gives the same all-or-none
        /// selection the list already has.
        /// </summary>
        private void ListBoxSupportedEntities_Click(object sender, EventArgs e)
        {
            if (ListBoxSupportedEntities.Items.Count == ListBoxSupportedEntities.SelectedItems.Count)
            {
                CheckBoxSelectAll.CheckState = CheckState.Checked;
            }
            else if (ListBoxSupportedEntities.SelectedItems.Count == 0)
            {
                CheckBoxSelectAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                CheckBoxSelectAll.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Drops the "[MethodCode-Code] " prefix from a list entry and looks up the vulnerability
        /// by name. For "[M1-Vu02] Weak password" the key is "Weak password". When names are
        /// duplicated, the first match is loaded.
        /// </summary>
        private void LoadVulnerability(List<LibE2.DAO.cVulnerability> vulnerabilities, string name)
        {
            name = name.Substring(name.IndexOf("]") + 2);

            LibE2.DAO.cVulnerability vuln = vulnerabilities.Find(
                                                                        delegate (LibE2.DAO.cVulnerability searchitem)
                                                                        {
                                                                            return searchitem.Name == name;
                                                                        });
            FillVulnerability(vuln);
        }

        /// <summary>
        /// Loads the chosen entry, then syncs the select-all box to the entity selection just
        /// loaded.
        /// </summary>
        private void ListBoxVulns_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadVulnerability(MyParent.RAEbiosv2.ThreatVulnerabilities,ListBoxVulns.SelectedItem.ToString());
            ListBoxSupportedEntities_Click(sender, e);
        }

        /// <summary>
        /// Builds a vulnerability from the editor, requires a name and then a code, and hands it to
        /// AddThreatVulnerability. On success the list is rebuilt and the new entry is reselected
        /// by its display text, which must follow the same "[MethodCode-Code] Name" format that
        /// FillListBox uses.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            LibE2.DAO.cVulnerability vulnerability = SetVulnerability();

            // Name is checked before code, so a form missing both shows only the name warning.
            if (string.IsNullOrEmpty(vulnerability.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            if (string.IsNullOrEmpty(vulnerability.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            // A false return shows an error and leaves the form as the user filled it.
            if (MyParent.RAEbiosv2.AddThreatVulnerability(vulnerability) == true)
            {
                FillListBox(MyParent.RAEbiosv2.ThreatVulnerabilities);
                
                LibE2.DAO.cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(
                                                                                    delegate(LibE2.DAO.cAttackMethod searchitem)
                                                                                    {
                                                                                        return searchitem.Id == vulnerability.RelatedAttackMethodId;
                                                                                    });
                ListBoxVulns.SelectedItem = string.Format("[{0}-{1}] {2}",am.Code, vulnerability.Code, vulnerability.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorAddText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same flow as adding, but passes the object to UpdateThreatVulnerability; the
        /// object carries the Id copied from TextBoxId.
        /// </summary>
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            LibE2.DAO.cVulnerability vulnerability = SetVulnerability();

            if (string.IsNullOrEmpty(vulnerability.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            if (string.IsNullOrEmpty(vulnerability.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            if (MyParent.RAEbiosv2.UpdateThreatVulnerability(vulnerability) == true)
            {
                FillListBox(MyParent.RAEbiosv2.ThreatVulnerabilities);

                LibE2.DAO.cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(
                                                                                    delegate(LibE2.DAO.cAttackMethod searchitem)
                                                                                    {
                                                                                        return searchitem.Id == vulnerability.RelatedAttackMethodId;
                                                                                    });
                // Reselecting raises SelectedIndexChanged, which loads the stored entry back into
                // the editor.
                ListBoxVulns.SelectedItem = string.Format("[{0}-{1}] {2}", am.Code, vulnerability.Code, vulnerability.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorModifyText"),
                    lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation first. A No answer, or a blank Id because nothing is loaded,
        /// leaves the model unchanged.
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            DialogResult answer = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorDeteleText"),
                lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorDeteleTitle"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (answer != DialogResult.Yes) { return; }
            if (string.IsNullOrEmpty(TextBoxId.Text)) { return; }

            MyParent.RAEbiosv2.RemoveThreatVulnerability(int.Parse(TextBoxId.Text));
            // Rebuilding reselects the first remaining entry, or clears the form when none remain.
            FillListBox(MyParent.RAEbiosv2.ThreatVulnerabilities);
        }

        /// <summary>
        /// Closes the dialog. Each button has already applied its change to the model, so nothing
        /// is saved here.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Key Overrided Events
        /// <summary>
        /// Intercepts keys before the controls see them, so Escape closes the form from any
        /// control. WParam holds the message's key code, which is compared with Keys.Escape. Other
        /// keys go to the base handler. After Close, or after an exception shown in a message box,
        /// the base handler still runs and its result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show("Key Overrided Events Error:" + e.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called through Dispose(), not from a
            // finalizer. The base Form disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelVulnAM = new System.Windows.Forms.Label();
            this.GroupBoxMatrix = new System.Windows.Forms.GroupBox();
            this.CheckBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.ListBoxSupportedEntities = new System.Windows.Forms.ListBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelVulnOpp = new System.Windows.Forms.Label();
            this.ButtonModify = new System.Windows.Forms.Button();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.ListBoxVulns = new System.Windows.Forms.ListBox();
            this.ComboBoxOpportunity = new System.Windows.Forms.ComboBox();
            this.TextBoxId = new System.Windows.Forms.TextBox();
            this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
            this.TextBoxCode = new System.Windows.Forms.TextBox();
            this.LabelCode = new System.Windows.Forms.Label();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.TextBoxName = new System.Windows.Forms.TextBox();
            this.LabelDesc = new System.Windows.Forms.Label();
            this.LabelName = new System.Windows.Forms.Label();
            this.GroupBoxCarateristic = new System.Windows.Forms.GroupBox();
            this.ComboBoxAttackMethods = new System.Windows.Forms.ComboBox();
            this.GroupBoxMatrix.SuspendLayout();
            this.GroupBoxDescription.SuspendLayout();
            this.GroupBoxCarateristic.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelVulnAM
            // 
            this.LabelVulnAM.AutoSize = true;
            this.LabelVulnAM.Location = new System.Drawing.Point(6, 22);
            this.LabelVulnAM.Name = "LabelVulnAM";
            this.LabelVulnAM.Size = new System.Drawing.Size(179, 13);
            this.LabelVulnAM.TabIndex = 8;
            this.LabelVulnAM.Text = "Méthode d\'attaque correspondante :";
            // 
            // GroupBoxMatrix
            // 
            this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectAll);
            this.GroupBoxMatrix.Controls.Add(this.ListBoxSupportedEntities);
            this.GroupBoxMatrix.Location = new System.Drawing.Point(414, 178);
            this.GroupBoxMatrix.Name = "GroupBoxMatrix";
            this.GroupBoxMatrix.Size = new System.Drawing.Size(242, 196);
            this.GroupBoxMatrix.TabIndex = 3;
            this.GroupBoxMatrix.TabStop = false;
            this.GroupBoxMatrix.Text = "Entités impactées";
            // 
            // CheckBoxSelectAll
            // 
            this.CheckBoxSelectAll.AutoSize = true;
            this.CheckBoxSelectAll.Location = new System.Drawing.Point(9, 172);
            this.CheckBoxSelectAll.Name = "CheckBoxSelectAll";
            this.CheckBoxSelectAll.Size = new System.Drawing.Size(135, 17);
            this.CheckBoxSelectAll.TabIndex = 1;
            this.CheckBoxSelectAll.Text = "Tout/Rien sélectionner";
            this.CheckBoxSelectAll.ThreeState = true;
            this.CheckBoxSelectAll.UseVisualStyleBackColor = true;
            this.CheckBoxSelectAll.CheckedChanged += new System.EventHandler(this.CheckBoxSelectAll_CheckedChanged);
            // 
            // ListBoxSupportedEntities
            // 
            this.ListBoxSupportedEntities.ColumnWidth = 183;
            this.ListBoxSupportedEntities.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxSupportedEntities.FormattingEnabled = true;
            this.ListBoxSupportedEntities.Location = new System.Drawing.Point(9, 19);
            this.ListBoxSupportedEntities.Name = "ListBoxSupportedEntities";
            this.ListBoxSupportedEntities.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.ListBoxSupportedEntities.Size = new System.Drawing.Size(227, 147);
            this.ListBoxSupportedEntities.Sorted = true;
            this.ListBoxSupportedEntities.TabIndex = 0;
            this.ListBoxSupportedEntities.Click += new System.EventHandler(this.ListBoxSupportedEntities_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(12, 380);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(644, 23);
            this.ButtonOK.TabIndex = 7;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelVulnOpp
            // 
            this.LabelVulnOpp.AutoSize = true;
            this.LabelVulnOpp.Location = new System.Drawing.Point(6, 49);
            this.LabelVulnOpp.Name = "LabelVulnOpp";
            this.LabelVulnOpp.Size = new System.Drawing.Size(180, 13);
            this.LabelVulnOpp.TabIndex = 10;
            this.LabelVulnOpp.Text = "Opportunité de la menace associée :";
            // 
            // ButtonModify
            // 
            this.ButtonModify.Location = new System.Drawing.Point(366, 39);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(290, 23);
            this.ButtonModify.TabIndex = 5;
            this.ButtonModify.Text = "Modifier la vulnérabilité ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Location = new System.Drawing.Point(366, 10);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(290, 23);
            this.ButtonAdd.TabIndex = 4;
            this.ButtonAdd.Text = "Ajouter la vulnérabilité ci-dessous";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(366, 68);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(290, 23);
            this.ButtonDelete.TabIndex = 6;
            this.ButtonDelete.Text = "Supprimer la vulnérabilité sélectionnée";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // ListBoxVulns
            // 
            this.ListBoxVulns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxVulns.FormattingEnabled = true;
            this.ListBoxVulns.Location = new System.Drawing.Point(12, 10);
            this.ListBoxVulns.Name = "ListBoxVulns";
            this.ListBoxVulns.Size = new System.Drawing.Size(348, 82);
            this.ListBoxVulns.TabIndex = 0;
            this.ListBoxVulns.SelectedIndexChanged += new System.EventHandler(this.ListBoxVulns_SelectedIndexChanged);
            // 
            // ComboBoxOpportunity
            // 
            this.ComboBoxOpportunity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxOpportunity.FormattingEnabled = true;
            this.ComboBoxOpportunity.Location = new System.Drawing.Point(192, 46);
            this.ComboBoxOpportunity.Name = "ComboBoxOpportunity";
            this.ComboBoxOpportunity.Size = new System.Drawing.Size(446, 21);
            this.ComboBoxOpportunity.TabIndex = 1;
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
            // GroupBoxDescription
            // 
            this.GroupBoxDescription.Controls.Add(this.TextBoxId);
            this.GroupBoxDescription.Controls.Add(this.TextBoxCode);
            this.GroupBoxDescription.Controls.Add(this.LabelCode);
            this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
            this.GroupBoxDescription.Controls.Add(this.TextBoxName);
            this.GroupBoxDescription.Controls.Add(this.LabelDesc);
            this.GroupBoxDescription.Controls.Add(this.LabelName);
            this.GroupBoxDescription.Location = new System.Drawing.Point(12, 178);
            this.GroupBoxDescription.Name = "GroupBoxDescription";
            this.GroupBoxDescription.Size = new System.Drawing.Size(396, 196);
            this.GroupBoxDescription.TabIndex = 2;
            this.GroupBoxDescription.TabStop = false;
            this.GroupBoxDescription.Text = "Description de la vulnérabilité";
            // 
            // TextBoxCode
            // 
            this.TextBoxCode.Location = new System.Drawing.Point(338, 19);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new System.Drawing.Size(47, 20);
            this.TextBoxCode.TabIndex = 1;
            this.TextBoxCode.Text = "Vu01";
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
            // GroupBoxCarateristic
            // 
            this.GroupBoxCarateristic.Controls.Add(this.LabelVulnOpp);
            this.GroupBoxCarateristic.Controls.Add(this.LabelVulnAM);
            this.GroupBoxCarateristic.Controls.Add(this.ComboBoxOpportunity);
            this.GroupBoxCarateristic.Controls.Add(this.ComboBoxAttackMethods);
            this.GroupBoxCarateristic.Location = new System.Drawing.Point(12, 98);
            this.GroupBoxCarateristic.Name = "GroupBoxCarateristic";
            this.GroupBoxCarateristic.Size = new System.Drawing.Size(644, 74);
            this.GroupBoxCarateristic.TabIndex = 1;
            this.GroupBoxCarateristic.TabStop = false;
            this.GroupBoxCarateristic.Text = "Caractéristique de la vulnérabilité";
            // 
            // ComboBoxAttackMethods
            // 
            this.ComboBoxAttackMethods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAttackMethods.FormattingEnabled = true;
            this.ComboBoxAttackMethods.Location = new System.Drawing.Point(192, 19);
            this.ComboBoxAttackMethods.Name = "ComboBoxAttackMethods";
            this.ComboBoxAttackMethods.Size = new System.Drawing.Size(446, 21);
            this.ComboBoxAttackMethods.TabIndex = 0;
            // 
            // FormEv2LightC4Vulns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 413);
            this.Controls.Add(this.GroupBoxMatrix);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ListBoxVulns);
            this.Controls.Add(this.GroupBoxDescription);
            this.Controls.Add(this.GroupBoxCarateristic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2LightC4Vulns";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEv2LightC4Vulns";
            this.TopMost = true;
            this.GroupBoxMatrix.ResumeLayout(false);
            this.GroupBoxMatrix.PerformLayout();
            this.GroupBoxDescription.ResumeLayout(false);
            this.GroupBoxDescription.PerformLayout();
            this.GroupBoxCarateristic.ResumeLayout(false);
            this.GroupBoxCarateristic.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container. It stays null because InitializeComponent adds no components to it,
        /// so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LabelVulnAM;
        private System.Windows.Forms.GroupBox GroupBoxMatrix;
        private System.Windows.Forms.CheckBox CheckBoxSelectAll;
        /// <summary>
        /// Multi-select (MultiSimple) and sorted; FillSupportedEntities relies on selections
        /// accumulating in this list.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxSupportedEntities;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Label LabelVulnOpp;
        private System.Windows.Forms.Button ButtonModify;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Button ButtonDelete;
        /// <summary>
        /// Not sorted in the designer; FillListBox turns sorting on after it adds entries.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxVulns;
        private System.Windows.Forms.ComboBox ComboBoxOpportunity;
        /// <summary>
        /// Hidden, read-only holder for the loaded vulnerability's Id; ClearForm empties it.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxId;
        private System.Windows.Forms.GroupBox GroupBoxDescription;
        private System.Windows.Forms.TextBox TextBoxCode;
        private System.Windows.Forms.Label LabelCode;
        private System.Windows.Forms.TextBox TextBoxDescription;
        private System.Windows.Forms.TextBox TextBoxName;
        private System.Windows.Forms.Label LabelDesc;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.GroupBox GroupBoxCarateristic;
        /// <summary>
        /// DropDownList style, so the user can only pick one of the strings that FillComboBox
        /// added.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBoxAttackMethods;
        #endregion
    }
}
