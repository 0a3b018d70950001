/*
 * Provides a dialog for browsing and editing the asset list held by the caller's RAEbiosv2 object.
 * Each asset is shown in a sorted list box as "[Code] Name". Selecting an entry copies that asset
 * into the edit fields, and the Add, Modify and Delete buttons rebuild a cAsset from those fields
 * and pass it to RAEbiosv2. After each change the list is refilled from RAEbiosv2.Assets, and the
 * title shows the item count. MyParent must be set before any fill, because filling selects an
 * entry and the selection handler reads MyParent.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using LibE2.DAO;

namespace ZENDANIA
{
// FormEv2C2Asset
	public class FormEv2C2Asset : Form
	{
		#region Constructor / Destructor
		//************************************
		// Method:    FormEv2C2Asset
		// FullName:  ZENDANIA.FormEv2C2Asset::FormEv2C2Asset
		// Access:    public 
		// Returns:   
		// Qualifier:
		// Parameter: SRAEv2Form FormCaller
		//************************************
		public FormEv2C2Asset(SRAEv2Form FormCaller)
		{
			// Controls must exist before UpdateLanguage sets their captions. MyParent must be
			// assigned before FillListBox, because selecting index 0 fires the selection handler,
			// which reads MyParent.RAEbiosv2.
			InitializeComponent();
			MyParent = FormCaller;
			UpdateLanguage();
			FillListBox(MyParent.RAEbiosv2.Assets);
		}

		//************************************
		// Method:    FormEv2C2Asset
		// FullName:  ZENDANIA.FormEv2C2Asset::FormEv2C2Asset
		// Access:    public 
		// Returns:   
		// Qualifier:
		// Parameter: SRAEv2Form FormCaller
		// Parameter: string selecteditem
		//************************************
		public FormEv2C2Asset(SRAEv2Form FormCaller, string selecteditem)
		{
			InitializeComponent();
			MyParent = FormCaller;
			UpdateLanguage();
			FillListBox(MyParent.RAEbiosv2.Assets);
			// Preselects the entry whose display text equals selecteditem, which the caller passes
			// in the same "[Code] Name" form that FillListBox builds. This overrides the default
			// selection of index 0.
			ListBoxAssets.SelectedItem = selecteditem;
			MyParent = FormCaller;
		}
		//*********************************************
		#endregion

		#region Language Resources
		//************************************
		// Method:    UpdateLanguage
		// FullName:  ZENDANIA.FormEv2C2Asset::UpdateLanguage
		// Access:    private 
		// Returns:   void
		// Qualifier:
		//************************************
		void UpdateLanguage()
		{
            // Replaces the French designer defaults with strings from the resource table, keyed by
            // form name plus control name.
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
		//*********************************************
		#endregion

		#region private methods
		//************************************
		// Method:    ClearForm
		// FullName:  ZENDANIA.FormEv2C2Asset::ClearForm
		// Access:    private 
		// Returns:   void
		// Qualifier:
		//************************************
		void ClearForm()
		{
			// The radio is set before the code box is cleared. Its CheckedChanged handler may
			// write "F" into the code box, and the following line blanks it again.
			ListBoxAssets.Items.Clear();
			RadioButtonFunction.Checked = true;
			TextBoxId.Text = "";
			TextBoxName.Text = "";
			TextBoxCode.Text = "";
			TextBoxDescription.Text = "";
		}

		//************************************
		// Method:    UpdateFormTitle
		// FullName:  ZENDANIA.FormEv2C2Asset::UpdateFormTitle
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: int itemsnumber
		//************************************
		void UpdateFormTitle(int itemsnumber)
		{
			string title = Text;

			// Strips a count left by an earlier call so counts do not pile up; for example "Assets
			// (2)" becomes "Assets" before the new count is added.
			if (title.IndexOf(" (") > 0)
				title = title.Substring(0, title.IndexOf(" ("));
			// With 3 items the title becomes "Assets (3)". With zero items the title is left
			// without a count.
			if (itemsnumber > 0)
				this.Text = String.Format("{0} ({1:2d})", title, itemsnumber.ToString());
			else
				this.Text = title;
		}

		//************************************
		// Method:    FillListBox
		// FullName:  ZENDANIA.FormEv2C2Asset::FillListBox
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: List<cAsset> assets
		//************************************
		void FillListBox(List<cAsset> assets)
		{
			// Empties the list and all edit fields first, so nothing from the previous fill or
			// selection remains.
			ClearForm();

			if (assets.Count > 0)
			{
				foreach (cAsset item in assets)
				{
                    ListBoxAssets.Items.Add(String.Format("[{0}] {1}", item.Code, item.Name));
				}
				// Sorting uses the display string, so entries are ordered by code first. Selecting
				// index 0 fires SelectedIndexChanged, which loads the first sorted asset into the
				// fields.
				ListBoxAssets.Sorted = true;
				ListBoxAssets.SelectedIndex = 0;
			}
			else
			{
				// With no assets nothing is selected, so the code box is seeded with a starting
				// code for the first addition.
				TextBoxCode.Text = "F01";
			}
			UpdateFormTitle(assets.Count);
		}

		//************************************
		// Method:    FillAsset
		// FullName:  ZENDANIA.FormEv2C2Asset::FillAsset
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: cAsset asset
		//************************************
		void FillAsset(cAsset asset)
		{
			// Only the exact, case-sensitive value "function" selects the function radio; any
			// other category, including null, selects information.
			if (String.Compare(asset.Category, "function") == 0)
			{
				RadioButtonFunction.Checked = true;
			}
			else
			{
				RadioButtonInformation.Checked = true;
			}
			// The code box is written after the radio. A radio change triggers the handler that
			// resets the code to "F" or "I", and this later assignment overwrites that reset.
			TextBoxId.Text = asset.Id.ToString();
			TextBoxName.Text = asset.Name;
			TextBoxCode.Text = asset.Code;
			TextBoxDescription.Text = asset.Description;
		}

		//************************************
		// Method:    SetAsset
		// FullName:  ZENDANIA.FormEv2C2Asset::SetAsset
		// Access:    private 
		// Returns:   cAsset
		// Qualifier:
		//************************************
		cAsset SetAsset()
		{
			// Builds a fresh asset from the edit fields on each call. The Id is copied only when
			// the hidden Id box holds text, which FillAsset fills from the selected asset.
			cAsset asset = new cAsset(0);

			if (!String.IsNullOrEmpty(TextBoxId.Text))
			{
				asset.Id = Int32.Parse(TextBoxId.Text);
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

		#endregion

		#region RadioButton Events
		//************************************
		// Method:    RadioButtonFunction_CheckedChanged
		// FullName:  ZENDANIA.FormEv2C2Asset::RadioButtonFunction_CheckedChanged
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void RadioButtonFunction_CheckedChanged(object sender, EventArgs e)
		{
			// Wired only to the function radio. It fires both when that radio is checked and when
			// it is unchecked by picking information, and it replaces any typed code with the bare
			// prefix.
			if (RadioButtonFunction.Checked)
				TextBoxCode.Text = "F";
			else
				TextBoxCode.Text = "I";
		}
		#endregion

		#region Button List and Events
		//************************************
		// Method:    LoadAsset
		// FullName:  ZENDANIA.FormEv2C2Asset::LoadAsset
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: List<cAsset> assets
		// Parameter: string name
		//************************************
		void LoadAsset(List<cAsset> assets, string name)
		{
            // Skips the "[Code] " prefix; for example "[F01] Billing" becomes "Billing". The text
            // after the first "]" plus its trailing space is the name.
            name = name.Substring(name.IndexOf("]") + 2);

			// The asset is matched by name, not by code, and Find returns the first match. If no
			// asset has that name, Find returns null and FillAsset dereferences it.
			FillAsset(assets.Find(delegate(cAsset searchasset)
			{
				return searchasset.Name == name;
			}
			));
		}

		//************************************
		// Method:    ListBoxAssets_SelectedIndexChanged
		// FullName:  ZENDANIA.FormEv2C2Asset::ListBoxAssets_SelectedIndexChanged
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void ListBoxAssets_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Always looks up the asset in the live RAEbiosv2 list, so it reflects changes made
			// through Add, Modify or Delete.
			LoadAsset(MyParent.RAEbiosv2.Assets, ListBoxAssets.SelectedItem.ToString());
		}
		#endregion

		#region Button Add, Modify, Delete and OK
		//************************************
		// Method:    ButtonAdd_Click
		// FullName:  ZENDANIA.FormEv2C2Asset::ButtonAdd_Click
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void ButtonAdd_Click(object sender, EventArgs e)
		{
			// A name and a code are required; the checks run in that order, and the first one that
			// fails shows a warning and stops.
			cAsset asset = SetAsset();

			if (String.IsNullOrEmpty(asset.Name))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			if (String.IsNullOrEmpty(asset.Code))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			// AddAsset reports success as a bool. On success the list is rebuilt and the new entry
			// is reselected by its "[Code] Name" text, replacing the default selection of index 0.
			if (MyParent.RAEbiosv2.AddAsset(asset))
			{
				FillListBox(MyParent.RAEbiosv2.Assets);
				ListBoxAssets.SelectedItem = String.Format("[{0}] {1}", asset.Code, asset.Name);
			}
			else
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorAddTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//************************************
		// Method:    ButtonModify_Click
		// FullName:  ZENDANIA.FormEv2C2Asset::ButtonModify_Click
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void ButtonModify_Click(object sender, EventArgs e)
		{
			// Uses the same name and code checks and the same warning strings as Add.
			cAsset asset = SetAsset();

			// Control datas
			if (String.IsNullOrEmpty(asset.Name))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			if (String.IsNullOrEmpty(asset.Code))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			// UpdateAsset replaces the stored asset, so it is handed that asset's criteria (needs and impacts).
			cAsset stored = MyParent.RAEbiosv2.Assets.Find(searchasset => searchasset.Id == asset.Id) ?? asset;
			asset.CriterionD = stored.CriterionD;
			asset.CriterionI = stored.CriterionI;
			asset.CriterionC = stored.CriterionC;
			asset.CriterionT = stored.CriterionT;

			// The refreshed list is reselected by the edited code and name, so the entry stays
			// selected even when its code or name changed.
			if (MyParent.RAEbiosv2.UpdateAsset(asset))
			{
				FillListBox(MyParent.RAEbiosv2.Assets);
				ListBoxAssets.SelectedItem = String.Format("[{0}] {1}", asset.Code, asset.Name);
			}
			else
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorModifyText"),
					lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ErrorModifyTitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//************************************
		// Method:    ButtonDelete_Click
		// FullName:  ZENDANIA.FormEv2C2Asset::ButtonDelete_Click
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void ButtonDelete_Click(object sender, EventArgs e)
		{
			// Confirmation is asked before the Id check. Answering No, or having no asset loaded
			// (empty Id box), returns without removing anything.
			DialogResult dr = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarnigDeteleText"),
				lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarnigDeteleTitle"),
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

			if (dr != DialogResult.Yes || String.IsNullOrEmpty(TextBoxId.Text))
			{
				return;
			}
			// Suppression de l'élément essentiel
			MyParent.RAEbiosv2.RemoveAsset(Int32.Parse(TextBoxId.Text));

			// Refresh ListBox
			FillListBox(MyParent.RAEbiosv2.Assets);
		}

		//************************************
		// Method:    ButtonOK_Click
		// FullName:  ZENDANIA.FormEv2C2Asset::ButtonOK_Click
		// Access:    private 
		// Returns:   void
		// Qualifier:
		// Parameter: object sender
		// Parameter: EventArgs e
		//************************************
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Closes the dialog without any further save; every change has already been passed to
			// RAEbiosv2 by the buttons.
			Close();
		}
		#endregion

		#region Keys Override Events
		//************************************
		// Method:    ProcessCmdKey
		// FullName:  ZENDANIA.FormEv2C2Asset::ProcessCmdKey
		// Access:    protected 
		// Returns:   System.Boolean
		// Qualifier:
		// Parameter: ref Message msg
		// Parameter: Keys keyData
		// Be sure to disable CancelButton property
		//************************************
		protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
		{
			// Escape is detected from the message's WParam key code. The form closes, and control
			// then falls through to the base handler, whose result is returned.
			try
			{

				// Escape key
				if (msg.WParam.ToInt32() == (int)Keys.Escape)
				{
					this.Close();
				}
				else
				{
					return (base.ProcessCmdKey(ref msg, keyData));
				}
			}
			catch (Exception ex)
			{
				// Any exception is shown in a message box, and the key is still handed to the base
				// handler so that key processing continues.
				System.Windows.Forms.MessageBox.Show("Key Overrided Events Error:" + ex.Message);
				return (base.ProcessCmdKey(ref msg, keyData));
			}

			return (base.ProcessCmdKey(ref msg, keyData));
		}
		#endregion

		#region Dispose
		//************************************
		// Method:    Dispose
		// FullName:  ZENDANIA.FormEv2C2Asset::Dispose
		// Access:    protected 
		// Returns:   void
		// Qualifier:
		// Parameter: bool disposing
		//************************************
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout with French default captions that UpdateLanguage later replaces. The
		/// function radio is checked before its CheckedChanged handler is attached, so construction
		/// does not touch the code box.
		/// </summary>
		private void InitializeComponent()
		{
			this.ButtonOK = new System.Windows.Forms.Button();
			this.LabelGB = new System.Windows.Forms.GroupBox();
			this.RadioButtonInformation = new System.Windows.Forms.RadioButton();
			this.RadioButtonFunction = new System.Windows.Forms.RadioButton();
			this.TextBoxName = new System.Windows.Forms.TextBox();
			this.LabelName = new System.Windows.Forms.Label();
			this.TextBoxId = new System.Windows.Forms.TextBox();
			this.TextBoxCode = new System.Windows.Forms.TextBox();
			this.LabelCode = new System.Windows.Forms.Label();
			this.TextBoxDescription = new System.Windows.Forms.TextBox();
			this.LabelDescription = new System.Windows.Forms.Label();
			this.LabelCategory = new System.Windows.Forms.Label();
			this.ButtonModify = new System.Windows.Forms.Button();
			this.ButtonAdd = new System.Windows.Forms.Button();
			this.ButtonDelete = new System.Windows.Forms.Button();
			this.ListBoxAssets = new System.Windows.Forms.ListBox();
			this.LabelGB.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(12, 286);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(568, 23);
			this.ButtonOK.TabIndex = 5;
			this.ButtonOK.Text = "Fermer la fenêtre";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// LabelGB
			// 
			this.LabelGB.Controls.Add(this.RadioButtonInformation);
			this.LabelGB.Controls.Add(this.RadioButtonFunction);
			this.LabelGB.Controls.Add(this.TextBoxName);
			this.LabelGB.Controls.Add(this.LabelName);
			this.LabelGB.Controls.Add(this.TextBoxId);
			this.LabelGB.Controls.Add(this.TextBoxCode);
			this.LabelGB.Controls.Add(this.LabelCode);
			this.LabelGB.Controls.Add(this.TextBoxDescription);
			this.LabelGB.Controls.Add(this.LabelDescription);
			this.LabelGB.Controls.Add(this.LabelCategory);
			this.LabelGB.Location = new System.Drawing.Point(12, 100);
			this.LabelGB.Name = "LabelGB";
			this.LabelGB.Size = new System.Drawing.Size(568, 180);
			this.LabelGB.TabIndex = 1;
			this.LabelGB.TabStop = false;
			this.LabelGB.Text = "Description de l'élément essentiel";
			// 
			// RadioButtonInformation
			// 
			this.RadioButtonInformation.AutoSize = true;
			this.RadioButtonInformation.Location = new System.Drawing.Point(199, 20);
			this.RadioButtonInformation.Name = "RadioButtonInformation";
			this.RadioButtonInformation.Size = new System.Drawing.Size(129, 17);
			this.RadioButtonInformation.TabIndex = 1;
			this.RadioButtonInformation.TabStop = true;
			this.RadioButtonInformation.Text = "Information essentielle";
			this.RadioButtonInformation.UseVisualStyleBackColor = true;
			// 
			// RadioButtonFunction
			// 
			this.RadioButtonFunction.AutoSize = true;
			this.RadioButtonFunction.Checked = true;
			this.RadioButtonFunction.Location = new System.Drawing.Point(78, 20);
			this.RadioButtonFunction.Name = "RadioButtonFunction";
			this.RadioButtonFunction.Size = new System.Drawing.Size(118, 17);
			this.RadioButtonFunction.TabIndex = 0;
			this.RadioButtonFunction.TabStop = true;
			this.RadioButtonFunction.Text = "Fonction essentielle";
			this.RadioButtonFunction.UseVisualStyleBackColor = true;
			this.RadioButtonFunction.CheckedChanged += new System.EventHandler(this.RadioButtonFunction_CheckedChanged);
			// 
			// TextBoxName
			// 
			this.TextBoxName.Location = new System.Drawing.Point(78, 45);
			this.TextBoxName.Name = "TextBoxName";
			this.TextBoxName.Size = new System.Drawing.Size(480, 20);
			this.TextBoxName.TabIndex = 3;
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
			this.TextBoxCode.Location = new System.Drawing.Point(487, 19);
			this.TextBoxCode.Name = "TextBoxCode";
			this.TextBoxCode.Size = new System.Drawing.Size(71, 20);
			this.TextBoxCode.TabIndex = 2;
			// 
			// LabelCode
			// 
			this.LabelCode.AutoSize = true;
			this.LabelCode.Location = new System.Drawing.Point(443, 22);
			this.LabelCode.Name = "LabelCode";
			this.LabelCode.Size = new System.Drawing.Size(38, 13);
			this.LabelCode.TabIndex = 4;
			this.LabelCode.Text = "Code :";
			// 
			// TextBoxDescription
			// 
			this.TextBoxDescription.Location = new System.Drawing.Point(78, 71);
			this.TextBoxDescription.Multiline = true;
			this.TextBoxDescription.Name = "TextBoxDescription";
			this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxDescription.Size = new System.Drawing.Size(480, 99);
			this.TextBoxDescription.TabIndex = 4;
			// 
			// LabelDescription
			// 
			this.LabelDescription.AutoSize = true;
			this.LabelDescription.Location = new System.Drawing.Point(6, 74);
			this.LabelDescription.Name = "LabelDescription";
			this.LabelDescription.Size = new System.Drawing.Size(66, 13);
			this.LabelDescription.TabIndex = 1;
			this.LabelDescription.Text = "Description :";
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
			this.ButtonModify.Location = new System.Drawing.Point(338, 41);
			this.ButtonModify.Name = "ButtonModify";
			this.ButtonModify.Size = new System.Drawing.Size(242, 23);
			this.ButtonModify.TabIndex = 3;
			this.ButtonModify.Text = "Modifier l'élément essentiel ci-dessous";
			this.ButtonModify.UseVisualStyleBackColor = true;
			this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.Location = new System.Drawing.Point(338, 12);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(242, 23);
			this.ButtonAdd.TabIndex = 2;
			this.ButtonAdd.Text = "Ajouter l'élément essentiel ci-dessous";
			this.ButtonAdd.UseVisualStyleBackColor = true;
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
			// 
			// ButtonDelete
			// 
			this.ButtonDelete.Location = new System.Drawing.Point(338, 70);
			this.ButtonDelete.Name = "ButtonDelete";
			this.ButtonDelete.Size = new System.Drawing.Size(242, 23);
			this.ButtonDelete.TabIndex = 4;
			this.ButtonDelete.Text = "Supprimer l'élément essentiel sélectionné";
			this.ButtonDelete.UseVisualStyleBackColor = true;
			this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// ListBoxAssets
			// 
			this.ListBoxAssets.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxAssets.FormattingEnabled = true;
			this.ListBoxAssets.Location = new System.Drawing.Point(12, 12);
			this.ListBoxAssets.Name = "ListBoxAssets";
			this.ListBoxAssets.Size = new System.Drawing.Size(320, 82);
			this.ListBoxAssets.TabIndex = 0;
			this.ListBoxAssets.SelectedIndexChanged += new System.EventHandler(this.ListBoxAssets_SelectedIndexChanged);
			// 
			// FormEv2C2Asset
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 318);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.LabelGB);
			this.Controls.Add(this.ButtonModify);
			this.Controls.Add(this.ButtonAdd);
			this.Controls.Add(this.ButtonDelete);
			this.Controls.Add(this.ListBoxAssets);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEv2C2Asset";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBIOS v2 : gestion des éléments essentiels";
			this.TopMost = true;
			this.LabelGB.ResumeLayout(false);
			this.LabelGB.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Caller form whose RAEbiosv2 object owns the asset list; every read and change in this
		/// dialog goes through it.
		/// </summary>
		private SRAEv2Form MyParent;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button ButtonOK;
		private System.Windows.Forms.GroupBox LabelGB;
		/// <summary>
		/// Hidden, read-only field holding the Id of the loaded asset. SetAsset parses it, and
		/// Modify and Delete rely on it.
		/// </summary>
		private System.Windows.Forms.TextBox TextBoxId;
		private System.Windows.Forms.TextBox TextBoxCode;
		private System.Windows.Forms.Label LabelCode;
		private System.Windows.Forms.TextBox TextBoxDescription;
		private System.Windows.Forms.Label LabelDescription;
		private System.Windows.Forms.Label LabelCategory;
		private System.Windows.Forms.Button ButtonModify;
		private System.Windows.Forms.Button ButtonAdd;
		private System.Windows.Forms.Button ButtonDelete;
		/// <summary>
		/// Shows one "[Code] Name" string per asset. LoadAsset parses these strings back to find
		/// the asset by name.
		/// </summary>
		private System.Windows.Forms.ListBox ListBoxAssets;
		private System.Windows.Forms.TextBox TextBoxName;
		private System.Windows.Forms.Label LabelName;
		private System.Windows.Forms.RadioButton RadioButtonInformation;
		private System.Windows.Forms.RadioButton RadioButtonFunction;
        /// <summary>
        /// Loads the "ZENDANIA.Language" resources from this assembly. All captions and message
        /// texts are looked up here by key.
        /// </summary>
        private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
		#endregion
	}
}
