/*
 * Lets the user list, add, modify and delete one kind of cCoreR2 entry: constraints, hypotheses or
 * impacts. The entries live in the caller's RAEbiosv2 object, and the context string picks which
 * of its three lists is used. ManageForm sets the context-specific texts and loads "[Code] Name"
 * strings into the list box. Selecting a line parses the name back and fills the text boxes,
 * including a hidden Id box. Add and modify build an entry from those boxes, call the parent's
 * matching method, refill the list and reselect the entry; delete works from the hidden Id. Only
 * the exact strings "contraints", "hypotheses" and "impacts" match a switch case, so any other
 * value leaves the list empty and the context texts unset.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using LibE2;
using LibE2.DAO;

#endregion

namespace ZENDANIA
{
	public class FormEv2C2CoreR2 : Form
	{
		private IContainer components;
		private GroupBox LabelGB;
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
		private ListBox ListBoxContexts;
		private Button ButtonOK;
		/// <summary>
		/// Texts are looked up in the "ZENDANIA.Language" resources of this assembly. A missing key
		/// makes GetString return null.
		/// </summary>
		private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language",Assembly.GetExecutingAssembly());
		
		/// <summary>
		/// Source of the RAEbiosv2 data; the form keeps no copy, so every refill rereads the
		/// parent's current list.
		/// </summary>
		private SRAEv2Form MyParent;
		/// <summary>
		/// Chooses the list in every switch of this form; the constraint case is spelled
		/// "contraints", so callers must pass that exact spelling.
		/// </summary>
		private string context;
		
		#region Overrided methods
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		/// <summary>
		/// Methode d'initialisation du composant graphique.
		/// </summary>
		private void InitializeComponent() {
			this.LabelGB = new System.Windows.Forms.GroupBox();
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
			this.ListBoxContexts = new System.Windows.Forms.ListBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.LabelGB.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelGB
			// 
			this.LabelGB.Controls.Add(this.TextBoxId);
			this.LabelGB.Controls.Add(this.TextBoxCode);
			this.LabelGB.Controls.Add(this.LabelCode);
			this.LabelGB.Controls.Add(this.TextBoxDescription);
			this.LabelGB.Controls.Add(this.TextBoxName);
			this.LabelGB.Controls.Add(this.LabelDesc);
			this.LabelGB.Controls.Add(this.LabelName);
			this.LabelGB.Location = new System.Drawing.Point(12, 100);
			this.LabelGB.Name = "LabelGB";
			this.LabelGB.Size = new System.Drawing.Size(568, 153);
			this.LabelGB.TabIndex = 1;
			this.LabelGB.TabStop = false;
			this.LabelGB.Text = "Description de la contrainte";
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
			this.TextBoxCode.Location = new System.Drawing.Point(487, 19);
			this.TextBoxCode.Name = "TextBoxCode";
			this.TextBoxCode.Size = new System.Drawing.Size(71, 20);
			this.TextBoxCode.TabIndex = 1;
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
			this.TextBoxDescription.Location = new System.Drawing.Point(78, 45);
			this.TextBoxDescription.Multiline = true;
			this.TextBoxDescription.Name = "TextBoxDescription";
			this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxDescription.Size = new System.Drawing.Size(480, 99);
			this.TextBoxDescription.TabIndex = 2;
			// 
			// TextBoxName
			// 
			this.TextBoxName.Location = new System.Drawing.Point(78, 19);
			this.TextBoxName.Name = "TextBoxName";
			this.TextBoxName.Size = new System.Drawing.Size(359, 20);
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
			this.ButtonModify.Location = new System.Drawing.Point(338, 41);
			this.ButtonModify.Name = "ButtonModify";
			this.ButtonModify.Size = new System.Drawing.Size(242, 23);
			this.ButtonModify.TabIndex = 3;
			this.ButtonModify.Text = "Modifier la contrainte ci-dessous";
			this.ButtonModify.UseVisualStyleBackColor = true;
			this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.Location = new System.Drawing.Point(338, 12);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(242, 23);
			this.ButtonAdd.TabIndex = 2;
			this.ButtonAdd.Text = "Ajouter la contrainte ci-dessous";
			this.ButtonAdd.UseVisualStyleBackColor = true;
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
			// 
			// ButtonDelete
			// 
			this.ButtonDelete.Location = new System.Drawing.Point(338, 70);
			this.ButtonDelete.Name = "ButtonDelete";
			this.ButtonDelete.Size = new System.Drawing.Size(242, 23);
			this.ButtonDelete.TabIndex = 4;
			this.ButtonDelete.Text = "Supprimer la contrainte sélectionnée";
			this.ButtonDelete.UseVisualStyleBackColor = true;
			this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// ListBoxContexts
			// 
			this.ListBoxContexts.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxContexts.FormattingEnabled = true;
			this.ListBoxContexts.Location = new System.Drawing.Point(12, 12);
			this.ListBoxContexts.Name = "ListBoxContexts";
			this.ListBoxContexts.Size = new System.Drawing.Size(320, 82);
			this.ListBoxContexts.TabIndex = 0;
			this.ListBoxContexts.SelectedIndexChanged += new System.EventHandler(this.ListBoxContexts_SelectedIndexChanged);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(12, 259);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(568, 23);
			this.ButtonOK.TabIndex = 5;
			this.ButtonOK.Text = "Fermer la fenêtre";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// FormEv2C2CoreR2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 292);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.LabelGB);
			this.Controls.Add(this.ButtonModify);
			this.Controls.Add(this.ButtonAdd);
			this.Controls.Add(this.ButtonDelete);
			this.Controls.Add(this.ListBoxContexts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEv2C2CoreR2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormEv2CoreR2";
			this.TopMost = true;
			this.LabelGB.ResumeLayout(false);
			this.LabelGB.PerformLayout();
			this.ResumeLayout(false);
		}
		
		public FormEv2C2CoreR2(SRAEv2Form FormCaller, string contextname)
		{
			// Controls must exist before MyParent, context or any text is used below.
			InitializeComponent();
			
			MyParent = FormCaller;
			context = contextname;
			
			// UpdateLanguage runs before ManageForm because ManageForm overwrites LabelGB.Text
			// with the context-specific label; swapping the two calls would leave the generic
			// label shown.
			UpdateLanguage();
			
			ManageForm();
		}
		
		public FormEv2C2CoreR2 (SRAEv2Form FormCaller, string contextname, string selecteditem)
		{
			InitializeComponent();
			
			MyParent = FormCaller;
			context = contextname;
			
			UpdateLanguage();
			
			ManageForm();
			
			// Must match a display string "[Code] Name" exactly; setting it raises
			// SelectedIndexChanged, which loads that entry into the text boxes.
			ListBoxContexts.SelectedItem = selecteditem;
		}
		
		private void UpdateLanguage()
		{
			// A key missing from the resources yields null, which leaves the control's text empty.
			LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelGB");
			LabelCode.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelCode");
			LabelName.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelName");
			LabelDesc.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_LabelDescription");
			
			ButtonOK.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_ButtonOK");
		}
		
		private void ManageForm ()
		{
			// Sets the window title, button texts and group label for the context, then loads the
			// matching list; there is no default case.
			switch (context)
			{
				case "contraints":
					this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_Title");
					ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ButtonAdd");
					ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ButtonModify");
					ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ButtonDelete");
					LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_LabelGB");
					FillListBox(MyParent.RAEbiosv2.ContextConstraints);
					break;
				case "hypotheses":
					this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_Title");
					ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_ButtonAdd");
					ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_ButtonModify");
					ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_ButtonDelete");
					LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_LabelGB");
					FillListBox(MyParent.RAEbiosv2.ContextHypotheses);
					break;
				case "impacts":
					this.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_Title");
					ButtonAdd.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_ButtonAdd");
					ButtonModify.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_ButtonModify");
					ButtonDelete.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_ButtonDelete");
					LabelGB.Text = lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_LabelGB");
					FillListBox(MyParent.RAEbiosv2.ContextImpacts);
					break;			
			}
		}
		
		/// <summary>
		/// Emptying TextBoxId matters: SetContext then produces Id 0 and ButtonDelete_Click does
		/// nothing until an entry is loaded again.
		/// </summary>
		private void ClearForm ()
		{
			ListBoxContexts.Items.Clear();
			TextBoxId.Text = "";
			TextBoxName.Text = "";
			TextBoxCode.Text = "";
			TextBoxDescription.Text = "";
		}
		
		/// <summary>
		/// Keeps the title in the form "Title (n)". Any earlier " (…)" suffix is cut first, so
		/// repeated refreshes don't stack counts: "Contraintes (3)" refreshed with 2 becomes
		/// "Contraintes (2)", and with 0 becomes "Contraintes".
		/// </summary>
		private void UpdateFormTitle (int itemsnumber)
		{
			string currenttitle = this.Text;

			if (currenttitle.IndexOf (" (") > 0){
				currenttitle = currenttitle.Substring (0, currenttitle.IndexOf(" ("));
			}
			
			if (itemsnumber > 0) {
				// The count is passed as an already formatted string, so it appears as its plain
				// digits, e.g. 3 gives "(3)".
				this.Text = String.Format ("{0} ({1:2d})", currenttitle, itemsnumber.ToString());
			}
			else {
				this.Text = currenttitle;
			}			
		}
		
		/// <summary>
		/// Rebuilds the list from scratch after ClearForm. With entries, it sorts the display
		/// strings and selects the first, which loads that entry through SelectedIndexChanged. With
		/// none, it proposes a first code for the context so a new entry can be added directly.
		/// </summary>
		private void FillListBox (List<cCoreR2> contexts)
		{
			ClearForm();
			
			if (contexts.Count > 0)
			{
				foreach (cCoreR2 item in contexts)
				{
					ListBoxContexts.Items.Add(String.Format("[{0}] {1}",item.Code, item.Name));
				}
				// Sorting is alphabetical on the "[Code] Name" strings, so index 0 is the smallest
				// code, not the first entry of the parent's list.
				ListBoxContexts.Sorted = true;				
				ListBoxContexts.SelectedIndex = 0;
			}
			else
			{
				// Only the code box is prefilled; Id stays empty, so a following add sends Id 0.
				switch (context)
				{
					case "contraints":
						TextBoxCode.Text = "Con01";
						break;
					case "hypotheses":
						TextBoxCode.Text = "Hyp01";
						break;
					case "impacts":
						TextBoxCode.Text = "Imp01";
						break;
				}
			}
			
			UpdateFormTitle (contexts.Count);
		}
		
		/// <summary>
		/// Copies an entry into the boxes; the Id goes to the hidden TextBoxId, which later drives
		/// SetContext and deletion.
		/// </summary>
		private void FillContext (cCoreR2 ctxt)
		{
			TextBoxId.Text = ctxt.Id.ToString();
			TextBoxName.Text = ctxt.Name;
			TextBoxCode.Text = ctxt.Code;
			TextBoxDescription.Text = ctxt.Description;
		}
		
		/// <summary>
		/// Builds a new cCoreR2 from the boxes rather than editing the stored one. Id is 0 when the
		/// hidden box is empty, otherwise it is the Id of the entry last loaded. Add also uses this
		/// method, so it passes that Id too.
		/// </summary>
		private cCoreR2 SetContext ()
		{
			cCoreR2 ctxt = new cCoreR2 (0);
			
			if  (!String.IsNullOrEmpty(TextBoxId.Text))
			{
				ctxt.Id = int.Parse(TextBoxId.Text);
			}
			
			ctxt.Name = TextBoxName.Text;
			ctxt.Code = TextBoxCode.Text;
			ctxt.Description = TextBoxDescription.Text;
			
			return (ctxt);
		}
		
		private void LoadContext (List <cCoreR2> contexts, string name)
		{
			// Drops the "[Code] " prefix: the cut is after the first ']' plus one space, e.g.
			// "[Con01] Budget" gives "Budget".
			name = name.Substring(name.IndexOf ("]") + 2);
			// The lookup compares Name only and takes the first match, so two entries with the
			// same name load the same one.
			FillContext (contexts.Find(searchcontext => (searchcontext.Name == name)));
		}
		
		/// <summary>
		/// Maps the selected display string back to an entry of the current context's list.
		/// </summary>
		void ListBoxContexts_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch(context)
			{
				case "contraints":
					LoadContext (MyParent.RAEbiosv2.ContextConstraints, ListBoxContexts.SelectedItem.ToString());
					break;
				case "hypotheses":
					LoadContext(MyParent.RAEbiosv2.ContextHypotheses, ListBoxContexts.SelectedItem.ToString());
					break;
				case "impacts":
					LoadContext(MyParent.RAEbiosv2.ContextImpacts, ListBoxContexts.SelectedItem.ToString());
					break;
			}
		}
		
		/// <summary>
		/// Checks Name and then Code, stopping at the first empty one with a warning. It then asks
		/// the parent to add the entry; the parent's bool result decides between a refresh with
		/// reselection and an error box.
		/// </summary>
		void ButtonAdd_Click(object sender, EventArgs e)
		{
			cCoreR2 ctxt = SetContext();
			
			if (String.IsNullOrEmpty(ctxt.Name))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
				                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				return;
			}
			
			if (String.IsNullOrEmpty(ctxt.Code))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
				                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				return;
			}
			
			switch (context)
			{
				case "contraints":
					if (MyParent.RAEbiosv2.AddContextConstraint (ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextConstraints);
						// Reselects the new entry by rebuilding its display string, which also
						// reloads it into the boxes.
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else
					{
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
				case "hypotheses":
					if (MyParent.RAEbiosv2.AddContextHypothese (ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextHypotheses);
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else
					{
						// The title key is the constraint one in all three contexts; only the
						// message text differs.
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_ErrorAddText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
				case "impacts":
					if (MyParent.RAEbiosv2.AddContextImpact (ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextImpacts);
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else
					{
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_ErrorAddText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
			}
		}
		
		/// <summary>
		/// Same checks as adding; the parent's update receives the Id from the hidden box,
		/// identifying the entry loaded last.
		/// </summary>
		void ButtonModify_Click(object sender, EventArgs e)
		{
			cCoreR2 ctxt = SetContext();
			
			if (String.IsNullOrEmpty(ctxt.Name))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameText"),
				                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"),
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				return;
			}
			
			if (String.IsNullOrEmpty(ctxt.Code))
			{
				MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeText"),
				                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2Asset_WarningAddCodeTitle"),
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				return;
			}
			
			switch (context)
			{
				case "contraints":
					if (MyParent.RAEbiosv2.UpdateContextConstraint(ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextConstraints);
						// Reselects by the edited code and name, so a changed code or name still
						// finds its new line after the re-sort.
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else {
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorModifyText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
				case "hypotheses":
					if (MyParent.RAEbiosv2.UpdateContextHypothese(ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextHypotheses);
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else {
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_ErrorModifyText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
				case "impacts":
					if (MyParent.RAEbiosv2.UpdateContextImpact (ctxt))
					{
						FillListBox (MyParent.RAEbiosv2.ContextImpacts);
						ListBoxContexts.SelectedItem = String.Format("[{0}] {1}", ctxt.Code, ctxt.Name);
					}
					else {
						MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_ErrorModifyText"),
						                lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_ErrorAddTitle"),
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Stop);
					}
					break;
			}
		}
		
		/// <summary>
		/// Does nothing when no entry is loaded (hidden Id empty). Otherwise it asks for Yes/No
		/// confirmation, and only Yes removes the entry by Id and refills the list. The refill then
		/// selects the first remaining line, or proposes a default code if the list is now empty.
		/// </summary>
		void ButtonDelete_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(TextBoxId.Text))
			{
				return;
			}
			
			switch (context)
			{
				case "contraints":
					DialogResult reponse1 = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_WarnigDeteleText"),
					                                        lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_CON_WarnigDeteleTitle"),
					                                        MessageBoxButtons.YesNo,
					                                        MessageBoxIcon.Exclamation);
					if (reponse1 != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}
					
					MyParent.RAEbiosv2.RemoveContextConstraint (int.Parse(TextBoxId.Text));
					FillListBox (MyParent.RAEbiosv2.ContextConstraints);
					break;
				case "hypotheses":
					DialogResult reponse2 = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_WarnigDeteleText"),
					                                        lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_HYP_WarnigDeteleTitle"),
					                                        MessageBoxButtons.YesNo,
					                                        MessageBoxIcon.Exclamation);
					if (reponse2 != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}
					
					MyParent.RAEbiosv2.RemoveContextHypothese (int.Parse(TextBoxId.Text));
					FillListBox (MyParent.RAEbiosv2.ContextHypotheses);
					break;
				case "impacts":
					DialogResult reponse3 = MessageBox.Show(lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_WarnigDeteleText"),
					                                        lg_ResourceManager.GetString("ZENDANIA_FormEv2C2CoreR2_IMP_WarnigDeteleTitle"),
					                                        MessageBoxButtons.YesNo,
					                                        MessageBoxIcon.Exclamation);
					if (reponse3 != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}
					MyParent.RAEbiosv2.RemoveContextImpact (int.Parse(TextBoxId.Text));
					FillListBox (MyParent.RAEbiosv2.ContextImpacts);					
					break;
			}
		}
		
		/// <summary>
		/// The entries are already saved in the parent by each button, so closing needs no further
		/// step.
		/// </summary>
		void ButtonOK_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		#region Overrided methods
		
		/// <summary>
		///     Gestion des raccourcis Clavier.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool Retour;
			try {
				
				// The Escape key code in WParam closes the dialog; every other key goes to the
				// base handler and its result is returned.
				if (msg.WParam.ToInt32() == (int)Keys.Escape) {
					Close();
				} else {
					Retour = base.ProcessCmdKey(ref msg, keyData);
					return Retour;
				}
			} catch (Exception ex) {
				// Any exception during key handling is shown in a message box, and the key then
				// falls through to the base handler below.
				MessageBox.Show("Key Overrided Events Error:" + ex.Message);
			}
			// Reached after Escape or an exception, so the key is still passed to the base handler
			// once.
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		#endregion
	}
}
