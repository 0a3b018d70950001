/*
 * Windows Forms dialog that adds, edits and deletes the objectives held in the parent form's
 * RAEbiosv2 data, and records which risks each objective covers at each of five scale levels. The
 * constructor fills the level combo box and then the objective list, and its first selection flows
 * through ListBoxItems_SelectedIndexChanged, LoadItem and FillItem into the text boxes and into
 * five multi-select risk lists stacked at one spot, with one shown at a time. Selecting a risk at
 * one level drops it from the other levels, so a risk is held at no more than one level. Tri-state
 * checkboxes both mirror and drive select-all for each list. On add or modify, SetItem turns the
 * text boxes and the selections of levels 1 to 4 back into a cObjective, and the list is rebuilt
 * from the parent's data after each change; entries are matched back to data by their "[Code]
 * Name" text, with lookups done by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LibE2.DAO;

namespace ZENDANIA
{
	public class FormEv2C5Objectives : Form
	{

        //Handle on the parent form
		private SRAEv2Form MyParent;

		/// <summary>
		/// Looks up every caption and message by key in the "ZENDANIA.Language" resources of this
		/// assembly; GetString resolves each key against the current UI culture.
		/// </summary>
		System.Resources.ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", System.Reflection.Assembly.GetExecutingAssembly());

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the null check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox GroupBoxMatrix;
		/// <summary>
		/// One tri-state select-all checkbox per level, 0 to 4, each paired with the covered-risk
		/// list of the same number.
		/// </summary>
		private CheckBox CheckBoxSelectLvl4;
		private CheckBox CheckBoxSelectLvl3;
		private CheckBox CheckBoxSelectLvl2;
		private CheckBox CheckBoxSelectLvl1;
		/// <summary>
		/// Five multi-select lists, one per scale level, each holding every risk as "[Code] Name";
		/// the selection in list N is what the objective covers at level N.
		/// </summary>
		private ListBox ListBoxCoveredItemsLvl4;
		private ListBox ListBoxCoveredItemsLvl3;
		private ListBox ListBoxCoveredItemsLvl2;
		private ListBox ListBoxCoveredItemsLvl1;
		private ComboBox ComboBoxLevels;
		private CheckBox CheckBoxSelectLvl0;
		private ListBox ListBoxCoveredItemsLvl0;
		private Button ButtonOK;
		private GroupBox GroupBoxDescription;
		private TextBox TextBoxId;
		private TextBox TextBoxCode;
		private Label LabelCode;
		private TextBox TextBoxDescription;
		private TextBox TextBoxName;
		private Label LabelDesc;
		private Label LabelName;
		private Button ButtonModify;
		private Button ButtonAdd;
		private Button ButtonDelete;
		private ListBox ListBoxItems;

		/// <summary>
		/// Opens the dialog with the first objective, alphabetically by label, loaded.
		/// </summary>
		public FormEv2C5Objectives(SRAEv2Form FormCaller)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// MyParent must be set before ManageForm, because FillScaleItems reads the scale from
			// it and its SelectedIndex assignment fires ComboBoxLevels_SelectedIndexChanged, which
			// reads MyParent.SRALanguage.
			MyParent = FormCaller;

			//Insert translation of the controls of the form
			UpdateLanguage();
			//Form construction
			ManageForm();

			// This runs after the combo box is filled, because the SelectedIndex change inside
			// FillListBox calls LoadItem, which reads ComboBoxLevels.SelectedItem.
			FillListBox(MyParent.RAEbiosv2.Objectives);
		}

		/// <summary>
		/// Same start-up as the other constructor, then preselects an objective; selecteditem has
		/// to be in the list's "[Code] Name" form to match an entry.
		/// </summary>
		public FormEv2C5Objectives(SRAEv2Form FormCaller, string selecteditem)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			MyParent = FormCaller;

			//Insert translation of the controls of the form
			UpdateLanguage();
			//Form construction
			ManageForm();

			FillListBox(MyParent.RAEbiosv2.Objectives);

			// Setting the selection fires ListBoxItems_SelectedIndexChanged, which loads this
			// objective in place of the first one FillListBox loaded.
			ListBoxItems.SelectedItem = selecteditem;
		}

		/// <summary>
		/// Replaces the designer's captions with localized text. It has to run before FillListBox,
		/// because UpdateFormTitle builds its count suffix onto this.Text.
		/// </summary>
		private void UpdateLanguage()
		{
			//Form
			this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_Title");
			//Description
			ButtonAdd.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_ButtonAdd"));
			ButtonModify.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_ButtonModify"));
			ButtonDelete.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_ButtonDelete"));
			//Label
			GroupBoxDescription.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_GroupBoxDescription"));
			// The code, name and description labels, the OK button and several messages reuse the
			// asset form's resource keys.
			LabelCode.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode"));
			LabelName.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName"));
			LabelDesc.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription"));
            //Matrix
			GroupBoxMatrix.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_GroupBoxMatrix"));
            // All five select-all checkboxes share one caption key.
            CheckBoxSelectLvl0.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll"));
            CheckBoxSelectLvl1.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll"));
            CheckBoxSelectLvl2.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll"));
            CheckBoxSelectLvl3.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll"));
            CheckBoxSelectLvl4.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Entity_CheckBoxSelectAll"));
            //Buttons
			ButtonOK.Text = (lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK"));
		}

		/// <summary>
		/// Shrinks the form to 674 x 358 and the matrix group to 242 wide, hiding the right-hand
		/// column the designer lays out. The lists and checkboxes for levels 1 to 4 are then moved
		/// onto level 0's position and size and hidden, so the combo box decides which level is
		/// visible.
		/// </summary>
		private void ManageForm()
		{
			//Set the Form Size
			this.Width = 674;
			this.Height = 358;
            //
            GroupBoxMatrix.Width = 242;
            GroupBoxMatrix.Height = 196;
            //
            ListBoxCoveredItemsLvl1.Width = ListBoxCoveredItemsLvl0.Width;
            ListBoxCoveredItemsLvl1.Height = ListBoxCoveredItemsLvl0.Height;
            ListBoxCoveredItemsLvl1.Location = ListBoxCoveredItemsLvl0.Location;
            ListBoxCoveredItemsLvl1.Visible = false;
            CheckBoxSelectLvl1.Location = CheckBoxSelectLvl0.Location;
            CheckBoxSelectLvl1.Visible = false;
            //
            ListBoxCoveredItemsLvl2.Width = ListBoxCoveredItemsLvl0.Width;
            ListBoxCoveredItemsLvl2.Height = ListBoxCoveredItemsLvl0.Height;
            ListBoxCoveredItemsLvl2.Location = ListBoxCoveredItemsLvl0.Location;
            ListBoxCoveredItemsLvl2.Visible = false;
            CheckBoxSelectLvl2.Location = CheckBoxSelectLvl0.Location;
            CheckBoxSelectLvl2.Visible = false;
            //
            ListBoxCoveredItemsLvl3.Width = ListBoxCoveredItemsLvl0.Width;
            ListBoxCoveredItemsLvl3.Height = ListBoxCoveredItemsLvl0.Height;
            ListBoxCoveredItemsLvl3.Location = ListBoxCoveredItemsLvl0.Location;
            ListBoxCoveredItemsLvl3.Visible = false;
            CheckBoxSelectLvl3.Location = CheckBoxSelectLvl0.Location;
            CheckBoxSelectLvl3.Visible = false;
            //
            ListBoxCoveredItemsLvl4.Width = ListBoxCoveredItemsLvl0.Width;
            ListBoxCoveredItemsLvl4.Height = ListBoxCoveredItemsLvl0.Height;
            ListBoxCoveredItemsLvl4.Location = ListBoxCoveredItemsLvl0.Location;
            ListBoxCoveredItemsLvl4.Visible = false;
            CheckBoxSelectLvl4.Location = CheckBoxSelectLvl0.Location;
            CheckBoxSelectLvl4.Visible = false;

			// Construct Compartment levels Items, Size and Position
			FillScaleItems();
		}

		/// <summary>
		/// Adds one entry per enabled level to the combo box, in the form prefix + " N : " +
		/// description. GetLevel reads the level back from this text by position, so the layout
		/// matters. If levels 1 and 3 are the only ones enabled, the combo box holds two entries
		/// and index 0 shows level 1.
		/// </summary>
		private void FillScaleItems()
		{
            // Clears first so a second call does not duplicate entries.
            ComboBoxLevels.Items.Clear();

            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Enabled)
			{
				ComboBoxLevels.Items.Add(lg_ResourceManager.GetString("Global_Level") + " 0" + " : " + MyParent.RAEbiosv2.ScaleObjectives.Levels.Level0.Description);
			}
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Enabled)
			{
                ComboBoxLevels.Items.Add(lg_ResourceManager.GetString("Global_Level") + " 1" + " : " + MyParent.RAEbiosv2.ScaleObjectives.Levels.Level1.Description);
			}
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Enabled)
			{
                ComboBoxLevels.Items.Add(lg_ResourceManager.GetString("Global_Level") + " 2" + " : " + MyParent.RAEbiosv2.ScaleObjectives.Levels.Level2.Description);
			}
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Enabled)
			{
                ComboBoxLevels.Items.Add(lg_ResourceManager.GetString("Global_Level") + " 3" + " : " + MyParent.RAEbiosv2.ScaleObjectives.Levels.Level3.Description);
			}
            if (MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Enabled)
			{
                ComboBoxLevels.Items.Add(lg_ResourceManager.GetString("Global_Level") + " 4" + " : " + MyParent.RAEbiosv2.ScaleObjectives.Levels.Level4.Description);
			}
			// At least one level must be enabled, since index 0 has to exist; this assignment also
			// fires ComboBoxLevels_SelectedIndexChanged and shows that level's list.
			ComboBoxLevels.SelectedIndex = 0;
		}

		/// <summary>
		/// Writes the item count into the window title, replacing any count already there. For
		/// example, "T (3)" with 5 items becomes "T (5)", and with 0 items becomes plain "T".
		/// </summary>
		private void UpdateFormTitle(int itemsnumber)
		{
			string itemstring = this.Text;

			// The > 0 test means a " (" at the very start of the title is not treated as a count
			// suffix.
			if (itemstring.IndexOf(" (") > 0)
			{
				itemstring = itemstring.Substring(0, itemstring.IndexOf(" ("));
			}

			if (itemsnumber > 0)
			{
                // The argument is already a string, so the ":2d" part has no effect and the count
                // appears as plain digits; 12 gives "T (12)".
                this.Text = string.Format("{0} ({1:2d})", itemstring, itemsnumber.ToString());
			}
			else
			{
				this.Text = itemstring;
			}
		}

		/// <summary>
		/// Resets the dialog to an empty state and rebuilds all five covered-risk lists with
		/// nothing selected. Afterwards TextBoxId is empty, which ButtonDelete_Click reads as
		/// "nothing loaded".
		/// </summary>
		private void ClearForm()
		{
			//Clear List of item
			ListBoxItems.Items.Clear();


			//Reset TextBoxes
			TextBoxId.Text = "";
			TextBoxName.Text = "";
			TextBoxCode.Text = "";
			TextBoxDescription.Text = "";

			// Levels 0 to 4 match the cases in FillCoveredItems; any other value does nothing
			// there.
			for (int i = 0; i < 5; i++)
			{
				FillCoveredItems(i, false);
			}
		}

		/// <summary>
		/// Rebuilds the list for one level from the parent's current risks. When selectall is true,
		/// each entry is selected as it is added. When false, clearing and refilling also drops the
		/// whole selection. Levels outside 0 to 4 are ignored.
		/// </summary>
		private void FillCoveredItems(int level, bool selectall)
		{
			switch (level)
			{
				case 0:
					ListBoxCoveredItemsLvl0.Items.Clear();
					// Entries use the "[Code] Name" label that FillItem, SetItem and
					// CoveringControl all match against.
					foreach (cRisk itemlvl0 in MyParent.RAEbiosv2.Risks)
					{
                        ListBoxCoveredItemsLvl0.Items.Add(string.Format("[{0}] {1}", itemlvl0.Code, itemlvl0.Name));

						if (selectall == true)
						{
                            // In MultiSimple mode, setting SelectedItem adds the matching entry to
                            // the selection instead of replacing it, so the loop selects every
                            // risk. Each selection also fires SelectedIndexChanged, which strips
                            // that risk from the other levels.
                            ListBoxCoveredItemsLvl0.SelectedItem = string.Format("[{0}] {1}", itemlvl0.Code, itemlvl0.Name);
						}
					}
					break;
				case 1:
					ListBoxCoveredItemsLvl1.Items.Clear();
                    foreach (cRisk itemlvl1 in MyParent.RAEbiosv2.Risks)
					{
                        ListBoxCoveredItemsLvl1.Items.Add(string.Format("[{0}] {1}", itemlvl1.Code, itemlvl1.Name));

						if (selectall == true)
						{
                            ListBoxCoveredItemsLvl1.SelectedItem = string.Format("[{0}] {1}", itemlvl1.Code, itemlvl1.Name);
						}
					}
					break;
				case 2:
					ListBoxCoveredItemsLvl2.Items.Clear();
                    foreach (cRisk itemlvl2 in MyParent.RAEbiosv2.Risks)
					{
                        ListBoxCoveredItemsLvl2.Items.Add(string.Format("[{0}] {1}", itemlvl2.Code, itemlvl2.Name));

						if (selectall == true)
						{
                            ListBoxCoveredItemsLvl2.SelectedItem = string.Format("[{0}] {1}", itemlvl2.Code, itemlvl2.Name);
						}
					}
					break;
				case 3:
					ListBoxCoveredItemsLvl3.Items.Clear();
                    foreach (cRisk itemlvl3 in MyParent.RAEbiosv2.Risks)
					{
                        ListBoxCoveredItemsLvl3.Items.Add(string.Format("[{0}] {1}", itemlvl3.Code, itemlvl3.Name));

						if (selectall == true)
						{
                            ListBoxCoveredItemsLvl3.SelectedItem = string.Format("[{0}] {1}", itemlvl3.Code, itemlvl3.Name);
						}
					}
					break;
				case 4:
					ListBoxCoveredItemsLvl4.Items.Clear();
                    foreach (cRisk itemlvl4 in MyParent.RAEbiosv2.Risks)
					{
                        ListBoxCoveredItemsLvl4.Items.Add(string.Format("[{0}] {1}", itemlvl4.Code, itemlvl4.Name));

						if (selectall == true)
						{
                            ListBoxCoveredItemsLvl4.SelectedItem = string.Format("[{0}] {1}", itemlvl4.Code, itemlvl4.Name);
						}
					}
					break;
				default:
					//ne rien faire
					break;
			}

		}

        /// <summary>
        /// Reloads the objective list from items, after ClearForm wipes the fields and covered-risk
        /// selections.
        /// </summary>
        private void FillListBox(List<cObjective> items)
		{
            //Clear Interface
			ClearForm();

			if (items.Count > 0)
			{
				//Fill List TextBox
				foreach (cObjective item in items)
				{
                    ListBoxItems.Items.Add(string.Format("[{0}] {1}", item.Code, item.Name));
				}
				// Sorting orders the labels by text, so index 0 is the first label alphabetically,
				// not items[0]. Selecting it fires ListBoxItems_SelectedIndexChanged, which loads
				// that objective into the fields.
				ListBoxItems.Sorted = true;
				ListBoxItems.SelectedIndex = 0;
			}
			else
			{
				// With no objectives, nothing is loaded and the code box is prefilled with a
				// starting code for the first one.
				TextBoxCode.Text = "Obj01";
			}

			UpdateFormTitle(items.Count);
		}

		/// <summary>
		/// Shows an objective: copies its fields into the text boxes and selects, in each level's
		/// list, the risks whose ids it stores for that level.
		/// </summary>
		private void FillItem(cObjective item)
		{
			// All old selections are cleared first, because setting SelectedItem below only adds
			// to a multi-select list.
			ListBoxCoveredItemsLvl0.SelectedItems.Clear();
			ListBoxCoveredItemsLvl1.SelectedItems.Clear();
			ListBoxCoveredItemsLvl2.SelectedItems.Clear();
			ListBoxCoveredItemsLvl3.SelectedItems.Clear();
			ListBoxCoveredItemsLvl4.SelectedItems.Clear();

            // TextBoxId is hidden and read-only, so the only way it is set is here; SetItem and
            // ButtonDelete_Click read the id back from it.
            TextBoxId.Text = item.Id.ToString();
			TextBoxName.Text = item.Name;
            TextBoxCode.Text = item.Code;
            TextBoxDescription.Text = item.Description;

            // Each stored id is looked up in the parent's risks. Ids with no matching risk are
            // skipped, and such ids are not written back by a later SetItem.
            foreach (int riskid in item.CoveredItemsLevel0)
			{
                cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Id == riskid; });

                if (risk != null)
                {
                    // Selecting here fires the list's SelectedIndexChanged, so a risk stored at
                    // two levels ends up held only at the level applied later, in the order 0 to
                    // 4.
                    ListBoxCoveredItemsLvl0.SelectedItem = string.Format("[{0}] {1}", risk.Code, risk.Name);
                }
			}
            foreach (int riskid in item.CoveredItemsLevel1)
			{
                cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Id == riskid; });
                
                if (risk != null)
				{
                    ListBoxCoveredItemsLvl1.SelectedItem = string.Format("[{0}] {1}", risk.Code, risk.Name);
				}
			}
            foreach (int riskid in item.CoveredItemsLevel2)
			{
                cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Id == riskid; });

                if (risk != null)
				{
                    ListBoxCoveredItemsLvl2.SelectedItem = string.Format("[{0}] {1}", risk.Code, risk.Name);
				}
			}
            foreach (int riskid in item.CoveredItemsLevel3)
			{
                cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Id == riskid; });

                if (risk != null)
				{
                    ListBoxCoveredItemsLvl3.SelectedItem = string.Format("[{0}] {1}", risk.Code, risk.Name);
				}
			}
            foreach (int riskid in item.CoveredItemsLevel4)
			{
                cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Id == riskid; });

                if (risk != null)
				{
                    ListBoxCoveredItemsLvl4.SelectedItem = string.Format("[{0}] {1}", risk.Code, risk.Name);
				}
			}
		}

        /// <summary>
        /// Builds a cObjective from the dialog. The id comes from the hidden TextBoxId (left at 0
        /// when that box is empty), and the covered risks come from the selections in lists 1 to 4.
        /// </summary>
        private cObjective SetItem()
		{
            cObjective myitem = new cObjective(0);

			if(string.IsNullOrEmpty(TextBoxId.Text) == false)
			{
                myitem.Id = int.Parse(TextBoxId.Text);
			}

            myitem.Name = TextBoxName.Text;
            myitem.Code = TextBoxCode.Text;
            myitem.Description = TextBoxDescription.Text;

            // Starts with every risk id. Ids selected at levels 4 down to 1 are removed as they
            // are placed, and whatever remains becomes level 0, so the level-0 list's own
            // selection is never read. With risks 1, 2 and 3, level 4 selecting 2 and level 1
            // selecting 3, level 0 gets [1].
            List<int> controlIdsList = new List<int>();
            foreach (cRisk risk in MyParent.RAEbiosv2.Risks)
            {
                controlIdsList.Add(risk.Id);
            }

            {
                List<int> itemids = new List<int>();
                foreach (string item in ListBoxCoveredItemsLvl4.SelectedItems)
                {
                    // Strips the "[Code] " prefix by taking the text after "]" plus the following
                    // space, so "[R1] Fire" gives "Fire".
                    string riskName = item.Substring(item.IndexOf("]") + 2);

                    // Risks are matched by name, so when two risks share a name, both labels
                    // resolve to the first one in the list.
                    cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Name == riskName; });

                    itemids.Add(risk.Id);
                    controlIdsList.Remove(risk.Id);
                }
                // A copy is stored because itemids is cleared and reused for the next level.
                myitem.CoveredItemsLevel4 = new List<int>(itemids);

                itemids.Clear();
                foreach (string item in ListBoxCoveredItemsLvl3.SelectedItems)
                {
                    string riskName = item.Substring(item.IndexOf("]") + 2);
                    cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Name == riskName; });
                    itemids.Add(risk.Id);
                    controlIdsList.Remove(risk.Id);
                }
                myitem.CoveredItemsLevel3 = new List<int>(itemids);

                itemids.Clear();
                foreach (string item in ListBoxCoveredItemsLvl2.SelectedItems)
                {
                    string riskName = item.Substring(item.IndexOf("]") + 2);
                    cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Name == riskName; });
                    itemids.Add(risk.Id);
                    controlIdsList.Remove(risk.Id);
                }
                myitem.CoveredItemsLevel2 = new List<int>(itemids);

                itemids.Clear();
                foreach (string item in ListBoxCoveredItemsLvl1.SelectedItems)
                {
                    string riskName = item.Substring(item.IndexOf("]") + 2);
                    cRisk risk = MyParent.RAEbiosv2.Risks.Find(delegate(cRisk searchitem) { return searchitem.Name == riskName; });
                    itemids.Add(risk.Id);
                    controlIdsList.Remove(risk.Id);
                }
                myitem.CoveredItemsLevel1 = new List<int>(itemids);

                itemids.Clear();
                // Level 0 holds the ids no other level claimed, in the order of the parent's risk
                // list.
                myitem.CoveredItemsLevel0 = new List<int>(controlIdsList);
            }

			return myitem;
		}

		/// <summary>
		/// Keeps a risk at no more than one level: a label just selected at the given level is
		/// removed from the selection of each of the other four lists. Removing an entry fires that
		/// list's SelectedIndexChanged, which only reprocesses what it still has selected.
		/// </summary>
		private void CoveringControl(int level, string selectedname)
		{
			switch (level)
			{
				case 0:
					// Contains compares by string equality, so this relies on the same "[Code]
					// Name" text being used in every list.
					if (ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
					}
					break;
				case 1:
					if (ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
					}
					break;
				case 2:
					if (ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
					}
					break;
				case 3:
					if (ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl4.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl4.SelectedItems.Remove(selectedname);
					}
					break;
				case 4:
					if (ListBoxCoveredItemsLvl0.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl0.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl1.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl1.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl2.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl2.SelectedItems.Remove(selectedname);
					}
					if (ListBoxCoveredItemsLvl3.SelectedItems.Contains(selectedname))
					{
						ListBoxCoveredItemsLvl3.SelectedItems.Remove(selectedname);
					}
					break;
				default:
					//ne rien faire
					break;
			}
		}

		#region Events
		/// <summary>
		/// Fires for user clicks and for every programmatic selection change, and enforces
		/// exclusivity for everything selected in this list, not only the entry just clicked.
		/// </summary>
		private void ListBoxCoveredItemsLvl0_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (string selectedname in ListBoxCoveredItemsLvl0.SelectedItems)
			{
				CoveringControl(0, selectedname);
			}
		}
		private void ListBoxCoveredItemsLvl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (string selectedname in ListBoxCoveredItemsLvl1.SelectedItems)
			{
				CoveringControl(1, selectedname);
			}
		}
		private void ListBoxCoveredItemsLvl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (string selectedname in ListBoxCoveredItemsLvl2.SelectedItems)
			{
				CoveringControl(2, selectedname);
			}
		}
		private void ListBoxCoveredItemsLvl3_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (string selectedname in ListBoxCoveredItemsLvl3.SelectedItems)
			{
				CoveringControl(3, selectedname);
			}
		}
		private void ListBoxCoveredItemsLvl4_SelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (string selectedname in ListBoxCoveredItemsLvl4.SelectedItems)
			{
				CoveringControl(4, selectedname);
			}
		}

		/// <summary>
		/// Checked selects every risk at this level and Unchecked clears them, both by rebuilding
		/// the list. Indeterminate is left alone, so a partial selection set by the Click handlers
		/// is kept.
		/// </summary>
		private void CheckBoxSelectLvl0_CheckedChanged(object sender, EventArgs e)
		{
			switch (CheckBoxSelectLvl0.CheckState)
			{
				case CheckState.Checked:
					// Selecting everything here also removes every risk from the other four levels
					// through CoveringControl.
					FillCoveredItems(0, true);
					break;
				case CheckState.Unchecked:
					FillCoveredItems(0, false);
					break;
				case CheckState.Indeterminate:
					//nothing to do
					break;
			}
		}
		private void CheckBoxSelectLvl1_CheckedChanged(object sender, EventArgs e)
		{
			switch (CheckBoxSelectLvl1.CheckState)
			{
				case CheckState.Checked:
					FillCoveredItems(1, true);
					break;
				case CheckState.Unchecked:
					FillCoveredItems(1, false);
					break;
				case CheckState.Indeterminate:
					//nothing to do
					break;
			}
		}
		private void CheckBoxSelectLvl2_CheckedChanged(object sender, EventArgs e)
		{
			switch (CheckBoxSelectLvl2.CheckState)
			{
				case CheckState.Checked:
					FillCoveredItems(2, true);
					break;
				case CheckState.Unchecked:
					FillCoveredItems(2, false);
					break;
				case CheckState.Indeterminate:
					//nothing to do
					break;
			}
		}
		private void CheckBoxSelectLvl3_CheckedChanged(object sender, EventArgs e)
		{
			switch (CheckBoxSelectLvl3.CheckState)
			{
				case CheckState.Checked:
					FillCoveredItems(3, true);
					break;
				case CheckState.Unchecked:
					FillCoveredItems(3, false);
					break;
				case CheckState.Indeterminate:
					//nothing to do
					break;
			}
		}
		private void CheckBoxSelectLvl4_CheckedChanged(object sender, EventArgs e)
		{
			switch (CheckBoxSelectLvl4.CheckState)
			{
				case CheckState.Checked:
					FillCoveredItems(4, true);
					break;
				case CheckState.Unchecked:
					FillCoveredItems(4, false);
					break;
				case CheckState.Indeterminate:
					//nothing to do
					break;
			}
		}

		/// <summary>
		/// Syncs the checkbox with the selection: all entries selected gives Checked, none gives
		/// Unchecked, and anything else gives Indeterminate. With no risks at all, 0 equals 0 and
		/// the first branch sets Checked. Checked and Unchecked go on to fire CheckedChanged, which
		/// rebuilds the list with the same all-or-none selection.
		/// </summary>
		private void ListBoxCoveredItemsLvl0_Click(object sender, EventArgs e)
		{
			if (ListBoxCoveredItemsLvl0.Items.Count == ListBoxCoveredItemsLvl0.SelectedItems.Count)
			{
				CheckBoxSelectLvl0.CheckState = CheckState.Checked;
			}
			else if (ListBoxCoveredItemsLvl0.SelectedItems.Count == 0)
			{
				CheckBoxSelectLvl0.CheckState = CheckState.Unchecked;
			}
			else
			{
				CheckBoxSelectLvl0.CheckState = CheckState.Indeterminate;
			}
		}
		private void ListBoxCoveredItemsLvl1_Click(object sender, EventArgs e)
		{
			if (ListBoxCoveredItemsLvl1.Items.Count == ListBoxCoveredItemsLvl1.SelectedItems.Count)
			{
				CheckBoxSelectLvl1.CheckState = CheckState.Checked;
			}
			else if (ListBoxCoveredItemsLvl1.SelectedItems.Count == 0)
			{
				CheckBoxSelectLvl1.CheckState = CheckState.Unchecked;
			}
			else
			{
				CheckBoxSelectLvl1.CheckState = CheckState.Indeterminate;
			}
		}
		private void ListBoxCoveredItemsLvl2_Click(object sender, EventArgs e)
		{
			if (ListBoxCoveredItemsLvl2.Items.Count == ListBoxCoveredItemsLvl2.SelectedItems.Count)
			{
				CheckBoxSelectLvl2.CheckState = CheckState.Checked;
			}
			else if (ListBoxCoveredItemsLvl2.SelectedItems.Count == 0)
			{
				CheckBoxSelectLvl2.CheckState = CheckState.Unchecked;
			}
			else
			{
				CheckBoxSelectLvl2.CheckState = CheckState.Indeterminate;
			}
		}
		private void ListBoxCoveredItemsLvl3_Click(object sender, EventArgs e)
		{
			if (ListBoxCoveredItemsLvl3.Items.Count == ListBoxCoveredItemsLvl3.SelectedItems.Count)
			{
				CheckBoxSelectLvl3.CheckState = CheckState.Checked;
			}
			else if (ListBoxCoveredItemsLvl3.SelectedItems.Count == 0)
			{
				CheckBoxSelectLvl3.CheckState = CheckState.Unchecked;
			}
			else
			{
				CheckBoxSelectLvl3.CheckState = CheckState.Indeterminate;
			}
		}
		private void ListBoxCoveredItemsLvl4_Click(object sender, EventArgs e)
		{
			if (ListBoxCoveredItemsLvl4.Items.Count == ListBoxCoveredItemsLvl4.SelectedItems.Count)
			{
				CheckBoxSelectLvl4.CheckState = CheckState.Checked;
			}
			else if (ListBoxCoveredItemsLvl4.SelectedItems.Count == 0)
			{
				CheckBoxSelectLvl4.CheckState = CheckState.Unchecked;
			}
			else
			{
				CheckBoxSelectLvl4.CheckState = CheckState.Indeterminate;
			}
		}
		#endregion
		#region Gestion des événements

		/// <summary>
		/// Reads the level digit out of a combo box entry by its fixed position, which is one past
		/// the length of the localized prefix built in FillScaleItems. Index 6 in en-US fits a
		/// five-character prefix before the space, and index 7 elsewhere fits a six-character one.
		/// Any other prefix length reads the wrong character.
		/// </summary>
		private int GetLevel(string selectedlevel)
		{
			//get level for enumeration
			int level = 0;

			switch (MyParent.SRALanguage)
			{
				case "en-US":
					level = int.Parse(selectedlevel.Substring(6, 1));
					break;
				default:
					level = int.Parse(selectedlevel.Substring(7, 1));
					break;
			}

			return level;
		}

		/// <summary>
		/// Shows the list and checkbox of the chosen level and hides the other four; they all share
		/// one position, as set in ManageForm.
		/// </summary>
		private void ComboBoxLevels_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (GetLevel(ComboBoxLevels.SelectedItem.ToString()))
			{
				case 0:
					ListBoxCoveredItemsLvl0.Visible = true;
					ListBoxCoveredItemsLvl1.Visible = false;
					ListBoxCoveredItemsLvl2.Visible = false;
					ListBoxCoveredItemsLvl3.Visible = false;
					ListBoxCoveredItemsLvl4.Visible = false;
					CheckBoxSelectLvl0.Visible = true;
					CheckBoxSelectLvl1.Visible = false;
					CheckBoxSelectLvl2.Visible = false;
					CheckBoxSelectLvl3.Visible = false;
					CheckBoxSelectLvl4.Visible = false;
					break;
				case 1:
					ListBoxCoveredItemsLvl0.Visible = false;
					ListBoxCoveredItemsLvl1.Visible = true;
					ListBoxCoveredItemsLvl2.Visible = false;
					ListBoxCoveredItemsLvl3.Visible = false;
					ListBoxCoveredItemsLvl4.Visible = false;
					CheckBoxSelectLvl0.Visible = false;
					CheckBoxSelectLvl1.Visible = true;
					CheckBoxSelectLvl2.Visible = false;
					CheckBoxSelectLvl3.Visible = false;
					CheckBoxSelectLvl4.Visible = false;
					break;
				case 2:
					ListBoxCoveredItemsLvl0.Visible = false;
					ListBoxCoveredItemsLvl1.Visible = false;
					ListBoxCoveredItemsLvl2.Visible = true;
					ListBoxCoveredItemsLvl3.Visible = false;
					ListBoxCoveredItemsLvl4.Visible = false;
					CheckBoxSelectLvl0.Visible = false;
					CheckBoxSelectLvl1.Visible = false;
					CheckBoxSelectLvl2.Visible = true;
					CheckBoxSelectLvl3.Visible = false;
					CheckBoxSelectLvl4.Visible = false;
					break;
				case 3:
					ListBoxCoveredItemsLvl0.Visible = false;
					ListBoxCoveredItemsLvl1.Visible = false;
					ListBoxCoveredItemsLvl2.Visible = false;
					ListBoxCoveredItemsLvl3.Visible = true;
					ListBoxCoveredItemsLvl4.Visible = false;
					CheckBoxSelectLvl0.Visible = false;
					CheckBoxSelectLvl1.Visible = false;
					CheckBoxSelectLvl2.Visible = false;
					CheckBoxSelectLvl3.Visible = true;
					CheckBoxSelectLvl4.Visible = false;
					break;
				case 4:
					ListBoxCoveredItemsLvl0.Visible = false;
					ListBoxCoveredItemsLvl1.Visible = false;
					ListBoxCoveredItemsLvl2.Visible = false;
					ListBoxCoveredItemsLvl3.Visible = false;
					ListBoxCoveredItemsLvl4.Visible = true;
					CheckBoxSelectLvl0.Visible = false;
					CheckBoxSelectLvl1.Visible = false;
					CheckBoxSelectLvl2.Visible = false;
					CheckBoxSelectLvl3.Visible = false;
					CheckBoxSelectLvl4.Visible = true;
					break;
				default:
					//ne rien faire
					break;
			}
		}

        /// <summary>
        /// Finds the objective whose name matches the list label and shows it. The name must exist
        /// in items, since the result goes straight to FillItem.
        /// </summary>
        private void LoadItem(List<cObjective> items, string name, string selectedlevel)
		{
			// "[Obj01] Confid" becomes "Confid": the text after "]" and the following space.
			name = name.Substring(name.IndexOf("]") + 2);

            cObjective item = items.Find(delegate(cObjective searchitem) { return searchitem.Name == name; });

			FillItem(item);

			// FillItem does not touch the combo box; this puts the level selection that was
			// current before the load back in place.
			ComboBoxLevels.SelectedItem = selectedlevel;
		}

		/// <summary>
		/// FillItem's selections are set in code, which raises no Click, so each Click handler is
		/// called by hand to bring the five select-all checkboxes in line with the new objective.
		/// </summary>
		private void ListBoxItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadItem(MyParent.RAEbiosv2.Objectives, ListBoxItems.SelectedItem.ToString(), ComboBoxLevels.SelectedItem.ToString());
			ListBoxCoveredItemsLvl0_Click(sender, e);
			ListBoxCoveredItemsLvl1_Click(sender, e);
			ListBoxCoveredItemsLvl2_Click(sender, e);
			ListBoxCoveredItemsLvl3_Click(sender, e);
			ListBoxCoveredItemsLvl4_Click(sender, e);
		}

		/// <summary>
		/// Adds the objective built from the fields, after checking that it has a name and then a
		/// code. Both checks return before any data changes.
		/// </summary>
		private void ButtonAdd_Click(object sender, EventArgs e)
		{
			//Get input in textbox name
            cObjective myitem = SetItem();

            if (string.IsNullOrEmpty(myitem.Name) == true)
			{
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
				return;
			}
            if (string.IsNullOrEmpty(myitem.Code) == true)
			{
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
				return;
			}

			//Push the new name in the item list and update interface
            if (MyParent.RAEbiosv2.AddObjective(myitem) == true)
			{
				// The list is rebuilt from the parent's data, and the new entry is then reselected
				// by its "[Code] Name" label, which loads it back into the fields.
				FillListBox(MyParent.RAEbiosv2.Objectives);
                //Focus on newly added item
                ListBoxItems.SelectedItem = string.Format("[{0}] {1}", myitem.Code, myitem.Name);
			}
			else
			{
				//Prevent just added
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_WaringAdd"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}

		}

        /// <summary>
        /// Same checks as adding. UpdateObjective receives the id read back from the hidden
        /// TextBoxId, so the objective loaded last is the one targeted.
        /// </summary>
        private void ButtonModify_Click(object sender, EventArgs e)
		{
            cObjective myitem = SetItem();

            if (string.IsNullOrEmpty(myitem.Name) == true)
			{
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
				return;
			}
            if (string.IsNullOrEmpty(myitem.Code) == true)
			{
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
				return;
			}

            if (MyParent.RAEbiosv2.UpdateObjective(myitem) == true)
			{
				FillListBox(MyParent.RAEbiosv2.Objectives);
                ListBoxItems.SelectedItem = string.Format("[{0}] {1}", myitem.Code, myitem.Name);
			}
			else
			{
                System.Windows.Forms.MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_WaringModify"),
								lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Deletes the loaded objective after a Yes/No confirmation. An empty TextBoxId means
		/// nothing is loaded, and the click is ignored.
		/// </summary>
		private void ButtonDelete_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(TextBoxId.Text))
			{
				return;
			}

            DialogResult dr = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_WaringDeleteText"),
							lg_ResourceManager.GetString("ZENDANIA_FormEv2C5Objectives_WaringDeleteTitle"),
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Warning);

			if (dr != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}

            // The id text can be parsed because TextBoxId is read-only and only ever filled from
            // item.Id.
            MyParent.RAEbiosv2.RemoveObjective(int.Parse(TextBoxId.Text));
            
            // Rebuilding reloads the first remaining objective, or clears the fields if none are
            // left.
            FillListBox(MyParent.RAEbiosv2.Objectives);
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Escape closes the dialog. Every other key goes to the base handler, as does Escape after
		/// Close. An exception raised in the handling is shown in a message box instead of
		/// propagating.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			try
			{
				// The key is read from the message's WParam rather than keyData, so modifier bits
				// carried in keyData do not affect the match.
				if (msg.WParam.ToInt32() == (int)Keys.Escape)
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
				System.Windows.Forms.MessageBox.Show("Key Overrided Events Error:" + ex.Message);
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed resources are released only on an explicit Dispose, not during finalization;
			// the base Form then releases its own controls and handle.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.GroupBoxMatrix = new System.Windows.Forms.GroupBox();
			this.CheckBoxSelectLvl4 = new System.Windows.Forms.CheckBox();
			this.CheckBoxSelectLvl3 = new System.Windows.Forms.CheckBox();
			this.CheckBoxSelectLvl2 = new System.Windows.Forms.CheckBox();
			this.CheckBoxSelectLvl1 = new System.Windows.Forms.CheckBox();
			this.ListBoxCoveredItemsLvl4 = new System.Windows.Forms.ListBox();
			this.ListBoxCoveredItemsLvl3 = new System.Windows.Forms.ListBox();
			this.ListBoxCoveredItemsLvl2 = new System.Windows.Forms.ListBox();
			this.ListBoxCoveredItemsLvl1 = new System.Windows.Forms.ListBox();
			this.ComboBoxLevels = new System.Windows.Forms.ComboBox();
			this.CheckBoxSelectLvl0 = new System.Windows.Forms.CheckBox();
			this.ListBoxCoveredItemsLvl0 = new System.Windows.Forms.ListBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
			this.TextBoxId = new System.Windows.Forms.TextBox();
			this.TextBoxCode = new System.Windows.Forms.TextBox();
			this.LabelCode = new System.Windows.Forms.Label();
			this.TextBoxDescription = new System.Windows.Forms.TextBox();
			this.TextBoxName = new System.Windows.Forms.TextBox();
			this.LabelDesc = new System.Windows.Forms.Label();
			this.LabelName = new System.Windows.Forms.Label();
			this.ButtonModify = new System.Windows.Forms.Button();
			this.ButtonAdd = new System.Windows.Forms.Button();
			this.ButtonDelete = new System.Windows.Forms.Button();
			this.ListBoxItems = new System.Windows.Forms.ListBox();
			this.GroupBoxMatrix.SuspendLayout();
			this.GroupBoxDescription.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBoxMatrix
			// 
			this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl4);
			this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl3);
			this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl2);
			this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl1);
			this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl4);
			this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl3);
			this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl2);
			this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl1);
			this.GroupBoxMatrix.Controls.Add(this.ComboBoxLevels);
			this.GroupBoxMatrix.Controls.Add(this.CheckBoxSelectLvl0);
			this.GroupBoxMatrix.Controls.Add(this.ListBoxCoveredItemsLvl0);
			this.GroupBoxMatrix.Location = new System.Drawing.Point(414, 100);
			this.GroupBoxMatrix.Name = "GroupBoxMatrix";
			this.GroupBoxMatrix.Size = new System.Drawing.Size(491, 196);
			this.GroupBoxMatrix.TabIndex = 2;
			this.GroupBoxMatrix.TabStop = false;
			this.GroupBoxMatrix.Text = "Objectifs couverts";
			// 
			// CheckBoxSelectLvl4
			// 
			this.CheckBoxSelectLvl4.AutoSize = true;
			this.CheckBoxSelectLvl4.Location = new System.Drawing.Point(268, 173);
			this.CheckBoxSelectLvl4.Name = "CheckBoxSelectLvl4";
			this.CheckBoxSelectLvl4.Size = new System.Drawing.Size(135, 17);
			this.CheckBoxSelectLvl4.TabIndex = 10;
			this.CheckBoxSelectLvl4.Text = "Tout/Rien sélectionner";
			this.CheckBoxSelectLvl4.ThreeState = true;
			this.CheckBoxSelectLvl4.UseVisualStyleBackColor = true;
			this.CheckBoxSelectLvl4.CheckedChanged += new System.EventHandler(this.CheckBoxSelectLvl4_CheckedChanged);
			// 
			// CheckBoxSelectLvl3
			// 
			this.CheckBoxSelectLvl3.AutoSize = true;
			this.CheckBoxSelectLvl3.Location = new System.Drawing.Point(268, 127);
			this.CheckBoxSelectLvl3.Name = "CheckBoxSelectLvl3";
			this.CheckBoxSelectLvl3.Size = new System.Drawing.Size(135, 17);
			this.CheckBoxSelectLvl3.TabIndex = 8;
			this.CheckBoxSelectLvl3.Text = "Tout/Rien sélectionner";
			this.CheckBoxSelectLvl3.ThreeState = true;
			this.CheckBoxSelectLvl3.UseVisualStyleBackColor = true;
			this.CheckBoxSelectLvl3.CheckedChanged += new System.EventHandler(this.CheckBoxSelectLvl3_CheckedChanged);
			// 
			// CheckBoxSelectLvl2
			// 
			this.CheckBoxSelectLvl2.AutoSize = true;
			this.CheckBoxSelectLvl2.Location = new System.Drawing.Point(268, 81);
			this.CheckBoxSelectLvl2.Name = "CheckBoxSelectLvl2";
			this.CheckBoxSelectLvl2.Size = new System.Drawing.Size(135, 17);
			this.CheckBoxSelectLvl2.TabIndex = 6;
			this.CheckBoxSelectLvl2.Text = "Tout/Rien sélectionner";
			this.CheckBoxSelectLvl2.ThreeState = true;
			this.CheckBoxSelectLvl2.UseVisualStyleBackColor = true;
			this.CheckBoxSelectLvl2.CheckedChanged += new System.EventHandler(this.CheckBoxSelectLvl2_CheckedChanged);
			// 
			// CheckBoxSelectLvl1
			// 
			this.CheckBoxSelectLvl1.AutoSize = true;
			this.CheckBoxSelectLvl1.Location = new System.Drawing.Point(268, 35);
			this.CheckBoxSelectLvl1.Name = "CheckBoxSelectLvl1";
			this.CheckBoxSelectLvl1.Size = new System.Drawing.Size(135, 17);
			this.CheckBoxSelectLvl1.TabIndex = 4;
			this.CheckBoxSelectLvl1.Text = "Tout/Rien sélectionner";
			this.CheckBoxSelectLvl1.ThreeState = true;
			this.CheckBoxSelectLvl1.UseVisualStyleBackColor = true;
			this.CheckBoxSelectLvl1.CheckedChanged += new System.EventHandler(this.CheckBoxSelectLvl1_CheckedChanged);
			// 
			// ListBoxCoveredItemsLvl4
			// 
			this.ListBoxCoveredItemsLvl4.ColumnWidth = 183;
			this.ListBoxCoveredItemsLvl4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxCoveredItemsLvl4.FormattingEnabled = true;
			this.ListBoxCoveredItemsLvl4.Location = new System.Drawing.Point(268, 150);
			this.ListBoxCoveredItemsLvl4.Name = "ListBoxCoveredItemsLvl4";
			this.ListBoxCoveredItemsLvl4.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxCoveredItemsLvl4.Size = new System.Drawing.Size(203, 17);
			this.ListBoxCoveredItemsLvl4.Sorted = true;
			this.ListBoxCoveredItemsLvl4.TabIndex = 9;
			this.ListBoxCoveredItemsLvl4.SelectedIndexChanged += new System.EventHandler(this.ListBoxCoveredItemsLvl4_SelectedIndexChanged);
			this.ListBoxCoveredItemsLvl4.Click += new System.EventHandler(this.ListBoxCoveredItemsLvl4_Click);
			// 
			// ListBoxCoveredItemsLvl3
			// 
			this.ListBoxCoveredItemsLvl3.ColumnWidth = 183;
			this.ListBoxCoveredItemsLvl3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxCoveredItemsLvl3.FormattingEnabled = true;
			this.ListBoxCoveredItemsLvl3.Location = new System.Drawing.Point(268, 104);
			this.ListBoxCoveredItemsLvl3.Name = "ListBoxCoveredItemsLvl3";
			this.ListBoxCoveredItemsLvl3.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxCoveredItemsLvl3.Size = new System.Drawing.Size(203, 17);
			this.ListBoxCoveredItemsLvl3.Sorted = true;
			this.ListBoxCoveredItemsLvl3.TabIndex = 7;
			this.ListBoxCoveredItemsLvl3.SelectedIndexChanged += new System.EventHandler(this.ListBoxCoveredItemsLvl3_SelectedIndexChanged);
			this.ListBoxCoveredItemsLvl3.Click += new System.EventHandler(this.ListBoxCoveredItemsLvl3_Click);
			// 
			// ListBoxCoveredItemsLvl2
			// 
			this.ListBoxCoveredItemsLvl2.ColumnWidth = 183;
			this.ListBoxCoveredItemsLvl2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxCoveredItemsLvl2.FormattingEnabled = true;
			this.ListBoxCoveredItemsLvl2.Location = new System.Drawing.Point(268, 58);
			this.ListBoxCoveredItemsLvl2.Name = "ListBoxCoveredItemsLvl2";
			this.ListBoxCoveredItemsLvl2.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxCoveredItemsLvl2.Size = new System.Drawing.Size(203, 17);
			this.ListBoxCoveredItemsLvl2.Sorted = true;
			this.ListBoxCoveredItemsLvl2.TabIndex = 5;
			this.ListBoxCoveredItemsLvl2.SelectedIndexChanged += new System.EventHandler(this.ListBoxCoveredItemsLvl2_SelectedIndexChanged);
			this.ListBoxCoveredItemsLvl2.Click += new System.EventHandler(this.ListBoxCoveredItemsLvl2_Click);
			// 
			// ListBoxCoveredItemsLvl1
			// 
			this.ListBoxCoveredItemsLvl1.ColumnWidth = 183;
			this.ListBoxCoveredItemsLvl1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxCoveredItemsLvl1.FormattingEnabled = true;
			this.ListBoxCoveredItemsLvl1.Location = new System.Drawing.Point(268, 12);
			this.ListBoxCoveredItemsLvl1.Name = "ListBoxCoveredItemsLvl1";
			this.ListBoxCoveredItemsLvl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxCoveredItemsLvl1.Size = new System.Drawing.Size(203, 17);
			this.ListBoxCoveredItemsLvl1.Sorted = true;
			this.ListBoxCoveredItemsLvl1.TabIndex = 3;
			this.ListBoxCoveredItemsLvl1.SelectedIndexChanged += new System.EventHandler(this.ListBoxCoveredItemsLvl1_SelectedIndexChanged);
			this.ListBoxCoveredItemsLvl1.Click += new System.EventHandler(this.ListBoxCoveredItemsLvl1_Click);
			// 
			// ComboBoxLevels
			// 
			this.ComboBoxLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLevels.FormattingEnabled = true;
			this.ComboBoxLevels.Location = new System.Drawing.Point(9, 19);
			this.ComboBoxLevels.Name = "ComboBoxLevels";
			this.ComboBoxLevels.Size = new System.Drawing.Size(227, 21);
			this.ComboBoxLevels.TabIndex = 0;
			this.ComboBoxLevels.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLevels_SelectedIndexChanged);
			// 
			// CheckBoxSelectLvl0
			// 
			this.CheckBoxSelectLvl0.AutoSize = true;
			this.CheckBoxSelectLvl0.Location = new System.Drawing.Point(9, 172);
			this.CheckBoxSelectLvl0.Name = "CheckBoxSelectLvl0";
			this.CheckBoxSelectLvl0.Size = new System.Drawing.Size(135, 17);
			this.CheckBoxSelectLvl0.TabIndex = 2;
			this.CheckBoxSelectLvl0.Text = "Tout/Rien sélectionner";
			this.CheckBoxSelectLvl0.ThreeState = true;
			this.CheckBoxSelectLvl0.UseVisualStyleBackColor = true;
			this.CheckBoxSelectLvl0.CheckedChanged += new System.EventHandler(this.CheckBoxSelectLvl0_CheckedChanged);
			// 
			// ListBoxCoveredItemsLvl0
			// 
			this.ListBoxCoveredItemsLvl0.ColumnWidth = 183;
			this.ListBoxCoveredItemsLvl0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxCoveredItemsLvl0.FormattingEnabled = true;
			this.ListBoxCoveredItemsLvl0.Location = new System.Drawing.Point(9, 45);
			this.ListBoxCoveredItemsLvl0.Name = "ListBoxCoveredItemsLvl0";
			this.ListBoxCoveredItemsLvl0.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxCoveredItemsLvl0.Size = new System.Drawing.Size(227, 121);
			this.ListBoxCoveredItemsLvl0.Sorted = true;
			this.ListBoxCoveredItemsLvl0.TabIndex = 1;
			this.ListBoxCoveredItemsLvl0.SelectedIndexChanged += new System.EventHandler(this.ListBoxCoveredItemsLvl0_SelectedIndexChanged);
			this.ListBoxCoveredItemsLvl0.Click += new System.EventHandler(this.ListBoxCoveredItemsLvl0_Click);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(12, 302);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(644, 23);
			this.ButtonOK.TabIndex = 6;
			this.ButtonOK.Text = "Fermer la fenêtre";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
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
			this.GroupBoxDescription.Location = new System.Drawing.Point(12, 100);
			this.GroupBoxDescription.Name = "GroupBoxDescription";
			this.GroupBoxDescription.Size = new System.Drawing.Size(396, 196);
			this.GroupBoxDescription.TabIndex = 1;
			this.GroupBoxDescription.TabStop = false;
			this.GroupBoxDescription.Text = "Description de la mesure";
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
			// TextBoxCode
			// 
			this.TextBoxCode.Location = new System.Drawing.Point(338, 19);
			this.TextBoxCode.Name = "TextBoxCode";
			this.TextBoxCode.Size = new System.Drawing.Size(47, 20);
			this.TextBoxCode.TabIndex = 1;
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
			// ButtonModify
			// 
			this.ButtonModify.Location = new System.Drawing.Point(366, 41);
			this.ButtonModify.Name = "ButtonModify";
			this.ButtonModify.Size = new System.Drawing.Size(290, 23);
			this.ButtonModify.TabIndex = 4;
			this.ButtonModify.Text = "Modifier l\'objectif ci-dessous";
			this.ButtonModify.UseVisualStyleBackColor = true;
			this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.Location = new System.Drawing.Point(366, 12);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(290, 23);
			this.ButtonAdd.TabIndex = 3;
			this.ButtonAdd.Text = "Ajouter l\'objectif ci-dessous";
			this.ButtonAdd.UseVisualStyleBackColor = true;
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
			// 
			// ButtonDelete
			// 
			this.ButtonDelete.Location = new System.Drawing.Point(366, 70);
			this.ButtonDelete.Name = "ButtonDelete";
			this.ButtonDelete.Size = new System.Drawing.Size(290, 23);
			this.ButtonDelete.TabIndex = 5;
			this.ButtonDelete.Text = "Supprimer l\'objectif sélectionné";
			this.ButtonDelete.UseVisualStyleBackColor = true;
			this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// ListBoxItems
			// 
			this.ListBoxItems.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxItems.FormattingEnabled = true;
			this.ListBoxItems.Location = new System.Drawing.Point(12, 12);
			this.ListBoxItems.Name = "ListBoxItems";
			this.ListBoxItems.Size = new System.Drawing.Size(348, 82);
			this.ListBoxItems.TabIndex = 0;
			this.ListBoxItems.SelectedIndexChanged += new System.EventHandler(this.ListBoxItems_SelectedIndexChanged);
			// 
			// FormEv2C5Objectives
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(917, 334);
			this.Controls.Add(this.GroupBoxMatrix);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.GroupBoxDescription);
			this.Controls.Add(this.ButtonModify);
			this.Controls.Add(this.ButtonAdd);
			this.Controls.Add(this.ButtonDelete);
			this.Controls.Add(this.ListBoxItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEv2C5Objectives";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBIOS v2 : gestion des objectifs de sécurité";
			this.TopMost = true;
			this.GroupBoxMatrix.ResumeLayout(false);
			this.GroupBoxMatrix.PerformLayout();
			this.GroupBoxDescription.ResumeLayout(false);
			this.GroupBoxDescription.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
