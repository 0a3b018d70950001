/*
 * Shows the risks kept in the caller form's RAEbiosv2 object in a list, and fills read-only and
 * editable fields for the selected risk. It also shows the vulnerability and attack method linked
 * to that risk. Every read and write goes through MyParent: FillListBox builds the "[Code] Name"
 * entries and selects the first one, which fires ListBoxRisks_SelectedIndexChanged, then LoadRisk
 * and FillRisk. ButtonModify_Click rebuilds a risk from the text boxes with SetRisk, passes it to
 * UpdateRisk and refills the list. ButtonSort_Click renumbers every risk code in SortRisks order.
 * The threat panel is shown or hidden by resizing the window.
 */
using LibE2.DAO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ZENDANIA
{
    public partial class FormEv2LightC5Risk : Form
    {
        /// <summary>
        /// Caller form whose RAEbiosv2 holds the risk, vulnerability and attack method lists; this
        /// form keeps no copy, so edits and renumbering act on the caller's data.
        /// </summary>
        private SRAEv2lightForm MyParent;
        /// <summary>
        /// Looks up localized texts in the "ZENDANIA.Language" resources of this assembly, for the
        /// current UI culture.
        /// </summary>
        private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Constructeur de la classe FormEv2LightC5Risk.
        /// </summary>
        /// <param name="FormCaller"></param>
        public FormEv2LightC5Risk(SRAEv2lightForm FormCaller)
        {
            this.InitializeComponent();
            this.MyParent = FormCaller;
            this.UpdateLanguage();
            // Starts in the narrow layout with the threat panel hidden; ChangeForm also sets the
            // toggle button text.
            this.ChangeForm(false);
            // Must come after MyParent is set: selecting the first item here fires the selection
            // handler, which reads MyParent to fill the fields.
            this.FillListBox(this.MyParent.RAEbiosv2.Risks);
        }

        /// <summary>
        /// Constructeur de la classe FormEv2LightC5Risk.
        /// </summary>
        /// <param name="FormCaller"></param>
        /// <param name="selecteditem"></param>
        public FormEv2LightC5Risk(SRAEv2lightForm FormCaller, string selecteditem)
        {
            this.InitializeComponent();
            this.MyParent = FormCaller;
            this.UpdateLanguage();
            this.ChangeForm(false);
            this.FillListBox(this.MyParent.RAEbiosv2.Risks);
            // The string must equal an entry built by FillListBox, "[Code] Name", character for
            // character; when it matches, the selection handler loads that risk.
            this.ListBoxRisks.SelectedItem = selecteditem;
        }

        /// <summary>
        /// Met à jour le langage de l'interface graphique (comme son nom l'indique).
        /// </summary>
        private void UpdateLanguage()
        {
            // Base title; UpdateFormTitle later appends the risk count to it.
            this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_Title");
            this.ButtonSort.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSort");
            this.ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonModify");
            this.CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOn");
            this.GroupBoxDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxDescription");
            this.LabelRiskThreat.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelRiskThreat");
            this.LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            this.LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            this.LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            this.GroupBoxLevel.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxLevel");
            this.LabelLevelOpp.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelLevelOpp");
            this.LabelLevelLoss.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelLevelLoss");
            this.LabelLevelD.Text = lg_ResourceManager.GetString("Global_CriterionDShort");
            this.LabelLevelI.Text = lg_ResourceManager.GetString("Global_CriterionIShort");
            this.LabelLevelC.Text = lg_ResourceManager.GetString("Global_CriterionCShort");
            this.LabelLevelT.Text = lg_ResourceManager.GetString("Global_CriterionTShort");
            this.GroupBoxThreat.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxThreat");
            this.LabelThreatName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            this.LabelThreatCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            this.LabelThreatDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
            this.ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        }

        /// <summary>
        /// Réinitialise l'affichage du formulaire.
        /// </summary>
        private void ClearForm()
        {
            // Clearing the items can fire ListBoxRisks_SelectedIndexChanged with no selected item,
            // which returns at once.
            this.ListBoxRisks.Items.Clear();
            this.TextBoxThreat.Text = "";
            this.TextBoxThreat.BackColor = MDIParentForm.ColorROTextBoxes;
            this.TextBoxId.Text = "";
            this.TextBoxName.Text = "";
            this.TextBoxCode.Text = "";
            this.TextBoxDescription.Text = "";
            this.TextBoxThreatId.Text = "";
            this.TextBoxThreatName.Text = "";
            this.TextBoxThreatName.BackColor = MDIParentForm.ColorROTextBoxes;
            this.TextBoxThreatCode.Text = "";
            this.TextBoxThreatCode.BackColor = MDIParentForm.ColorROTextBoxes;
            this.TextBoxThreatDesc.Text = "";
            this.TextBoxThreatDesc.BackColor = MDIParentForm.ColorROTextBoxes;
        }

        /// <summary>
        /// Change l'affichage du formulaire entre la version complète et la version condensée (menace cachés).
        /// </summary>
        /// <param name="DisplayThreat"></param>
        private void ChangeForm(bool DisplayThreat)
        {
            // Both layouts keep the same width; the narrow one is 162 px shorter, which roughly
            // covers the 155 px threat group box. ButtonOK is anchored to the bottom, so it moves
            // up with the bottom edge.
            if (DisplayThreat) // Version large
            {
                this.GroupBoxThreat.Visible = true;
                this.Width = 597;
                this.Height = 571;
                this.CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOff");
                // The size has just changed, so the form is centred again to match the new size.
                this.CenterScreen();
            }
            else // Version étroite
            {
                this.GroupBoxThreat.Visible = false;
                this.Width = 597;
                this.Height = 409;
                this.CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOn");
                this.CenterScreen();
            }
        }

        /// <summary>
        /// Centre le formulaire par rapport à l'écran.
        /// </summary>
        private void CenterScreen()
        {
            int screenWidth, screenHeight, x, y;

            // Uses the full bounds of the primary screen, taskbar included.
            Rectangle workingArea = Screen.PrimaryScreen.Bounds;
            screenWidth = workingArea.Width;
            screenHeight = Screen.PrimaryScreen.Bounds.Height; // definit la hauteur de l'ecran
            x = screenWidth - this.Width;
            y = screenHeight - this.Height;
            // Integer halves of the free space; for example a 1920x1080 screen and a 597x409 form
            // give x = 1323/2 = 661 and y = 671/2 = 335.
            this.Location = new Point(x / 2, y / 2);
        }

        /// <summary>
        /// Ajuste le nombre d'éléments de la liste dans le titre du formulaire.
        /// </summary>
        /// <param name="itemsnumber"></param>
        private void UpdateFormTitle(int itemsnumber)
        {
            string tmpFormText = this.Text;
            // Removes a " (n)" suffix left by an earlier call, so that refilling the list replaces
            // the count instead of adding another one. A match at index 0 is not treated as a
            // suffix.
            if (tmpFormText.IndexOf(" (") > 0)
            {
                tmpFormText = tmpFormText.Substring(0, tmpFormText.IndexOf(" ("));
            }

            // The count is passed as a string, and strings ignore format specifiers, so "2d" has
            // no effect; 7 risks give "Title (7)".
            this.Text = string.Format("{0} ({1:2d})", tmpFormText, itemsnumber.ToString());
        }

        /// <summary>
        /// Remplit le tableau des risques.
        /// </summary>
        /// <param name="risks"></param>
        private void FillListBox(List<cRisk> risks)
        {
            // ClearForm also empties the list, so entries are never duplicated when the list is
            // refilled after a sort or an edit.
            this.ClearForm();
            foreach (LibE2.DAO.cRisk pair in risks)
            {
                this.ListBoxRisks.Items.Add(string.Format("[{0}] {1}", pair.Code, pair.Name));
            }
            // Sorting is alphabetical on the "[Code] Name" text, so the displayed order follows
            // the codes, not the list order.
            this.ListBoxRisks.Sorted = true;
            if (this.ListBoxRisks.Items.Count > 0)
            {
                // Selecting the first entry fires the selection handler, so the detail fields
                // always show a risk whenever the list is not empty.
                this.ListBoxRisks.SelectedIndex = 0;
            }
            // The title uses the count of the source list, not the count of the list box items.
            this.UpdateFormTitle(risks.Count);
        }

        /// <summary>
        /// Remplit les champs avec les données du risque sélectionné.
        /// </summary>
        /// <param name="risk"></param>
        private void FillRisk(cRisk risk)
        {
            // A risk is linked to the vulnerability with the same Id. If no such vulnerability
            // exists, vuln is null, and dereferencing it in the next lookup throws.
            cVulnerability vuln = this.MyParent.RAEbiosv2.ThreatVulnerabilities.Find(delegate (cVulnerability searchitem)
            {
                return searchitem.Id == risk.Id;
            });
            // The attack method may be missing; both uses below fall back to a localized
            // placeholder in place of the method code.
            cAttackMethod method = this.MyParent.RAEbiosv2.ThreatAttackMethods.Find(delegate (cAttackMethod searchitem)
            {
                return searchitem.Id == vuln.RelatedAttackMethodId;
            });
            if (method != null)
            {
                // For example, method code "A", vulnerability code "3" and name "Flood" give
                // "[A-3] Flood".
                this.TextBoxThreat.Text = string.Format("[{0}-{1}] {2}", method.Code, vuln.Code, vuln.Name);
            }
            else
            {
                this.TextBoxThreat.Text = string.Format("[{0}-{1}] {2}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorUnknownMethod"), vuln.Code, vuln.Name);
            }
            this.TextBoxId.Text = risk.Id.ToString();
            this.TextBoxName.Text = risk.Name;
            this.TextBoxCode.Text = risk.Code;
            this.TextBoxDescription.Text = risk.Description;
            this.TextBoxOpp.Text = risk.Opportunity.ToString();
            // Each level box gets a background colour derived from its numeric level by
            // MDIParentForm.GetColorFromLevel.
            this.TextBoxOpp.BackColor = MDIParentForm.GetColorFromLevel(risk.Opportunity, true);
            this.TextBoxSevMax.Text = risk.Severity.Maximum.ToString();
            this.TextBoxSevMax.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.Maximum, true);
            this.TextBoxSevD.Text = risk.Severity.CriterionD.ToString();
            this.TextBoxSevD.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionD, true);
            this.TextBoxSevI.Text = risk.Severity.CriterionI.ToString();
            this.TextBoxSevI.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionI, true);
            this.TextBoxSevC.Text = risk.Severity.CriterionC.ToString();
            this.TextBoxSevC.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionC, true);
            this.TextBoxSevT.Text = risk.Severity.CriterionT.ToString();
            this.TextBoxSevT.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionT, true);
            //Variante de la menacce associée
            this.TextBoxThreatId.Text = vuln.Id.ToString();
            this.TextBoxThreatName.Text = vuln.Name;
            if (method != null)
            {
                this.TextBoxThreatCode.Text = string.Format("{0}-{1}", method.Code, vuln.Code);
            }
            else
            {
                this.TextBoxThreatCode.Text = string.Format("{0}-{1}", lg_ResourceManager.GetString("ZENDANIA_FormEv2C4Vulns_ErrorUnknownMethod"), vuln.Code);
            }
            this.TextBoxThreatDesc.Text = vuln.Description;
        }

        /// <summary>
        /// Met à jour s'il y a lieu les champs de données du risque.
        /// </summary>
        private cRisk SetRisk()
        {
            // Builds a new cRisk from the text boxes instead of changing the stored one;
            // UpdateRisk decides what to do with it. int.Parse throws FormatException if a box is
            // empty, for example before any risk has been loaded.
            cRisk result = new cRisk(int.Parse(this.TextBoxId.Text));
            result.Code = this.TextBoxCode.Text;
            result.Name = this.TextBoxName.Text;
            result.Description = this.TextBoxDescription.Text;
            // Matches FillRisk, which finds the linked vulnerability by the risk's own Id.
            result.RelatedThreatId = result.Id;
            result.Opportunity = int.Parse(this.TextBoxOpp.Text);
            sSeverity tmpsev = new sSeverity();
            tmpsev.CriterionD = int.Parse(this.TextBoxSevD.Text);
            tmpsev.CriterionI = int.Parse(this.TextBoxSevI.Text);
            tmpsev.CriterionC = int.Parse(this.TextBoxSevC.Text);
            tmpsev.CriterionT = int.Parse(this.TextBoxSevT.Text);
            // The maximum is recomputed from the four criteria; TextBoxSevMax is not read back.
            tmpsev.UpdateMaximum();
            result.Severity = tmpsev;
            return result;
        }

        /// <summary>
        /// Evènement déclenché lors d'un clic sur la case à cocher du bas de formulaire.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means wide layout with the threat panel; ChangeForm also swaps the button
            // text.
            this.ChangeForm(this.CheckBoxDisplay.Checked);
        }

        /// <summary>
        /// Charge les données sélectionnées.
        /// </summary>
        /// <param name="risks"></param>
        /// <param name="name"></param>
        private void LoadRisk(List<cRisk> risks, string name)
        {
            // Removes the "[Code] " prefix: for "[R03] Fire", ']' is at index 4, and skipping it
            // and the space leaves "Fire".
            name = name.Substring(name.IndexOf("]") + 2);
            // Matches on name only, so when two risks share a name the first one in the list is
            // always loaded.
            this.FillRisk(risks.Find(delegate (cRisk searchitem)
            {
                return searchitem.Name == name;
            }));
        }

        /// <summary>
        /// Evènement déclenché lors d'un changement de selection dans la liste des risques.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBoxRisks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the list has just been cleared or has no selection.
            if (this.ListBoxRisks.SelectedItem == null)
            {
                return;
            }
            this.LoadRisk(this.MyParent.RAEbiosv2.Risks, this.ListBoxRisks.SelectedItem.ToString());
        }

        /// <summary>
        /// Evènement déclenché lors d'un clic sur le bouton de priorisation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSort_Click(object sender, EventArgs e)
        {
            // The warning text's {0} placeholder is replaced by a line break; any answer other
            // than Yes leaves the codes unchanged.
            DialogResult answer = MessageBox.Show(string.Format(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSortWarningText"), Environment.NewLine), lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSortWarningTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (answer != DialogResult.Yes)
            {
                return;
            }

            // Sorts a copy of the list, but the cRisk objects inside it are shared with the
            // caller's list. The order is whatever SortRisks defines.
            List<cRisk> PrioritizedRisks = new List<cRisk>(this.MyParent.RAEbiosv2.Risks);
            PrioritizedRisks.Sort(new SortRisks());

            int prinumber = 0;
            foreach (cRisk item in PrioritizedRisks)
            {
                prinumber += 1;
                // Gives two-digit codes in priority order: R01, R02, …; a hundredth risk would get
                // R100. Because the objects are shared, codes change in the caller's data at this
                // point.
                item.Code = string.Format("R{0:00}", prinumber);
            }

            // Stores the sorted order. Up to 99 risks, the alphabetical sort in FillListBox then
            // matches this priority order, because the codes compare as equal-length strings.
            this.MyParent.RAEbiosv2.Risks = new List<cRisk>(PrioritizedRisks);
            this.FillListBox(this.MyParent.RAEbiosv2.Risks);
        }

        /// <summary>
        /// Evènement déclenché lors d'un clic sur le bouton de modification.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            cRisk updrisk = this.SetRisk();
            // Name and code are required; the risk is not sent for update without them.
            if (string.IsNullOrEmpty(updrisk.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(updrisk.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // UpdateRisk reports success as a boolean; on failure the list and fields are left as
            // they were.
            if (this.MyParent.RAEbiosv2.UpdateRisk(updrisk) == true)
            {
                this.FillListBox(this.MyParent.RAEbiosv2.Risks);
                // Refilling selects the first entry, so the edited risk is selected again using
                // its possibly new code and name.
                this.ListBoxRisks.SelectedItem = string.Format("[{0}] {1}", updrisk.Code, updrisk.Name);
            }
            else
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonModifyText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evènement déclenché lors d'un clic sur le bouton OK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Lance la fermeture de la fenêtre lors de l'appui sur la touche Echap.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Compares the message's WParam with Escape rather than using keyData.
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    // After closing, control falls through to the base call at the end of the
                    // method, whose result is returned.
                    this.Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception err)
            {
                // Any exception while handling the key is shown in a message box instead of being
                // propagated.
                MessageBox.Show("Key Overrided Events Error:" + err.Message);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
