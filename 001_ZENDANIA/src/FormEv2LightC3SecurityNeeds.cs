/*
 * Shows the assets of the parent form's analysis in a sorted list and lets the user set a level
 * and a free-text description for each one, for up to four criteria, each in its own group box (D,
 * I, C, T). A constructor that takes a caller translates the captions and fills the asset list. It
 * also fills the level combos from the scale's enabled levels, hides and packs the groups of
 * disabled criteria, and then selects an asset, which loads it. The id of the asset on screen is
 * kept in the hidden TextBoxId. Each selection change and the close button first write the
 * on-screen values back to that asset through UpdateAsset. Levels travel as display text: combo
 * entries are built from one fixed format and read back by parsing one character at a fixed
 * offset, so the building, matching and parsing code must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENDANIA {
    public partial class FormEv2LightC3SecurityNeeds : Form {
        //Declarations
        SRAEv2lightForm MyParent;
        /// <summary>
        /// Looks up the "ZENDANIA.Language" resources embedded in this assembly, using the current UI
        /// culture.
        /// </summary>
        System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

        //*****************
        //Methodes & fonctions
        public FormEv2LightC3SecurityNeeds() {
            // Leaves MyParent null and skips translation and loading, so the asset list stays
            // empty; with no entry to select, the selection handler never runs and ButtonOK_Click
            // finds no id to save.
            InitializeComponent();
        }

        /// <summary>
        /// MyParent must be set before InitializeForm, which reads the assets and the scale from
        /// it. UpdateLanguage runs before it so the captions are already translated. The first
        /// asset in sorted order ends up selected and loaded.
        /// </summary>
        public FormEv2LightC3SecurityNeeds(SRAEv2lightForm FormCaller) {
            InitializeComponent();
            MyParent = FormCaller;
            UpdateLanguage();
            InitializeForm();
        }

        /// <summary>
        /// Same as the one-argument constructor, except that selecteditem is selected instead of
        /// the first entry. It must equal a list entry's "[Code] Name" text exactly for an asset to
        /// be loaded.
        /// </summary>
        public FormEv2LightC3SecurityNeeds(SRAEv2lightForm FormCaller, string selecteditem) {
            InitializeComponent();
            MyParent = FormCaller;
            UpdateLanguage();
            InitializeForm(selecteditem);
        }

        /// <summary>
        /// Sets every caption from the Language resources for the current UI culture. The I, C and
        /// T groups reuse the LabelDName and LabelDDesc keys, so only the group titles have their
        /// own key for each criterion.
        /// </summary>
        private void UpdateLanguage() {
            Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_Title");

            GroupBoxDescription.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxDescription");

            GroupBoxD.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxD");
            LabelDName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
            LabelDDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");

            GroupBoxI.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxI");
            LabelIName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
            LabelIDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");

            GroupBoxC.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxC");
            LabelCName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
            LabelCDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");

            GroupBoxT.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxT");
            LabelTName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
            LabelTDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");

            ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_ButtonOK");
        }

        /// <summary>
        /// Hides the group of each disabled criterion, moves the groups below it up into the freed
        /// slot, and shrinks the form to match. Each group is 109 pixels high with a 6-pixel gap,
        /// which gives the 115 step. Each step places the next group from the position the previous
        /// step set, so the order D, I, C, T must be kept.
        /// </summary>
        private void SizeManagement(bool d, bool i, bool c, bool t) {

            int TailleGroupBox = 655;

            if (d == true) {
                // GroupBoxD itself never moves, so its designer Y of 137 anchors the whole stack.
                GroupBoxI.Location = new System.Drawing.Point(12, GroupBoxD.Location.Y + 115);
                GroupBoxD.Visible = true;
            } else if (d == false) {
                GroupBoxI.Location = new System.Drawing.Point(12, GroupBoxD.Location.Y);
                GroupBoxD.Visible = false;
                TailleGroupBox = TailleGroupBox - 115;
            }

            if (i == true) {
                GroupBoxC.Location = new System.Drawing.Point(12, GroupBoxI.Location.Y + 115);
                GroupBoxI.Visible = true;
            } else if (i == false) {
                GroupBoxC.Location = new System.Drawing.Point(12, GroupBoxI.Location.Y);
                GroupBoxI.Visible = false;
                TailleGroupBox = TailleGroupBox - 115;
            }
            if (c == true) {
                GroupBoxT.Location = new System.Drawing.Point(12, GroupBoxC.Location.Y + 115);
                GroupBoxC.Visible = true;
            } else if (c == false) {
                GroupBoxT.Location = new System.Drawing.Point(12, GroupBoxC.Location.Y);
                GroupBoxC.Visible = false;
                TailleGroupBox = TailleGroupBox - 115;
            }

            // T is the last group, so it only changes visibility and height, not another group's
            // position.
            if (t == true) {
                GroupBoxT.Visible = true;
            } else if (t == false) {
                GroupBoxT.Visible = false;
                TailleGroupBox = TailleGroupBox - 115;
            }

            // ButtonOK is anchored to the bottom edge, so it follows the new height and stays
            // below the last visible group.
            this.Size = new System.Drawing.Size(669, TailleGroupBox);
        }

        /// <summary>
        /// Fills the asset list and, when the analysis has a security-needs scale, lays out the
        /// groups and fills each enabled criterion's combo. The asset is selected last because
        /// selecting loads it, and FillNeeds picks combo entries by text, so those entries must
        /// already exist.
        /// </summary>
        private void InitializeForm() {
            TextBoxDescription.BackColor = MDIParentForm.ColorROTextBoxes;
            // Clearing TextBoxId before the list is filled means the first selection loads an
            // asset without saving anything.
            ListBoxAssets.Items.Clear();
            TextBoxId.Text = string.Empty;
            TextBoxDescription.Text = string.Empty;
            // ListBoxAssets is Sorted, so the display order follows the "[Code] Name" text, not
            // the order of Assets. LoadAsset and the preselecting overload both rely on this entry
            // format.
            foreach (LibE2.DAO.cAsset oAsset in MyParent.RAEbiosv2.Assets) {
                ListBoxAssets.Items.Add(string.Format("[{0}] {1}", oAsset.Code, oAsset.Name));
            }
            // With no scale, all four groups keep their designer layout and their combos stay
            // empty.
            if (!(MyParent.RAEbiosv2.ScaleSecurityNeeds == null)) {

                // The arguments follow the D, I, C, T order that SizeManagement expects.
                SizeManagement(MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled);

                if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled == true)) {
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Enabled)) {
                        // Entries read "<Global_Level text> <n> : <level description>". FillNeeds
                        // rebuilds the same text to select an entry, and GetLevel reads the digit
                        // back from it, so all three depend on this format.
                        ComboBoxNeedD.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Enabled)) {
                        // Disabled levels are skipped, so a combo index is not a level number. For
                        // example, with only levels 1 to 3 enabled, index 0 is level 1. This is
                        // why GetLevel reads the number from the text.
                        ComboBoxNeedD.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description));
                    }
                    // Selects the first enabled level as a default. This needs at least one
                    // enabled level for the criterion, since index 0 is out of range on an empty
                    // combo.
                    ComboBoxNeedD.SelectedIndex = 0;
                }
                // Integrity follows the same pattern as availability: one entry per enabled level,
                // then a default selection.
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled == true) {
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description));
                    }
                    ComboBoxNeedI.SelectedIndex = 0;
                }
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled == true) {
                    // SizeManagement has already shown this group when C is enabled, so this does
                    // not change the layout.
                    GroupBoxC.Visible = true;
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description));
                    }
                    ComboBoxNeedC.SelectedIndex = 0;
                }
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled == true) {
                    // As with C, SizeManagement has already set this group's visibility.
                    GroupBoxT.Visible = true;
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description));
                    }
                    ComboBoxNeedT.SelectedIndex = 0;
                }
            }
            // Selects only when there is an asset. Selecting fires
            // ListBoxAssets_SelectedIndexChanged, which loads that asset into the groups.
            if (ListBoxAssets.Items.Count > 0) {
                ListBoxAssets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the list, layout and combos exactly as InitializeForm does; the only difference is
        /// the final selection.
        /// </summary>
        private void InitializeForm(string selecteditem) {
            TextBoxDescription.BackColor = MDIParentForm.ColorROTextBoxes;
            ListBoxAssets.Items.Clear();
            TextBoxId.Text = string.Empty;
            TextBoxDescription.Text = string.Empty;
            foreach (LibE2.DAO.cAsset oAsset in MyParent.RAEbiosv2.Assets) {
                ListBoxAssets.Items.Add(string.Format("[{0}] {1}", oAsset.Code, oAsset.Name));
            }
            // As in the other overload, a missing scale leaves every group shown with empty
            // combos.
            if (!(MyParent.RAEbiosv2.ScaleSecurityNeeds == null)) {

                SizeManagement(MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled, MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled);

                if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled == true)) {
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Enabled)) {
                        ComboBoxNeedD.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description));
                    }
                    ComboBoxNeedD.SelectedIndex = 0;
                }
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled == true) {
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Enabled)) {
                        ComboBoxNeedI.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description));
                    }
                    ComboBoxNeedI.SelectedIndex = 0;
                }
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled == true) {
                    GroupBoxC.Visible = true;
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Enabled)) {
                        ComboBoxNeedC.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description));
                    }
                    ComboBoxNeedC.SelectedIndex = 0;
                }
                if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled == true) {
                    GroupBoxT.Visible = true;
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description));
                    }
                    if ((MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Enabled)) {
                        ComboBoxNeedT.Items.Add(string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description));
                    }
                    ComboBoxNeedT.SelectedIndex = 0;
                }
            }
            // Selects the entry whose text equals selecteditem. On a match, the selection handler
            // loads that asset, just as selecting index 0 does in the other overload.
            ListBoxAssets.SelectedItem = selecteditem;
        }

        /// <summary>
        /// Copies one asset into the controls: its id into the hidden TextBoxId, its description,
        /// and, for each enabled criterion, its level and its text. The controls of disabled
        /// criteria keep whatever they held before.
        /// </summary>
        private void FillNeeds(LibE2.DAO.cAsset asset) {
            // TextBoxId is the only record of which asset is on screen; the selection handler and
            // ButtonOK_Click both parse it to know which asset to save.
            TextBoxId.Text = asset.Id.ToString();
            TextBoxDescription.Text = asset.Description;
            if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled == true) {
                // The matching combo entry is found by string equality. The text rebuilt here must
                // therefore match, character for character, the text added in InitializeForm. A
                // SecurityNeed with no combo entry leaves the combo blank, and SaveAsset then keeps
                // the stored level.
                ComboBoxNeedD.SelectedIndex = -1;
                switch (asset.CriterionD.SecurityNeed) {
                    case 0:
                        ComboBoxNeedD.SelectedItem = string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description);
                        break;
                    case 1:
                        ComboBoxNeedD.SelectedItem = string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description);
                        break;
                    case 2:
                        ComboBoxNeedD.SelectedItem = string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description);
                        break;
                    case 3:
                        ComboBoxNeedD.SelectedItem = string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description);
                        break;
                    case 4:
                        ComboBoxNeedD.SelectedItem = string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description);
                        break;
                }
                // The criterion text is copied as stored, so the user's edits in this box replace
                // it on the next save.
                TextBoxD.Text = asset.CriterionD.Description;
            }
            if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled == true) {
                // Integrity uses the same text matching as D: the combo is cleared first, so a
                // level with no entry leaves it blank instead of keeping the previous asset's
                // selection.
                ComboBoxNeedI.SelectedIndex = -1;
                switch (asset.CriterionI.SecurityNeed) {
                    case 0:
                        ComboBoxNeedI.SelectedItem = string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description);
                        break;
                    case 1:
                        ComboBoxNeedI.SelectedItem = string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description);
                        break;
                    case 2:
                        ComboBoxNeedI.SelectedItem = string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description);
                        break;
                    case 3:
                        ComboBoxNeedI.SelectedItem = string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description);
                        break;
                    case 4:
                        ComboBoxNeedI.SelectedItem = string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description);
                        break;
                }
                TextBoxI.Text = asset.CriterionI.Description;
            }

            // Confidentiality is matched and filled like D and I, using its own scale's level
            // descriptions.
            if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled == true) {
                ComboBoxNeedC.SelectedIndex = -1;
                switch (asset.CriterionC.SecurityNeed) {
                    case 0:
                        ComboBoxNeedC.SelectedItem = string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description);
                        break;
                    case 1:
                        ComboBoxNeedC.SelectedItem = string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description);
                        break;
                    case 2:
                        ComboBoxNeedC.SelectedItem = string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description);
                        break;
                    case 3:
                        ComboBoxNeedC.SelectedItem = string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description);
                        break;
                    case 4:
                        ComboBoxNeedC.SelectedItem = string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description);
                        break;
                }
                TextBoxC.Text = asset.CriterionC.Description;
            }
            // Traceability is matched and filled the same way, using the CriterionT level
            // descriptions.
            if (MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled == true) {
                ComboBoxNeedT.SelectedIndex = -1;
                switch (asset.CriterionT.SecurityNeed) {
                    case 0:
                        ComboBoxNeedT.SelectedItem = string.Format("{0} 0 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description);
                        break;
                    case 1:
                        ComboBoxNeedT.SelectedItem = string.Format("{0} 1 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description);
                        break;
                    case 2:
                        ComboBoxNeedT.SelectedItem = string.Format("{0} 2 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description);
                        break;
                    case 3:
                        ComboBoxNeedT.SelectedItem = string.Format("{0} 3 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description);
                        break;
                    case 4:
                        ComboBoxNeedT.SelectedItem = string.Format("{0} 4 : {1}", lg_ResourceManager.GetString("Global_Level"), MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description);
                        break;
                }
                TextBoxT.Text = asset.CriterionT.Description;
            }
        }

        /// <summary>
        /// Takes the level from the combo. With no selection, because the stored level has no
        /// entry in the scale, the stored level is kept. SaveAsset only calls this for visible groups.
        /// </summary>
        private LibE2.DAO.cAssetCriterion SetCriterionD(int storedneed) {
            return new LibE2.DAO.cAssetCriterion {
                SecurityNeed = ComboBoxNeedD.SelectedIndex < 0 ? storedneed : GetLevel(ComboBoxNeedD.SelectedItem.ToString()),
                Description = TextBoxD.Text
            };
        }

        /// <summary>
        /// Integrity counterpart of SetCriterionD. Example: a stored level of 3 with a blank combo
        /// gives SecurityNeed 3, and a selected entry for level 1 gives 1.
        /// </summary>
        private LibE2.DAO.cAssetCriterion SetCriterionI(int storedneed) {
            return new LibE2.DAO.cAssetCriterion {
                SecurityNeed = ComboBoxNeedI.SelectedIndex < 0 ? storedneed : GetLevel(ComboBoxNeedI.SelectedItem.ToString()),
                Description = TextBoxI.Text
            };
        }

        /// <summary>
        /// Confidentiality counterpart of SetCriterionD, reading ComboBoxNeedC and TextBoxC.
        /// </summary>
        private LibE2.DAO.cAssetCriterion SetCriterionC(int storedneed) {
            return new LibE2.DAO.cAssetCriterion {
                SecurityNeed = ComboBoxNeedC.SelectedIndex < 0 ? storedneed : GetLevel(ComboBoxNeedC.SelectedItem.ToString()),
                Description = TextBoxC.Text
            };
        }

        /// <summary>
        /// Traceability counterpart of SetCriterionD, reading ComboBoxNeedT and TextBoxT.
        /// </summary>
        private LibE2.DAO.cAssetCriterion SetCriterionT(int storedneed) {
            return new LibE2.DAO.cAssetCriterion {
                SecurityNeed = ComboBoxNeedT.SelectedIndex < 0 ? storedneed : GetLevel(ComboBoxNeedT.SelectedItem.ToString()),
                Description = TextBoxT.Text
            };
        }

        /// <summary>
        /// Reads the level number back out of a combo entry's text. Only one character is read,
        /// which covers levels 0 to 4; a non-digit at that offset makes int.Parse throw.
        /// </summary>
        private int GetLevel(string selectedlevel) {
            int retvalue = 0;
            // The digit comes right after the Global_Level text and one space, so its offset is
            // that text's length plus one. Offsets 6 and 7 therefore assume a five-character text
            // for en-US and a six-character one for every other language. SRALanguage and the UI
            // culture used by lg_ResourceManager must agree, or the wrong character is parsed.
            switch (MyParent.SRALanguage) {
                case "en-US":
                // Example: with a five-character label, "xxxxx 2 : desc" gives Substring(6, 1) =
                // "2" and a level of 2.
                retvalue = int.Parse(selectedlevel.Substring(6, 1));
                break;
                default:
                retvalue = int.Parse(selectedlevel.Substring(7, 1));
                break;
            }
            return retvalue;
        }

        /// <summary>
        /// Turns an impact id into "[Code] Name" text. When no impact has that id, Find yields
        /// null, the property access throws, and the catch leaves the empty string.
        /// </summary>
        private string GetRelatedImpact(int impactid) {
            string retvalue = string.Empty;
            try {
                LibE2.DAO.cCoreR2 oImpact = MyParent.RAEbiosv2.ContextImpacts.Find(searchitem => searchitem.Id == impactid);
                retvalue = string.Format("[{0}] {1}", oImpact.Code, oImpact.Name);
            } catch { }
            return retvalue;
        }

        /// <summary>
        /// Reverse of the other overload: drops the "[Code] " prefix and looks the impact up by
        /// name, returning its Id, or -1 when none matches. Example: "[I2] Loss" has "]" at index
        /// 3, so the name starts at 5 and reads "Loss".
        /// </summary>
        private int GetRelatedImpact(string selectedimpact) {
            int retvalue = -1;
            // Without a "]", IndexOf gives -1, so the name taken starts at index 1.
            string impactname = selectedimpact.Substring(selectedimpact.IndexOf("]") + 2);
            try {
                LibE2.DAO.cCoreR2 oImpact = MyParent.RAEbiosv2.ContextImpacts.Find(searchitem => searchitem.Name == impactname);
                retvalue = oImpact.Id;
            } catch { }
            return retvalue;
        }

        /// <summary>
        /// Recovers the asset name from a list entry and loads the first asset with that name.
        /// Assets are therefore found by name, not by code. Example: "[A10] Payroll" has "]" at
        /// index 4, so Substring(6) gives "Payroll".
        /// </summary>
        private void LoadAsset(List<LibE2.DAO.cAsset> assets, string name) {
            name = name.Substring(name.IndexOf("]") + 2);
            FillNeeds(assets.Find(searchasset => searchasset.Name == name));
        }

        /// <summary>
        /// Writes the on-screen values back into the asset with that id. Only visible groups are
        /// written, so criteria disabled in the scale keep their stored values. Each current
        /// SecurityNeed is passed in as the fallback for a blank combo.
        /// </summary>
        private void SaveAsset(int assetid) {
            LibE2.DAO.cAsset asset = MyParent.RAEbiosv2.Assets.Find(searchasset => searchasset.Id == assetid);
            // SizeManagement set visibility from the scale's Enabled flags, so visibility stands
            // in for those flags here.
            if (GroupBoxD.Visible) {
                // The object from SetCriterionD goes through the cAssetCriterion constructor that
                // takes an instance, and the result replaces the asset's criterion.
                asset.CriterionD = new LibE2.DAO.cAssetCriterion(SetCriterionD(asset.CriterionD.SecurityNeed));
            }
            if (GroupBoxI.Visible) {
                asset.CriterionI = new LibE2.DAO.cAssetCriterion(SetCriterionI(asset.CriterionI.SecurityNeed));
            }
            if (GroupBoxC.Visible) {
                asset.CriterionC = new LibE2.DAO.cAssetCriterion(SetCriterionC(asset.CriterionC.SecurityNeed));
            }
            if (GroupBoxT.Visible) {
                asset.CriterionT = new LibE2.DAO.cAssetCriterion(SetCriterionT(asset.CriterionT.SecurityNeed));
            }
            // The changes reach the analysis only through UpdateAsset, after all visible criteria
            // have been replaced.
            MyParent.RAEbiosv2.UpdateAsset(asset);
        }

        //Controls Events
        private void ListBoxAssets_SelectedIndexChanged(object sender, EventArgs e) {
            // Saves the asset that was on screen before loading the new one. TextBoxId still holds
            // the previous id here, and LoadAsset overwrites it and every control, so swapping
            // these two calls would lose the edits. On the first selection TextBoxId is empty, so
            // nothing is saved.
            if (!string.IsNullOrEmpty(TextBoxId.Text)) { SaveAsset(int.Parse(TextBoxId.Text)); }
            LoadAsset(MyParent.RAEbiosv2.Assets, ListBoxAssets.SelectedItem.ToString());
        }

        private void ButtonOK_Click(object sender, EventArgs e) {
            // Same save as on a selection change, so the edits to the last asset shown are kept
            // when the form closes through this button.
            if (!string.IsNullOrEmpty(TextBoxId.Text)) { SaveAsset(int.Parse(TextBoxId.Text)); }
            Close();
        }

        /// <summary>
        /// Escape closes the form without the save that ButtonOK_Click performs, so edits made to
        /// the asset on screen since it was loaded are not written. The key code is read from the
        /// message's WParam; every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            try {
                if (msg.WParam.ToInt32() == (int)Keys.Escape) { Close(); }
                else { return base.ProcessCmdKey(ref msg, keyData); }
            } catch (Exception ex) {
                // Any exception raised here is shown in a message box, and key handling then
                // continues with the base class.
                MessageBox.Show("Key Overrided Events Error:" + ex.Message);
            }
            // Reached after Escape closes the form or after an exception has been shown.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }//End of class
}//End of namespace
