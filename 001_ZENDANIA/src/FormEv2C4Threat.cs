/*
 * Lists the threats held by the parent form's EBIOS v2 data and lets the user edit the selected
 * threat's name, code and description, with its linked vulnerability shown read-only. Construction
 * loads the localized texts, collapses the form to hide the vulnerability panel, then fills the
 * list. Selecting the first entry fires SelectedIndexChanged, which maps the "[Code] Name" entry
 * back to a threat and fills the text boxes. A threat and its vulnerability are paired by equal
 * Id. Saving builds a new threat from the boxes, passes it to the parent's UpdateThreat and
 * rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using LibE2.DAO;

namespace ZENDANIA
{
    public partial class FormEv2C4Threat : Form
    {
        #region FormEv2C4Threat
        /// <summary>
        /// MyParent must be set before FillListBox, because filling selects an entry and the
        /// selection handler reads threats, vulnerabilities and attack methods through MyParent.
        /// </summary>
        public FormEv2C4Threat(SRAEv2Form FormCaller)
        {
            InitializeComponent();

            // initialize main variables
            MyParent = FormCaller;

            // UpdateLanguage sets the plain title first; FillListBox later appends the item count
            // to it.
            UpdateLanguage();

            // Starts collapsed, with the vulnerability group hidden and the form 345 pixels high.
            ChangeForm(false);

            FillListBox(MyParent.RAEbiosv2.Threats);
        }

        /// <summary>
        /// Same setup as the other constructor, then preselects an entry given in the list's
        /// "[Code] Name" form.
        /// </summary>
        public FormEv2C4Threat(SRAEv2Form FormCaller, string selecteditem)
        {
            InitializeComponent();

            MyParent = FormCaller;

            UpdateLanguage();

            ChangeForm(false);

            FillListBox(MyParent.RAEbiosv2.Threats);

            // Matching is by exact display string; a string that is not in the list leaves the
            // default first-entry selection in place.
            ListBoxThreats.SelectedItem = selecteditem;
        }
        #endregion

        #region private member variables
        /// <summary>
        /// Source of every threat, vulnerability, attack method and opportunity scale shown, and
        /// target of updates.
        /// </summary>
        private SRAEv2Form MyParent;
        #endregion

        #region Language
        private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        private void UpdateLanguage()
        {
            Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_Title");
            ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_ButtonModify");
            CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_CheckBoxDisplayOn");
            GroupBoxDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_GroupBoxDescription");
            LabelThreat.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_LabelThreat");
            // The code, name, description and OK texts reuse keys from the asset form's resources.
            LabelThreatCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelThreatName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelThreatDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            GroupBoxVuln.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_GroupBoxVuln");
            LabelVulnAM.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_LabelVulnAM");
            LabelVulnOpp.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_LabelVulnOpp");
            LabelVulnCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelVulnName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelVulnDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        } 
        #endregion

        #region Clear form
        /// <summary>
        /// Runs before each refill, so no text or colour from the previous selection survives a
        /// rebuild.
        /// </summary>
        private void ClearForm()
        {
            // liste des menaces
            ListBoxThreats.Items.Clear();

            TextBoxVuln.Text = "";
            // Read-only boxes get their background reset here because FillThreat recolours the
            // opportunity box by level.
            TextBoxVuln.BackColor = MDIParentForm.ColorROTextBoxes;

            // description de la menace
            TextBoxId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "";
            TextBoxDescription.Text = "";

            // description de la vulnérabilité
            TextBoxAttackMethod.Text = "";
            TextBoxAttackMethod.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxOpportunity.Text = "";
            TextBoxOpportunity.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxVulnId.Text = "";
            TextBoxVulnName.Text = "";
            TextBoxVulnName.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxVulnCode.Text = "";
            TextBoxVulnCode.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxVulnDesc.Text = "";
            TextBoxVulnDesc.BackColor = MDIParentForm.ColorROTextBoxes;
        } 
        #endregion

        #region ChangeForm
        /// <summary>
        /// Both states keep the width at 597; only the height changes (555 shows the vulnerability
        /// group, 345 hides it), and the form is re-centred because its size changed.
        /// </summary>
        private void ChangeForm(bool DisplayVulnerability)
        {
            if (DisplayVulnerability)
            {
                GroupBoxVuln.Visible = true;
                Width = 597;
                Height = 555;
                CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_CheckBoxDisplayOff");
                CenterScreen();
            }
            else
            {
                GroupBoxVuln.Visible = false;
                Width = 597;
                Height = 345;
                CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_CheckBoxDisplayOn");
                CenterScreen();
            }
        } 
        #endregion

        #region CenterScreen
        /// <summary>
        /// Centres on the full primary screen bounds, taskbar included; for example a 1920x1080
        /// screen and a 597x555 form give location (661, 262).
        /// </summary>
        private void CenterScreen()
        {
            int x, y, xWindow, yWindow;

            x = Screen.PrimaryScreen.Bounds.Width;
            y = Screen.PrimaryScreen.Bounds.Height;
            xWindow = (x - Width);
            yWindow = (y - Height);
            Location = new Point((xWindow / 2), (yWindow / 2));
        } 
        #endregion

        #region UpdateFormTitle
        /// <summary>
        /// Rebuilds the title from scratch each time so repeated refills do not stack counts, e.g.
        /// "Threats (5)" becomes "Threats" and then "Threats (4)".
        /// </summary>
        private void UpdateFormTitle(int itemsnumber)
        {
            string Title;

            Title = Text;

            // clean the title form 
            if (Title.IndexOf(" (") > 0)
            {
                // Drops everything from the first " (" on; a title beginning with " (" gives index
                // 0 and is not stripped.
                Title = Title.Substring(0, Title.IndexOf(" ("));
            }

            if (itemsnumber > 0)
            {
                // The count is passed as a string, so the "2d" format item has no effect and the
                // title reads e.g. "Title (7)".
                Text = string.Format("{0} ({1:2d})", Title, itemsnumber.ToString());
            }
            else
            {
                // With zero items only the bare title is shown.
                Text = Title;
            }
        }   
        #endregion

        #region Methods to fill its listbox, textboxes and all form
        /// <summary>
        /// The "[Code] Name" format built here is what LoadThreat and the save handler rely on to
        /// find entries again.
        /// </summary>
        private void FillListBox(List<cThreat> threats)
        {
            ClearForm();

            foreach (var threat in threats)
            {
                ListBoxThreats.Items.Add(string.Format("[{0}] {1}", threat.Code, threat.Name));
            }

            // Sorting is switched on after adding, so entries are ordered by their display text,
            // i.e. by code first.
            ListBoxThreats.Sorted = true;
            if (ListBoxThreats.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which loads this threat into the
                // boxes; an empty list leaves the boxes blank.
                ListBoxThreats.SelectedIndex = 0;
            }
            UpdateFormTitle(threats.Count);
        }

        /// <summary>
        /// Fills the threat boxes and the read-only vulnerability panel for one threat.
        /// </summary>
        private void FillThreat(cThreat threat)
        {
            // The vulnerability is found by the threat's own Id, matching SetThreat, which sets
            // RelatedVulnerabilityId to that same Id.
            cVulnerability vuln = MyParent.RAEbiosv2.ThreatVulnerabilities.Find(delegate(cVulnerability searchitem)
            {
                return (searchitem.Id == threat.Id);
            });

            TextBoxVuln.Text = string.Format("[{0}] {1}", vuln.Code, vuln.Name);

            // description de la menace
            TextBoxId.Text = threat.Id.ToString();
            TextBoxName.Text = threat.Name;
            TextBoxCode.Text = threat.Code;
            TextBoxDescription.Text = threat.Description;

            // The attack method is reached through the vulnerability's RelatedAttackMethodId, not
            // through the threat.
            cAttackMethod am = MyParent.RAEbiosv2.ThreatAttackMethods.Find(delegate(cAttackMethod searchitem)
            {
                return (searchitem.Id == vuln.RelatedAttackMethodId);
            });

            // A missing attack method shows a localized message instead of "[Code] Name".
            if (am != null)
            {
                TextBoxAttackMethod.Text = string.Format("[{0}] {1}", am.Code, am.Name);
            }
            else
            {
                TextBoxAttackMethod.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_ErrorAMNotFound");
            }

            // Levels 0 to 4 each map to one level description of the opportunity scale; any other
            // value leaves the box's text unchanged.
            switch (vuln.Opportunity)
            {
                case 0:
                    TextBoxOpportunity.Text = lg_ResourceManager.GetString("Global_Level") + " 0 : " + MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level0.Description;
                    break;
                case 1:
                    TextBoxOpportunity.Text = lg_ResourceManager.GetString("Global_Level") + " 1 : " + MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level1.Description;
                    break;
                case 2:
                    TextBoxOpportunity.Text = lg_ResourceManager.GetString("Global_Level") + " 2 : " + MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level2.Description;
                    break;
                case 3:
                    TextBoxOpportunity.Text = lg_ResourceManager.GetString("Global_Level") + " 3 : " + MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level3.Description;
                    break;
                case 4:
                    TextBoxOpportunity.Text = lg_ResourceManager.GetString("Global_Level") + " 4 : " + MyParent.RAEbiosv2.ScaleOpportunities.Levels.Level4.Description;
                    break;
                default: break;
            }

            // The box colour follows the same level value, independent of the text switch above.
            TextBoxOpportunity.BackColor = MDIParentForm.GetColorFromLevel(vuln.Opportunity, true);

            TextBoxVulnId.Text = vuln.Id.ToString();
            TextBoxVulnName.Text = vuln.Name;
            TextBoxVulnCode.Text = vuln.Code;
            TextBoxVulnDesc.Text = vuln.Description;
        }

        /// <summary>
        /// The Id comes from the hidden TextBoxId filled by FillThreat, so the edited threat keeps
        /// the selected threat's identity.
        /// </summary>
        private cThreat SetThreat()
        {
            cThreat threat = new cThreat(int.Parse(TextBoxId.Text))
            {
                Code = TextBoxCode.Text,
                Name = TextBoxName.Text,
                Description = TextBoxDescription.Text,
            };

            // Keeps the one-to-one link in which a threat and its vulnerability share the same Id.
            threat.RelatedVulnerabilityId = threat.Id;

            return threat;
        } 
        #endregion

        #region Form events
        /// <summary>
        /// Checked shows the vulnerability group and the taller form; unchecked hides it.
        /// </summary>
        private void CheckBoxDisplay_CheckedChanged(object sender, EventArgs e)
        {
            ChangeForm(CheckBoxDisplay.Checked);
        } 
        #endregion

        #region Methods to load asset, vulnerability and threat by means of the form selection
        /// <summary>
        /// Turns a list entry back into a threat by name; when names repeat, Find returns the first
        /// match.
        /// </summary>
        private void LoadThreat(List<cThreat> threats, string name)
        {
            // Skips past the first "]" and the following space, e.g. "[M01] Theft" gives "Theft".
            name = name.Substring(name.IndexOf("]") + 2);

            cThreat threat = threats.Find(delegate(cThreat searchitem)
            {
                return (searchitem.Name == name);
            });

            FillThreat(threat);
        }

        /// <summary>
        /// The selected text is resolved against the parent's current threat list each time.
        /// </summary>
        private void ListBoxThreats_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadThreat(MyParent.RAEbiosv2.Threats, ListBoxThreats.SelectedItem.ToString());
        }
        #endregion

        #region Save button methods
        /// <summary>
        /// Name is checked before code, so only one warning shows per click; nothing reaches the
        /// parent until both are non-empty.
        /// </summary>
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            cThreat threat = SetThreat();

            if (string.IsNullOrEmpty(threat.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(threat.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // UpdateThreat reports success as a bool; on failure the boxes keep the user's edits.
            if (MyParent.RAEbiosv2.UpdateThreat(threat))
            {
                FillListBox(MyParent.RAEbiosv2.Threats);
                // Refilling first selects index 0; this reselects the edited threat using its new
                // code and name, which loads it again.
                ListBoxThreats.SelectedItem = string.Format("[{0}] {1}", threat.Code, threat.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Threat_ErrorAddText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        #region OKButton methods
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Intercepts key messages before the controls see them so that Escape closes the form from
        /// any focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Compares the message's WParam with the Escape key code instead of using keyData.
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Key Overrided Events Error:" + er.Message);
            }

            // Reached after Escape closes the form or after an exception is shown; the key is
            // still passed to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        } 
        #endregion

    }
}
