/*
 * Lists the risks held by the calling form's RAEbiosv2 object, shows the selected risk with its
 * levels and its linked threat, and lets the user rename, recode, renumber or close. The
 * constructors set the captions, collapse the threat panel and call FillListBox; selecting the
 * first entry raises SelectedIndexChanged, which runs LoadRisk and then FillRisk.
 * ButtonModify_Click rebuilds a cRisk from the text boxes through SetRisk and hands it to
 * UpdateRisk. ButtonSort_Click reorders and recodes the whole list. Each path ends with
 * FillListBox, so the list always reflects MyParent.RAEbiosv2.Risks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LibE2.DAO;

namespace ZENDANIA
{
    public partial class FormEv2C5Risk : Form
    {
        /// <summary>
        /// The calling form; its RAEbiosv2 supplies Risks and Threats, and this form reads them,
        /// replaces the Risks list and passes edits to its UpdateRisk.
        /// </summary>
        SRAEv2Form MyParent;

        // Language : languages resource manager
        System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Opens the dialog on the first risk in sorted order.
        /// </summary>
        public FormEv2C5Risk(SRAEv2Form FormCaller)
        {
            // Controls must exist before UpdateLanguage and ChangeForm set their text.
            InitializeComponent();
            MyParent = FormCaller;
            UpdateLanguage();                 // Set langugages from current language file
            // Starts collapsed; this also sets the toggle caption again with the same "On" key
            // used in UpdateLanguage.
            ChangeForm(false);
            FillListBox(MyParent.RAEbiosv2.Risks);
        }

        /// <summary>
        /// Same start-up as the other constructor, then selects an entry by its text.
        /// </summary>
        public FormEv2C5Risk(SRAEv2Form FormCaller, string selecteditem)
        {
            InitializeComponent();
            MyParent = FormCaller;
            UpdateLanguage();                 // Set langugages from current language file
            ChangeForm(false);
            FillListBox(MyParent.RAEbiosv2.Risks);
            // The string must match the "[Code] Name" format built in FillListBox for the
            // selection to change from the first entry.
            ListBoxRisks.SelectedItem = selecteditem;
        }

        // Language : set languages from current language file
        private void UpdateLanguage()
        {
            this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_Title");
            ButtonSort.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSort");
            ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonModify");
            CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOn");

            GroupBoxDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxDescription");
            LabelRiskThreat.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelRiskThreat");
            // The name, code and description labels reuse the FormEv2C2Asset resource keys, so
            // changing those strings changes both forms.
            LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");

            GroupBoxLevel.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxLevel");
            LabelLevelOpp.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelLevelOpp");
            LabelLevelLoss.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_LabelLevelLoss");
            LabelLevelD.Text = lg_ResourceManager.GetString("Global_CriterionDShort");
            LabelLevelI.Text = lg_ResourceManager.GetString("Global_CriterionIShort");
            LabelLevelC.Text = lg_ResourceManager.GetString("Global_CriterionCShort");
            LabelLevelT.Text = lg_ResourceManager.GetString("Global_CriterionTShort");

            GroupBoxThreat.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_GroupBoxThreat");
            LabelThreatName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
            LabelThreatCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
            LabelThreatDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");

            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
        }

        // vide les champs du formulaire
        private void ClearForm()
        {
            // Clearing the list items here lets FillListBox rebuild the list from scratch; the
            // level boxes are not reset here because FillRisk overwrites them.
            ListBoxRisks.Items.Clear();

            TextBoxThreat.Text = "";
            TextBoxThreat.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxId.Text = "";
            TextBoxName.Text = "";
            TextBoxCode.Text = "";
            TextBoxDescription.Text = "";

            TextBoxThreatId.Text = "";
            TextBoxThreatName.Text = "";
            TextBoxThreatName.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxThreatCode.Text = "";
            TextBoxThreatCode.BackColor = MDIParentForm.ColorROTextBoxes;
            TextBoxThreatDesc.Text = "";
            TextBoxThreatDesc.BackColor = MDIParentForm.ColorROTextBoxes;
        }

        // change la longuer du formulaire en fonction de la boutton "voir menace correspondante"
        private void ChangeForm(bool DisplayThreat)
        {
            // Both sizes keep the width at 597; the 571-pixel height leaves room for the threat
            // group below the levels, and 409 cuts it off.
            if (DisplayThreat)
            {
                GroupBoxThreat.Visible = true;
                this.Width = 597;
                this.Height = 571; // 2.2.0
                //Language
                CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOff");
                // The size has just changed, so the form is recentred from the new dimensions.
                CenterScreen();
            }
            else
            {
                GroupBoxThreat.Visible = false;
                this.Width = 597;
                this.Height = 409;
                //Language
                CheckBoxDisplay.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_CheckBoxDisplayOn");
                CenterScreen();
            }
        }

        // perfectly center the form (even if width or height have just change)
        private void CenterScreen()
        {
            // Uses the full bounds of the primary screen, not its working area. For example, on a
            // 1920x1080 screen with a 597x409 form, X = 1323 / 2 = 661 and Y = 671 / 2 = 335 after
            // integer division.
            int ScreenWidth, ScreenHeigth, PositionX, PositionY;

            System.Drawing.Rectangle workingArea = Screen.PrimaryScreen.Bounds;
            ScreenWidth = workingArea.Width;
            ScreenHeigth = Screen.PrimaryScreen.Bounds.Height;
            PositionX = (ScreenWidth - this.Width);
            PositionY = (ScreenHeigth - this.Height);

            this.Location = new System.Drawing.Point(PositionX / 2, PositionY / 2);
        }

        // prend en charge l'affichage du nombre de risques dans la barre du formulaire
        private void UpdateFormTitle(int itemsnumber)
        {
            // Any earlier " (n)" suffix is cut off first so that repeated calls replace the count
            // instead of appending another one; the cut applies only when " (" appears after the
            // first character.
            string newtitle = this.Text;
            if (newtitle.IndexOf(" (") > 0)
                newtitle = newtitle.Substring(0, newtitle.IndexOf(" ("));

            this.Text = string.Format("{0} ({1:2d})", newtitle, itemsnumber.ToString());
        }

        // charge la liste des risques dans la listbox
        private void FillListBox(List<cRisk> risks)
        {
            ClearForm();

            foreach (cRisk risk in risks)
            {
                // The "[Code] Name" format is parsed back by LoadRisk and rebuilt by
                // ButtonModify_Click to reselect an entry.
                ListBoxRisks.Items.Add(string.Format("[{0}] {1}", risk.Code, risk.Name));
            }

            // Sorting by the displayed string orders entries by code first, so renumbered codes
            // such as R01 and R02 give priority order.
            ListBoxRisks.Sorted = true;
            // Setting the index raises SelectedIndexChanged, which loads this risk into the
            // fields.
            ListBoxRisks.SelectedIndex = 0;

            // The count comes from the source list, not from the list box.
            UpdateFormTitle(risks.Count);
        }

        // remplit le formulaire servant à modifier le risque
        private void FillRisk(cRisk risk)
        {
            // The threat is matched on the risk's own Id, the same value SetRisk copies into
            // RelatedThreatId.
            cThreat threat = MyParent.RAEbiosv2.Threats.Find(delegate (cThreat searchitem) { return (searchitem.Id == risk.Id); });

            // risk

            TextBoxThreat.Text = string.Format("[{0}] {1}", threat.Code, threat.Name);
            TextBoxId.Text = risk.Id.ToString();
            TextBoxName.Text = risk.Name;
            TextBoxCode.Text = risk.Code;
            TextBoxDescription.Text = risk.Description;
            // Each level is shown both as a number and as a background colour chosen by
            // GetColorFromLevel for that value.
            TextBoxOpp.Text = risk.Opportunity.ToString();
            TextBoxOpp.BackColor = MDIParentForm.GetColorFromLevel(risk.Opportunity, true);
            TextBoxSevMax.Text = risk.Severity.Maximum.ToString();
            TextBoxSevMax.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.Maximum, true);
            TextBoxSevD.Text = risk.Severity.CriterionD.ToString();
            TextBoxSevD.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionD, true);
            TextBoxSevI.Text = risk.Severity.CriterionI.ToString();
            TextBoxSevI.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionI, true);
            TextBoxSevC.Text = risk.Severity.CriterionC.ToString();
            TextBoxSevC.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionC, true);
            TextBoxSevT.Text = risk.Severity.CriterionT.ToString();
            TextBoxSevT.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.CriterionT, true);

            // threat
            TextBoxThreatId.Text = threat.Id.ToString();
            TextBoxThreatName.Text = threat.Name;
            TextBoxThreatCode.Text = threat.Code;
            TextBoxThreatDesc.Text = threat.Description;
        }

        // retourne le risque correspondant au formulaire actuel
        private cRisk SetRisk()
        {
            // Reads back everything FillRisk wrote, so a risk must be loaded first; int.Parse
            // throws FormatException on an empty or non-numeric box.
            cRisk new_risk = new cRisk(int.Parse(TextBoxId.Text));  // We keep the same ID to trace evolutions
            new_risk.Code = TextBoxCode.Text;
            new_risk.Name = TextBoxName.Text;
            new_risk.Description = TextBoxDescription.Text;

            new_risk.RelatedThreatId = new_risk.Id; // no more used
            // The levels come from read-only boxes, so this edit carries them over unchanged.
            new_risk.Opportunity = int.Parse(TextBoxOpp.Text);

            sSeverity a_severity = new sSeverity();
            a_severity.CriterionD = int.Parse(TextBoxSevD.Text);
            a_severity.CriterionI = int.Parse(TextBoxSevI.Text);
            a_severity.CriterionC = int.Parse(TextBoxSevC.Text);
            a_severity.CriterionT = int.Parse(TextBoxSevT.Text);
            // Maximum is not read from TextBoxSevMax; it is left to UpdateMaximum on the four
            // criteria.
            a_severity.UpdateMaximum();

            new_risk.Severity = a_severity;

            return new_risk;
        }

        // 2.2.0 évènement du bouton 'afficher la menace liée'
        private void CheckBoxDisplay_CheckedChanged(object sender, EventArgs e)
        {
            ChangeForm(CheckBoxDisplay.Checked);
        }

        // recherche et charge un risque qui correspond au nom donné en paramètre
        private void LoadRisk(List<cRisk> risks, string name)
        {
            // on retire le code pour ne garder que le nom
            name = name.Substring(name.IndexOf("]") + 2);

            // Adding 2 to the position of "]" skips the bracket and the following space: "[R03]
            // Theft" gives an index of 4, so the name starts at 6 and reads "Theft". Lookup is by
            // name alone, so the first risk with that name wins.
            FillRisk(risks.Find(delegate (cRisk searchitem) { return (searchitem.Name == name); }));
        }

        // 2.2.0 évènement de la listbox des risques
        private void ListBoxRisks_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRisk(MyParent.RAEbiosv2.Risks, ListBoxRisks.SelectedItem.ToString());
        }

        // 2.2.0 évènement du bouton 'Prioriser les risques par niveaux'
        private void ButtonSort_Click(object sender, EventArgs e)
        {
            // The {0} placeholder in the resource text is filled with a line break, and anything
            // other than Yes cancels the operation.
            DialogResult button = MessageBox.Show(string.Format(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSortWarningText"), Environment.NewLine), lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonSortWarningTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (button != DialogResult.Yes) { return; }

            // Sorting of the risk list
            List<cRisk> local_risks = new List<cRisk>(MyParent.RAEbiosv2.Risks); // clone the risk list
            // The order comes from the SortRisks comparer.
            local_risks.Sort(new SortRisks());

            // Codes are renumbered in sorted order: 1 gives "R01", 12 gives "R12", and 100 gives
            // "R100". cRisk is a class, so these assignments change the objects that the original
            // list also holds.
            int count = 0;
            foreach (cRisk risk in local_risks)
            {
                count++;
                risk.Code = string.Format("R{0:00}", count);
            }

            // The stored list is replaced by one in the new order, which later loads and saves
            // then see.
            MyParent.RAEbiosv2.Risks = new List<cRisk>(local_risks);

            FillListBox(MyParent.RAEbiosv2.Risks);
        }

        // 2.2.0 évènement du bouton 'modifier le risque ci-dessous'
        private void ButtonModify_Click(object sender, EventArgs e)
        {
            // The risk is built before validation, so the parse rules in SetRisk apply even when
            // the name or code is then rejected.
            cRisk new_risk = SetRisk();

            // Available names and available codes are not tested when modifiying properties.

            if (String.IsNullOrEmpty(new_risk.Name))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (String.IsNullOrEmpty(new_risk.Code))
            {
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // UpdateRisk decides from the kept Id which stored risk is replaced, and a false
            // result shows an error while the list stays as it was.
            if (MyParent.RAEbiosv2.UpdateRisk(new_risk))
            {
                // Refilling selects the first entry, so the edited risk is selected again by its
                // new text right after.
                FillListBox(MyParent.RAEbiosv2.Risks);
                ListBoxRisks.SelectedItem = string.Format("[{0}] {1}", new_risk.Code, new_risk.Name);
            }
            else
                MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Risk_ButtonModifyText"), lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // 2.2.0 évènement du bouton de fermeture de la fenêtre
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Closes the dialog; Escape does the same through ProcessCmdKey.
            Close();
        }

        // capture des raccourcis clavier
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // pour ceux qui sont codés en dur dans la classe
            try
            {
                // ESC
                if (msg.WParam.ToInt32() == (int)Keys.Escape)
                {
                    // Escape is detected from the message's WParam; after closing, control still
                    // falls through to the base call at the end.
                    Close();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception e)
            {
                // Any exception is shown in a message box and the key is then passed to the base
                // handler.
                MessageBox.Show("Key Overrided Events Error:" + e.Message);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
