/*
 * Edits the security needs of each asset held by the caller's RAEbiosv2 model, for the four
 * criteria D, I, C and T. Construction lays out the controls, sets localized captions, fills the
 * asset list, the level combos and the impact lists, then selects an asset, which loads it through
 * the list's selection handler. Every later selection change, and the OK button, first writes the
 * asset shown so far back to the model, keyed by the id in a hidden text box, and only then goes
 * on. Levels and impacts travel between model and controls as display strings, so the text built
 * when filling the lists, when restoring a selection and when parsing it back must keep one
 * format. The Escape key path calls Close without the SaveAsset call that precedes it in the OK
 * handler.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace ZENDANIA
{
	/// <summary>
	/// Keeps one asset on screen at a time; TextBoxId is the only record of which one, and the
	/// criterion controls hold the only copy of edits until SaveAsset runs.
	/// </summary>
	public class FormEv2C3SecurityNeeds : Form
	{
		#region Fields (36) 

		/// <summary>
		/// Reads the "ZENDANIA.Language" resources of this assembly; besides captions it supplies
		/// the "Global_Level" word that starts every level entry, so the same lookup is used
		/// whenever an entry is built or matched.
		/// </summary>
		private ResourceManager lg_ResourceManager = new ResourceManager("ZENDANIA.Language" ,Assembly.GetExecutingAssembly());
		/// <summary>
		/// Caller form set by both constructors; every read and write of assets, impacts and the
		/// needs scale goes through its RAEbiosv2 property, and GetLevel reads its SRALanguage.
		/// </summary>
		private SRAEv2Form MyParent ;
		private System.ComponentModel.IContainer components;
		private Button ButtonOK;
		private GroupBox GroupBoxDescription;
		/// <summary>
		/// Hidden, read-only holder for the Id of the asset on screen; empty until the first load,
		/// and the save steps treat empty as nothing to save and otherwise int.Parse it.
		/// </summary>
		private TextBox TextBoxId;
		private TextBox TextBoxDescription;
		/// <summary>
		/// Sorted list of "[code] name" entries; its selection handler saves the previous asset and
		/// loads the chosen one.
		/// </summary>
		private ListBox ListBoxAssets;
		/// <summary>
		/// Visibility of this group, set by SizeManagement, is what SaveAsset checks before
		/// rebuilding criterion D; the same holds for the I, C and T groups.
		/// </summary>
		private GroupBox GroupBoxD;
		/// <summary>
		/// Drop-down list of the enabled [D] levels, each "&lt;Global_Level&gt; n : description"; a
		/// blank selection (-1) means the stored level is kept on save.
		/// </summary>
		private ComboBox ComboBoxNeedD;
		private TextBox TextBoxD;
		private Label LabelDDesc;
		private Label LabelDName;
		private Label LabelDImp;
		/// <summary>
		/// Multi-select list of all context impacts as "[code] name"; the selected entries become
		/// the criterion's related impact ids on save.
		/// </summary>
		private ListBox ListBoxImpactsD;
		private GroupBox GroupBoxI;
		private Label LabelIImp;
		private ListBox ListBoxImpactsI;
		private ComboBox ComboBoxNeedI;
		private TextBox TextBoxI;
		private Label LabelIDesc;
		private Label LabelIName;
		private GroupBox GroupBoxC;
		private Label LabelCImp;
		private ListBox ListBoxImpactsC;
		private ComboBox ComboBoxNeedC;
		private TextBox TextBoxC;
		private Label LabelCDesc;
		private Label LabelCName;
		private GroupBox GroupBoxT;
		private Label LabelTImp;
		private ListBox ListBoxImpactsT;
		private ComboBox ComboBoxNeedT;
		private TextBox TextBoxT;
		private Label LabelTDesc;
		private Label LabelTName;
		#endregion Fields 

		#region Constructors (2) 

		/// <summary>
		/// Constructeur de l'écran d'édition des besoins de sécurité
		/// </summary>
		/// <param name="FormCaller"></param>
		public FormEv2C3SecurityNeeds(SRAEv2Form FormCaller)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Récupération du formulaire appelant 
			this.MyParent = FormCaller;
			// InitializeForm ends by selecting an asset, which raises the asset list's selection
			// handler and loads that asset's needs before this constructor returns.
			this.UpdateLanguage();
            this.InitializeForm();
		}

		/// <summary>
		/// Constructeur de l'écran d'édition des besoins de sécurité sur la base de l'actif sélectionné en paramètre
		/// </summary>
		/// <param name="FormCaller"></param>
		public FormEv2C3SecurityNeeds(SRAEv2Form FormCaller, String selecteditem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Récupération du formulaire appelant 
			this.MyParent = FormCaller;
			this.UpdateLanguage();
            // selecteditem has to equal an entry exactly, in "[code] name" form; if it matches
            // none, no asset is selected and TextBoxId stays empty, so nothing is saved until the
            // user picks one.
            this.InitializeForm(selecteditem);
		}

		#endregion Constructors 

		#region Methods (19) 

		//Listbox sélection actif
		private void ListBoxAssets_SelectedIndexChanged(object sender, EventArgs e)
		{
			//Vérification actif chargé
			if (!String.IsNullOrEmpty(this.TextBoxId.Text)) { this.SaveAsset(int.Parse(this.TextBoxId.Text)); }

			//Chargement actif sélectionné
			this.LoadAsset(this.MyParent.RAEbiosv2.Assets, this.ListBoxAssets.SelectedItem.ToString());
		}

		//Bouton OK
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			//Vérification actif chargé
			if (!String.IsNullOrEmpty(this.TextBoxId.Text)) { this.SaveAsset(int.Parse(this.TextBoxId.Text)); }

			// The save just above has already written the shown asset to the model, so closing
			// here keeps the edits made through these controls.
			this.Close();
		}

		//K : dispose form fields 
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, not from a finalizer; the base
			// class then releases the form's own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a criterion from the [D] controls. With no selection in ComboBoxNeedD, the stored
		/// level is kept. Only impacts that resolve to an id are kept.
		/// </summary>
		private LibE2.DAO.cAssetCriterion SetCriterionD(int storedneed)
		{
			LibE2.DAO.cAssetCriterion tmpCriterion = new LibE2.DAO.cAssetCriterion();
			// The level is parsed from the entry text, not taken from SelectedIndex, because
			// disabled levels are left out of the combo; with levels 1 to 4 enabled,
			// "<Global_Level> 2 : ..." sits at index 1 but GetLevel returns 2.
			tmpCriterion.SecurityNeed = this.ComboBoxNeedD.SelectedIndex < 0 ? storedneed : this.GetLevel(this.ComboBoxNeedD.SelectedItem.ToString());
			tmpCriterion.Description = this.TextBoxD.Text;
			int relatedimpactid;
			for (int i = 0; i < this.ListBoxImpactsD.SelectedItems.Count; i++)
			{
				// GetRelatedImpact returns -1 when the name after the "[code] " prefix matches no
				// context impact; such entries are skipped.
				relatedimpactid = this.GetRelatedImpact(this.ListBoxImpactsD.SelectedItems[i].ToString());
				if (relatedimpactid > -1)
				{
					// Description and impacts come only from the controls; of the stored criterion
					// only its level is used, and only as the fallback for a blank combo.
					tmpCriterion.RelatedImpactIds.Add(relatedimpactid);
				}
			}
			return tmpCriterion;
		}

		/// <summary>
		/// Same steps as SetCriterionD on the [I] controls: stored level when the combo is blank,
		/// the text box as description, and the ids of the selected impacts that resolve.
		/// </summary>
		private LibE2.DAO.cAssetCriterion SetCriterionI(int storedneed)
		{
			LibE2.DAO.cAssetCriterion tmpCriterion = new LibE2.DAO.cAssetCriterion();
			tmpCriterion.SecurityNeed = this.ComboBoxNeedI.SelectedIndex < 0 ? storedneed : this.GetLevel(this.ComboBoxNeedI.SelectedItem.ToString());
			tmpCriterion.Description = this.TextBoxI.Text;
			int relatedimpactid;
			for (int i = 0; i < this.ListBoxImpactsI.SelectedItems.Count; i++)
			{
				relatedimpactid = this.GetRelatedImpact(this.ListBoxImpactsI.SelectedItems[i].ToString());
				if (relatedimpactid > -1)
				{
					tmpCriterion.RelatedImpactIds.Add(relatedimpactid);
				}
			}
			return tmpCriterion;
		}

		/// <summary>
		/// Same steps as SetCriterionD on the [C] controls, with the stored [C] level as fallback.
		/// </summary>
		private LibE2.DAO.cAssetCriterion SetCriterionC(int storedneed)
		{
			LibE2.DAO.cAssetCriterion tmpCriterion = new LibE2.DAO.cAssetCriterion();
			tmpCriterion.SecurityNeed = this.ComboBoxNeedC.SelectedIndex < 0 ? storedneed : this.GetLevel(this.ComboBoxNeedC.SelectedItem.ToString());
			tmpCriterion.Description = this.TextBoxC.Text;
			int relatedimpactid;
			for (int i = 0; i < this.ListBoxImpactsC.SelectedItems.Count; i++)
			{
				relatedimpactid = this.GetRelatedImpact(this.ListBoxImpactsC.SelectedItems[i].ToString());
				if (relatedimpactid > -1)
				{
					tmpCriterion.RelatedImpactIds.Add(relatedimpactid);
				}
			}

			return tmpCriterion;
		}

		/// <summary>
		/// Same steps as SetCriterionD on the [T] controls, with the stored [T] level as fallback.
		/// </summary>
		private LibE2.DAO.cAssetCriterion SetCriterionT(int storedneed)
		{
			LibE2.DAO.cAssetCriterion tmpCriterion = new LibE2.DAO.cAssetCriterion();
			tmpCriterion.SecurityNeed = this.ComboBoxNeedT.SelectedIndex < 0 ? storedneed : this.GetLevel(this.ComboBoxNeedT.SelectedItem.ToString());
			tmpCriterion.Description = this.TextBoxT.Text;
			int relatedimpactid;
			for (int i = 0; i < this.ListBoxImpactsT.SelectedItems.Count; i++)
			{
				relatedimpactid = this.GetRelatedImpact(this.ListBoxImpactsT.SelectedItems[i].ToString());
				if (relatedimpactid > -1)
				{
					tmpCriterion.RelatedImpactIds.Add(relatedimpactid);
				}
			}

			return tmpCriterion;
		}


		#region InitializationMethods

		//K : Initialize form fields

		//Initialization function
		private void InitializeForm()
		{
			// The description box is read-only here, so it takes the application's read-only
			// colour from MDIParentForm.
			this.TextBoxDescription.BackColor = MDIParentForm.ColorROTextBoxes;
			//Raz liste des actifs primordiaux
			this.ListBoxAssets.Items.Clear();

			//Raz des informations sur ce besoin en sécurité
			this.TextBoxId.Text = String.Empty;
			// With TextBoxId cleared just above, the first selection change after filling finds
			// nothing to save and only loads.
			this.TextBoxDescription.Text = String.Empty;

            //Passage en revue des actifs essentiels et chargement dans la la liste des actifs de l'ZENDANIA
            foreach (LibE2.DAO.cAsset asset in this.MyParent.RAEbiosv2.Assets) { this.ListBoxAssets.Items.Add(String.Format("[{0}] {1}", asset.Code, asset.Name)); }

            //Chargement des besoins de sécurité DICT

            //Chargement de l'échelle des besoins
            if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds != null)
            {
                // Sizing runs first because it decides which groups are visible, and SaveAsset
                // later writes only the criteria whose group is visible. When ScaleSecurityNeeds
                // is null this block is skipped and the groups keep their designer positions,
                // visibility and window size.
                this.SizeManagement(this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled);

                //Disponibilité - [D]
                if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled)
                {
                    //Chargement echelle besoins de sécurité - [D]
                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description)); }

                    // Only enabled levels get an entry, so entry positions shift when a lower
                    // level is disabled; the number embedded in the text is what GetLevel reads
                    // back.
                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description)); }

                    // Preselects the first enabled level as the form's default; FillNeeds replaces
                    // it per asset. An enabled criterion needs at least one enabled level, since
                    // setting index 0 on an empty combo throws ArgumentOutOfRangeException.
                    this.ComboBoxNeedD.SelectedIndex = 0;

                    //Chargement de la liste des impacts associées
                    foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsD.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
                }

                //Intégrité - [I]
                if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled)
                {


                    //Chargement echelle besoins de sécurité - [I]
                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description)); }

                    // Same default as for [D]; the impact list filled next holds every context
                    // impact, the same set as in the other groups.
                    this.ComboBoxNeedI.SelectedIndex = 0;

                    //Chargement de la liste des impacts associées
                    foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsI.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
                }

                //Confidentialité - [C]
                if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled)
                {
                    this.GroupBoxC.Visible = true;

                    //Chargement echelle besoins de sécurité - [C]
                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description)); }

                    this.ComboBoxNeedC.SelectedIndex = 0;

                    //Chargement de la liste des impacts associées
                    foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsC.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
                }

                //Traçabilité - [T]
                if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled)
                {
                    this.GroupBoxT.Visible = true;

                    //Chargement echelle besoins de sécurité - [T]
                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description)); }

                    if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description)); }

                    this.ComboBoxNeedT.SelectedIndex = 0;

                    //Chargement de la liste des impacts associées
                    foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsT.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
                }
            }

            //Sélection du premier actif
            this.ListBoxAssets.SelectedIndex = 0;
		}

		/// <summary>
		/// Same loading as the parameterless InitializeForm; only the last step differs, selecting
		/// the entry passed in instead of the first in sorted order.
		/// </summary>
		private void InitializeForm(String selecteditem)
		{
			this.TextBoxDescription.BackColor = MDIParentForm.ColorROTextBoxes;
			//Raz liste des actifs primordiaux
			this.ListBoxAssets.Items.Clear();

			//Raz des informations sur ce besoin en sécurité
			this.TextBoxId.Text = String.Empty;
			this.TextBoxDescription.Text = String.Empty;

			//Passage en revue des actifs essentiels et chargement dans la la liste des actifs de l'ZENDANIA
			foreach (LibE2.DAO.cAsset asset in this.MyParent.RAEbiosv2.Assets) { this.ListBoxAssets.Items.Add(String.Format("[{0}] {1}", asset.Code, asset.Name)); }

			//Chargement des besoins de sécurité DICT

			//Chargement de l'échelle des besoins
			if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds != null)
			{
				// As in the other overload, the visibility set here decides which criteria
				// SaveAsset writes for every asset edited in this window.
				this.SizeManagement(this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled, this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled);

				//Disponibilité - [D]
				if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled)
				{
					//Chargement echelle besoins de sécurité - [D]
					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Enabled) { this.ComboBoxNeedD.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description)); }

					this.ComboBoxNeedD.SelectedIndex = 0;

					//Chargement de la liste des impacts associées
					foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsD.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
				}

				//Intégrité - [I]
				if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled)
				{
					//Chargement echelle besoins de sécurité - [I]
					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Enabled) { this.ComboBoxNeedI.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description)); }

					this.ComboBoxNeedI.SelectedIndex = 0;

					//Chargement de la liste des impacts associées
					foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsI.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
				}

				//Confidentialité - [C]
				if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled)
				{
					this.GroupBoxC.Visible = true;

					//Chargement echelle besoins de sécurité - [C]
					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Enabled) { this.ComboBoxNeedC.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description)); }

					this.ComboBoxNeedC.SelectedIndex = 0;

					//Chargement de la liste des impacts associées
					foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsC.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
				}

				//Traçabilité - [T]
				if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled)
				{
					this.GroupBoxT.Visible = true;

					//Chargement echelle besoins de sécurité - [T]
					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description)); }

					if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Enabled) { this.ComboBoxNeedT.Items.Add(String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description)); }

					this.ComboBoxNeedT.SelectedIndex = 0;

					//Chargement de la liste des impacts associées
					foreach (LibE2.DAO.cCoreR2 impact in this.MyParent.RAEbiosv2.ContextImpacts) { this.ListBoxImpactsT.Items.Add(String.Format("[{0}] {1}", impact.Code, impact.Name)); }
				}
			}

			//Sélection de l'actif en paramètre
			this.ListBoxAssets.SelectedItem = selecteditem;
		}


		//K : Initialize form data

		//Fill selected asset's needs
		private void FillNeeds(LibE2.DAO.cAsset asset)
		{
			// Setting the id first marks this asset as the one on screen, so the next selection
			// change or OK writes it back by this id.
			this.TextBoxId.Text = asset.Id.ToString();
			this.TextBoxDescription.Text = asset.Description;

			//Besoin de disponibilité
			if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Enabled)
			{
				// A level with no combo entry leaves the combo blank, and SaveAsset then keeps the
				// stored level.
				this.ComboBoxNeedD.SelectedIndex = -1;
				// The entry string is rebuilt exactly as InitializeForm built it, and SelectedItem
				// matches by equality; a level outside 0 to 4 hits no case and leaves the combo
				// blank. Example: stored level 3 with level 3 enabled selects "<Global_Level> 3 :
				// ...".
				switch (asset.CriterionD.SecurityNeed)
				{
					case 0:
						this.ComboBoxNeedD.SelectedItem = String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level0.Description);
						break;
					case 1:
						this.ComboBoxNeedD.SelectedItem = String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level1.Description);
						break;
					case 2:
						this.ComboBoxNeedD.SelectedItem = String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level2.Description);
						break;
					case 3:
						this.ComboBoxNeedD.SelectedItem = String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level3.Description);
						break;
					case 4:
						this.ComboBoxNeedD.SelectedItem = String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionD.Levels.Level4.Description);
						break;
				}
				// The description is shown as stored and comes back verbatim through
				// SetCriterionD.
				this.TextBoxD.Text = asset.CriterionD.Description;
				string impact;
				foreach (int impactid in asset.CriterionD.RelatedImpactIds)
				{
					// An id no longer in ContextImpacts yields an empty string and is dropped
					// here, so the next save of this asset no longer carries it.
					impact = this.GetRelatedImpact(impactid);
					// In this multi-select list, assigning SelectedItem adds the matching entry to
					// the selection rather than replacing it, which is how several impacts end up
					// selected; LoadAsset clears the selections beforehand.
					if (!String.IsNullOrEmpty(impact)) { this.ListBoxImpactsD.SelectedItem = impact; }
				}
			}

			//Besoin d'intégrité
			if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Enabled)
			{
				// Same blank-then-match pattern as for [D]; resetting before the switch stops the
				// previous asset's [I] level from surviving when no case matches.
				this.ComboBoxNeedI.SelectedIndex = -1;
				switch (asset.CriterionI.SecurityNeed)
				{
					case 0:
						this.ComboBoxNeedI.SelectedItem = String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level0.Description);
						break;
					case 1:
						this.ComboBoxNeedI.SelectedItem = String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level1.Description);
						break;
					case 2:
						this.ComboBoxNeedI.SelectedItem = String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level2.Description);
						break;
					case 3:
						this.ComboBoxNeedI.SelectedItem = String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level3.Description);
						break;
					case 4:
						this.ComboBoxNeedI.SelectedItem = String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionI.Levels.Level4.Description);
						break;
				}
				this.TextBoxI.Text = asset.CriterionI.Description;
				string impact;
				foreach (int impactid in asset.CriterionI.RelatedImpactIds)
				{
					impact = this.GetRelatedImpact(impactid);
					if (!String.IsNullOrEmpty(impact)) { this.ListBoxImpactsI.SelectedItem = impact; }
				}
			}

			//Besoin de confidentialité
			if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Enabled)
			{
				this.ComboBoxNeedC.SelectedIndex = -1;
				switch (asset.CriterionC.SecurityNeed)
				{
					case 0:
						this.ComboBoxNeedC.SelectedItem = String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level0.Description);
						break;
					case 1:
						this.ComboBoxNeedC.SelectedItem = String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level1.Description);
						break;
					case 2:
						this.ComboBoxNeedC.SelectedItem = String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level2.Description);
						break;
					case 3:
						this.ComboBoxNeedC.SelectedItem = String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level3.Description);
						break;
					case 4:
						this.ComboBoxNeedC.SelectedItem = String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionC.Levels.Level4.Description);
						break;
				}
				this.TextBoxC.Text = asset.CriterionC.Description;
				string impact;
				foreach (int impactid in asset.CriterionC.RelatedImpactIds)
				{
					impact = this.GetRelatedImpact(impactid);
					if (!String.IsNullOrEmpty(impact)) { this.ListBoxImpactsC.SelectedItem = impact; }
				}
			}

			//Besoin de traçabilité
			if (this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled)
			{
				this.ComboBoxNeedT.SelectedIndex = -1;
				switch (asset.CriterionT.SecurityNeed)
				{
					case 0:
						this.ComboBoxNeedT.SelectedItem = String.Format("{0} 0 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level0.Description);
						break;
					case 1:
						this.ComboBoxNeedT.SelectedItem = String.Format("{0} 1 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level1.Description);
						break;
					case 2:
						this.ComboBoxNeedT.SelectedItem = String.Format("{0} 2 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level2.Description);
						break;
					case 3:
						this.ComboBoxNeedT.SelectedItem = String.Format("{0} 3 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level3.Description);
						break;
					case 4:
						this.ComboBoxNeedT.SelectedItem = String.Format("{0} 4 : {1}", this.lg_ResourceManager.GetString("Global_Level"), this.MyParent.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Levels.Level4.Description);
						break;
				}
				this.TextBoxT.Text = asset.CriterionT.Description;
				string impact;
				foreach (int impactid in asset.CriterionT.RelatedImpactIds)
				{
					impact = this.GetRelatedImpact(impactid);
					if (!String.IsNullOrEmpty(impact)) { this.ListBoxImpactsT.SelectedItem = impact; }
				}
			}
		}

		//Fonctions utilitaires
		private int GetLevel(String selectedlevel)
		{
			// The level is the single digit right after the localized "Global_Level" word and a
			// space, read at a fixed offset, so only levels 0 to 9 can be read.
			int level = 0;

			// The offset follows MyParent.SRALanguage rather than the text itself, so it has to
			// agree with the culture the resource word was read in.
			switch (MyParent.SRALanguage)
			{
				case "en-US"://Anglais
					// en-US expects a five-letter word: in "<word> 3 : ..." the digit is at index
					// 6, so Substring(6, 1) gives "3".
					level = int.Parse(selectedlevel.Substring(6, 1));
					break;
				default:
					// Every other language expects a six-letter word, putting the digit at index
					// 7; a word of another length makes int.Parse read a different character or
					// throw a FormatException.
					level = int.Parse(selectedlevel.Substring(7, 1));
					break;
			}

			return level;
		}

		private String GetRelatedImpact(int impactid)
		{
			// An empty string is the not-found result that FillNeeds tests for.
			String impactname = String.Empty;
			try
			{
				// List.Find returns null when no impact has this id; the next line then throws and
				// the empty catch leaves the result empty.
				LibE2.DAO.cCoreR2 existingimpact = this.MyParent.RAEbiosv2.ContextImpacts.Find(delegate(LibE2.DAO.cCoreR2 searchitem) { return searchitem.Id == impactid; });
				// Same "[code] name" format as the impact list entries, so the result can be
				// matched against them by equality.
				impactname = String.Format("[{0}] {1}", existingimpact.Code, existingimpact.Name);
			}
			catch
			{
			}

			return impactname;
		}

		private int GetRelatedImpact(String selectedimpact)
		{
			// -1 is the not-found result the SetCriterion methods skip.
			int impactid = -1;

			// Skips the closing bracket and the following space: for "[I2] Loss", IndexOf("]") is
			// 3, so the name starts at index 5 and is "Loss". The code part must contain no "]"
			// for the cut to land on the name.
			String impactname = selectedimpact.Substring(selectedimpact.IndexOf("]") + 2);
			try
			{
				// Matching is by name only, so two impacts with the same name both resolve to the
				// first in ContextImpacts; no match throws on the next line and ends at -1.
				LibE2.DAO.cCoreR2 existingimpact = this.MyParent.RAEbiosv2.ContextImpacts.Find(delegate(LibE2.DAO.cCoreR2 searchitem) { return searchitem.Name == impactname; });
				impactid = existingimpact.Id;
			}
			catch
			{
			}

			return impactid;
		}

		/// <summary>
		/// Works from the list's display text: the caller passes the entry, not an id.
		/// </summary>
		private void LoadAsset(List<LibE2.DAO.cAsset> assets, String name)
		{
			//Raz des listbox d'impacts
			this.ListBoxImpactsD.SelectedItems.Clear();
			// All four impact lists are cleared because FillNeeds only adds selections and would
			// otherwise keep the previous asset's picks.
			this.ListBoxImpactsI.SelectedItems.Clear();
			this.ListBoxImpactsC.SelectedItems.Clear();
			this.ListBoxImpactsT.SelectedItems.Clear();

			// Same prefix cut as GetRelatedImpact: "[A1] Server" becomes "Server", and the first
			// asset with that name is loaded.
			name = name.Substring(name.IndexOf("]") + 2);
			LibE2.DAO.cAsset asset = assets.Find(delegate(LibE2.DAO.cAsset searchasset) { return searchasset.Name == name; });
			// FillNeeds reads asset.Id at once, so the name has to match an asset in the list.
			this.FillNeeds(asset);
		}

		private void SaveAsset(int assetid)
		{
			// Looks the asset up by the Id from TextBoxId, unlike LoadAsset, which matches by
			// name; the asset has to exist, since its criteria are read next.
			LibE2.DAO.cAsset asset = this.MyParent.RAEbiosv2.Assets.Find(delegate(LibE2.DAO.cAsset searchasset) { return searchasset.Id == assetid; });
			// Only criteria whose group is visible are rebuilt; a hidden criterion keeps its
			// stored object. The stored level goes in as the fallback for a blank combo.
			if (this.GroupBoxD.Visible) { asset.CriterionD = new LibE2.DAO.cAssetCriterion(this.SetCriterionD(asset.CriterionD.SecurityNeed)); }
			if (this.GroupBoxI.Visible) { asset.CriterionI = new LibE2.DAO.cAssetCriterion(this.SetCriterionI(asset.CriterionI.SecurityNeed)); }
			if (this.GroupBoxC.Visible) { asset.CriterionC = new LibE2.DAO.cAssetCriterion(this.SetCriterionC(asset.CriterionC.SecurityNeed)); }
			if (this.GroupBoxT.Visible) { asset.CriterionT = new LibE2.DAO.cAssetCriterion(this.SetCriterionT(asset.CriterionT.SecurityNeed)); }

			// The criteria are replaced on the found object first, then the asset is handed back
			// through UpdateAsset.
			this.MyParent.RAEbiosv2.UpdateAsset(asset);
		}

		//Taille de l'écran en fonction du nb de criterès
		private void SizeManagement(bool d, bool i, bool c, bool t)
		{
			//Calcul de la taille de l'écran
			const bool VISIBLE = true;
			int screensize = 655;
			// Each group's top is set from the one above, in D, I, C, T order, so a hidden group's
			// slot is taken by the next; D itself never moves, so repeating the call gives the
			// same layout.
			if (d == VISIBLE) { this.GroupBoxI.Location = new Point(this.GroupBoxI.Location.X, this.GroupBoxD.Location.Y + 115); this.GroupBoxD.Visible = true; }
			else { this.GroupBoxI.Location = new Point(this.GroupBoxI.Location.X, this.GroupBoxD.Location.Y); this.GroupBoxD.Visible = false; screensize -= 115; }
			if (i == VISIBLE) { this.GroupBoxC.Location = new Point(this.GroupBoxC.Location.X, this.GroupBoxI.Location.Y + 115); this.GroupBoxI.Visible = true; }
			else { this.GroupBoxC.Location = new Point(this.GroupBoxC.Location.X, this.GroupBoxI.Location.Y); this.GroupBoxI.Visible = false; screensize -= 115; }
			if (c == VISIBLE) { this.GroupBoxT.Location = new Point(this.GroupBoxT.Location.X, this.GroupBoxC.Location.Y + 115); this.GroupBoxC.Visible = true; }
			else { this.GroupBoxT.Location = new Point(this.GroupBoxT.Location.X, this.GroupBoxC.Location.Y); this.GroupBoxC.Visible = false; screensize -= 115; }
			if (t == VISIBLE) { this.GroupBoxT.Visible = true; }
			else { this.GroupBoxT.Visible = false; screensize -= 115; }
			// Width stays fixed at 669; the OK button is anchored to the bottom, so it follows the
			// new height.
			this.Size = new Size(669, screensize);
		}

		#endregion InitializationMethods

 		//K : Override Events 

		//Event : User pressed a key of its keyboard
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// The key is read from msg.WParam rather than keyData, so Escape closes the window
			// whatever modifier keys are held.
			try
			{
				// Gestion de fermeture de fenêtre
				if ((msg.WParam.ToInt32() == (int)Keys.Escape))
				{
					//Fermeture de fenêtre si touche ESCAPE tapée
					this.Close();
				}
				else
				{
					// Etape de traitement par défaut
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
			catch (Exception ex)
			{
				// Any exception is only reported. After this, and after the Escape branch, which
				// does not return, the key still goes to the base handling below.
				MessageBox.Show("Key Overrided Events Error:" + ex.Message);
			}
			// Etape de traitement par défaut dans cas if malfonction
			return base.ProcessCmdKey(ref msg, keyData);
		}

		//K : Update language of form items
		private void UpdateLanguage()
		{
			// Captions are set from resources after InitializeComponent, so they replace the
			// designer's default texts.
			this.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_Title");
			this.GroupBoxDescription.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxDescription");

			//GroupBox "Disponibilité"
			this.GroupBoxD.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxD");
			this.LabelDName.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
			this.LabelDDesc.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");
			this.LabelDImp.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDImp");

			//GroupBox "Intégrité"
			this.GroupBoxI.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxI");
			// The I, C and T groups reuse the D label keys; only the group titles have
			// per-criterion keys.
			this.LabelIName.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
			this.LabelIDesc.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");
			this.LabelIImp.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDImp");

			//GroupBox "Confidentialité"
			this.GroupBoxC.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxC");
			this.LabelCName.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
			this.LabelCDesc.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");
			this.LabelCImp.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDImp");

			//GroupBox "Traçabilité"
			this.GroupBoxT.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_GroupBoxT");
			this.LabelTName.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDName");
			this.LabelTDesc.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDDesc");
			this.LabelTImp.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_LabelDImp");

			// The OK button text also comes from resources, replacing the designer caption.
			this.ButtonOK.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2C3SecurityNeeds_ButtonOK");
		}

		#region Initialisation des composants 
		//K : Required method for Designer / manage components support /
		private void InitializeComponent()
		{
			this.ButtonOK = new System.Windows.Forms.Button();
			this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
			this.TextBoxId = new System.Windows.Forms.TextBox();
			this.TextBoxDescription = new System.Windows.Forms.TextBox();
			this.ListBoxAssets = new System.Windows.Forms.ListBox();
			this.GroupBoxD = new System.Windows.Forms.GroupBox();
			this.LabelDImp = new System.Windows.Forms.Label();
			this.ListBoxImpactsD = new System.Windows.Forms.ListBox();
			this.ComboBoxNeedD = new System.Windows.Forms.ComboBox();
			this.TextBoxD = new System.Windows.Forms.TextBox();
			this.LabelDDesc = new System.Windows.Forms.Label();
			this.LabelDName = new System.Windows.Forms.Label();
			this.GroupBoxI = new System.Windows.Forms.GroupBox();
			this.LabelIImp = new System.Windows.Forms.Label();
			this.ListBoxImpactsI = new System.Windows.Forms.ListBox();
			this.ComboBoxNeedI = new System.Windows.Forms.ComboBox();
			this.TextBoxI = new System.Windows.Forms.TextBox();
			this.LabelIDesc = new System.Windows.Forms.Label();
			this.LabelIName = new System.Windows.Forms.Label();
			this.GroupBoxC = new System.Windows.Forms.GroupBox();
			this.LabelCImp = new System.Windows.Forms.Label();
			this.ListBoxImpactsC = new System.Windows.Forms.ListBox();
			this.ComboBoxNeedC = new System.Windows.Forms.ComboBox();
			this.TextBoxC = new System.Windows.Forms.TextBox();
			this.LabelCDesc = new System.Windows.Forms.Label();
			this.LabelCName = new System.Windows.Forms.Label();
			this.GroupBoxT = new System.Windows.Forms.GroupBox();
			this.LabelTImp = new System.Windows.Forms.Label();
			this.ListBoxImpactsT = new System.Windows.Forms.ListBox();
			this.ComboBoxNeedT = new System.Windows.Forms.ComboBox();
			this.TextBoxT = new System.Windows.Forms.TextBox();
			this.LabelTDesc = new System.Windows.Forms.Label();
			this.LabelTName = new System.Windows.Forms.Label();
			this.GroupBoxDescription.SuspendLayout();
			this.GroupBoxD.SuspendLayout();
			this.GroupBoxI.SuspendLayout();
			this.GroupBoxC.SuspendLayout();
			this.GroupBoxT.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonOK.Location = new System.Drawing.Point(12, 599);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(639, 23);
			this.ButtonOK.TabIndex = 5;
			this.ButtonOK.Text = "Fermer la fenêtre";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// GroupBoxDescription
			// 
			this.GroupBoxDescription.Controls.Add(this.TextBoxId);
			this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
			this.GroupBoxDescription.Location = new System.Drawing.Point(338, 12);
			this.GroupBoxDescription.Name = "GroupBoxDescription";
			this.GroupBoxDescription.Size = new System.Drawing.Size(313, 121);
			this.GroupBoxDescription.TabIndex = 13;
			this.GroupBoxDescription.TabStop = false;
			this.GroupBoxDescription.Text = "Description de l\'élément essentiel";
			// 
			// TextBoxId
			// 
			this.TextBoxId.Location = new System.Drawing.Point(218, 69);
			this.TextBoxId.Name = "TextBoxId";
			this.TextBoxId.ReadOnly = true;
			this.TextBoxId.Size = new System.Drawing.Size(59, 20);
			this.TextBoxId.TabIndex = 6;
			this.TextBoxId.Visible = false;
			// 
			// TextBoxDescription
			// 
			this.TextBoxDescription.BackColor = System.Drawing.SystemColors.Control;
			this.TextBoxDescription.Location = new System.Drawing.Point(6, 19);
			this.TextBoxDescription.Multiline = true;
			this.TextBoxDescription.Name = "TextBoxDescription";
			this.TextBoxDescription.ReadOnly = true;
			this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxDescription.Size = new System.Drawing.Size(301, 96);
			this.TextBoxDescription.TabIndex = 2;
			// 
			// ListBoxAssets
			// 
			this.ListBoxAssets.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxAssets.FormattingEnabled = true;
			this.ListBoxAssets.Location = new System.Drawing.Point(12, 12);
			this.ListBoxAssets.Name = "ListBoxAssets";
			this.ListBoxAssets.Size = new System.Drawing.Size(320, 121);
			this.ListBoxAssets.Sorted = true;
			this.ListBoxAssets.TabIndex = 0;
			this.ListBoxAssets.SelectedIndexChanged += new System.EventHandler(this.ListBoxAssets_SelectedIndexChanged);
			// 
			// GroupBoxD
			// 
			this.GroupBoxD.Controls.Add(this.LabelDImp);
			this.GroupBoxD.Controls.Add(this.ListBoxImpactsD);
			this.GroupBoxD.Controls.Add(this.ComboBoxNeedD);
			this.GroupBoxD.Controls.Add(this.TextBoxD);
			this.GroupBoxD.Controls.Add(this.LabelDDesc);
			this.GroupBoxD.Controls.Add(this.LabelDName);
			this.GroupBoxD.Location = new System.Drawing.Point(12, 139);
			this.GroupBoxD.Name = "GroupBoxD";
			this.GroupBoxD.Size = new System.Drawing.Size(639, 109);
			this.GroupBoxD.TabIndex = 1;
			this.GroupBoxD.TabStop = false;
			this.GroupBoxD.Text = "[D] Besoin de sécurité pour la disponibilité";
			// 
			// LabelDImp
			// 
			this.LabelDImp.AutoSize = true;
			this.LabelDImp.Location = new System.Drawing.Point(350, 22);
			this.LabelDImp.Name = "LabelDImp";
			this.LabelDImp.Size = new System.Drawing.Size(94, 13);
			this.LabelDImp.TabIndex = 20;
			this.LabelDImp.Text = "Impacts associés :";
			// 
			// ListBoxImpactsD
			// 
			this.ListBoxImpactsD.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxImpactsD.FormattingEnabled = true;
			this.ListBoxImpactsD.Location = new System.Drawing.Point(450, 19);
			this.ListBoxImpactsD.Name = "ListBoxImpactsD";
			this.ListBoxImpactsD.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxImpactsD.Size = new System.Drawing.Size(183, 82);
			this.ListBoxImpactsD.Sorted = true;
			this.ListBoxImpactsD.TabIndex = 2;
			// 
			// ComboBoxNeedD
			// 
			this.ComboBoxNeedD.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboBoxNeedD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxNeedD.FormattingEnabled = true;
			this.ComboBoxNeedD.Location = new System.Drawing.Point(78, 19);
			this.ComboBoxNeedD.Name = "ComboBoxNeedD";
			this.ComboBoxNeedD.Size = new System.Drawing.Size(266, 21);
			this.ComboBoxNeedD.TabIndex = 0;
			// 
			// TextBoxD
			// 
			this.TextBoxD.Location = new System.Drawing.Point(78, 45);
			this.TextBoxD.Multiline = true;
			this.TextBoxD.Name = "TextBoxD";
			this.TextBoxD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxD.Size = new System.Drawing.Size(366, 56);
			this.TextBoxD.TabIndex = 1;
			// 
			// LabelDDesc
			// 
			this.LabelDDesc.AutoSize = true;
			this.LabelDDesc.Location = new System.Drawing.Point(6, 48);
			this.LabelDDesc.Name = "LabelDDesc";
			this.LabelDDesc.Size = new System.Drawing.Size(66, 13);
			this.LabelDDesc.TabIndex = 1;
			this.LabelDDesc.Text = "Description :";
			// 
			// LabelDName
			// 
			this.LabelDName.AutoSize = true;
			this.LabelDName.Location = new System.Drawing.Point(6, 22);
			this.LabelDName.Name = "LabelDName";
			this.LabelDName.Size = new System.Drawing.Size(45, 13);
			this.LabelDName.TabIndex = 0;
			this.LabelDName.Text = "Besoin :";
			// 
			// GroupBoxI
			// 
			this.GroupBoxI.Controls.Add(this.LabelIImp);
			this.GroupBoxI.Controls.Add(this.ListBoxImpactsI);
			this.GroupBoxI.Controls.Add(this.ComboBoxNeedI);
			this.GroupBoxI.Controls.Add(this.TextBoxI);
			this.GroupBoxI.Controls.Add(this.LabelIDesc);
			this.GroupBoxI.Controls.Add(this.LabelIName);
			this.GroupBoxI.Location = new System.Drawing.Point(12, 254);
			this.GroupBoxI.Name = "GroupBoxI";
			this.GroupBoxI.Size = new System.Drawing.Size(639, 109);
			this.GroupBoxI.TabIndex = 2;
			this.GroupBoxI.TabStop = false;
			this.GroupBoxI.Text = "[I] Besoin de sécurité pour l\'intégrité";
			// 
			// LabelIImp
			// 
			this.LabelIImp.AutoSize = true;
			this.LabelIImp.Location = new System.Drawing.Point(350, 22);
			this.LabelIImp.Name = "LabelIImp";
			this.LabelIImp.Size = new System.Drawing.Size(94, 13);
			this.LabelIImp.TabIndex = 20;
			this.LabelIImp.Text = "Impacts associés :";
			// 
			// ListBoxImpactsI
			// 
			this.ListBoxImpactsI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxImpactsI.FormattingEnabled = true;
			this.ListBoxImpactsI.Location = new System.Drawing.Point(450, 19);
			this.ListBoxImpactsI.Name = "ListBoxImpactsI";
			this.ListBoxImpactsI.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxImpactsI.Size = new System.Drawing.Size(183, 82);
			this.ListBoxImpactsI.Sorted = true;
			this.ListBoxImpactsI.TabIndex = 2;
			// 
			// ComboBoxNeedI
			// 
			this.ComboBoxNeedI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboBoxNeedI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxNeedI.FormattingEnabled = true;
			this.ComboBoxNeedI.Location = new System.Drawing.Point(78, 19);
			this.ComboBoxNeedI.Name = "ComboBoxNeedI";
			this.ComboBoxNeedI.Size = new System.Drawing.Size(266, 21);
			this.ComboBoxNeedI.TabIndex = 0;
			// 
			// TextBoxI
			// 
			this.TextBoxI.Location = new System.Drawing.Point(78, 45);
			this.TextBoxI.Multiline = true;
			this.TextBoxI.Name = "TextBoxI";
			this.TextBoxI.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxI.Size = new System.Drawing.Size(366, 56);
			this.TextBoxI.TabIndex = 1;
			// 
			// LabelIDesc
			// 
			this.LabelIDesc.AutoSize = true;
			this.LabelIDesc.Location = new System.Drawing.Point(6, 48);
			this.LabelIDesc.Name = "LabelIDesc";
			this.LabelIDesc.Size = new System.Drawing.Size(66, 13);
			this.LabelIDesc.TabIndex = 1;
			this.LabelIDesc.Text = "Description :";
			// 
			// LabelIName
			// 
			this.LabelIName.AutoSize = true;
			this.LabelIName.Location = new System.Drawing.Point(6, 22);
			this.LabelIName.Name = "LabelIName";
			this.LabelIName.Size = new System.Drawing.Size(45, 13);
			this.LabelIName.TabIndex = 0;
			this.LabelIName.Text = "Besoin :";
			// 
			// GroupBoxC
			// 
			this.GroupBoxC.Controls.Add(this.LabelCImp);
			this.GroupBoxC.Controls.Add(this.ListBoxImpactsC);
			this.GroupBoxC.Controls.Add(this.ComboBoxNeedC);
			this.GroupBoxC.Controls.Add(this.TextBoxC);
			this.GroupBoxC.Controls.Add(this.LabelCDesc);
			this.GroupBoxC.Controls.Add(this.LabelCName);
			this.GroupBoxC.Location = new System.Drawing.Point(12, 369);
			this.GroupBoxC.Name = "GroupBoxC";
			this.GroupBoxC.Size = new System.Drawing.Size(639, 109);
			this.GroupBoxC.TabIndex = 3;
			this.GroupBoxC.TabStop = false;
			this.GroupBoxC.Text = "[C] Besoin de sécurité pour la confidentialité";
			// 
			// LabelCImp
			// 
			this.LabelCImp.AutoSize = true;
			this.LabelCImp.Location = new System.Drawing.Point(350, 22);
			this.LabelCImp.Name = "LabelCImp";
			this.LabelCImp.Size = new System.Drawing.Size(94, 13);
			this.LabelCImp.TabIndex = 20;
			this.LabelCImp.Text = "Impacts associés :";
			// 
			// ListBoxImpactsC
			// 
			this.ListBoxImpactsC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxImpactsC.FormattingEnabled = true;
			this.ListBoxImpactsC.Location = new System.Drawing.Point(450, 19);
			this.ListBoxImpactsC.Name = "ListBoxImpactsC";
			this.ListBoxImpactsC.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxImpactsC.Size = new System.Drawing.Size(183, 82);
			this.ListBoxImpactsC.Sorted = true;
			this.ListBoxImpactsC.TabIndex = 2;
			// 
			// ComboBoxNeedC
			// 
			this.ComboBoxNeedC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboBoxNeedC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxNeedC.FormattingEnabled = true;
			this.ComboBoxNeedC.Location = new System.Drawing.Point(78, 19);
			this.ComboBoxNeedC.Name = "ComboBoxNeedC";
			this.ComboBoxNeedC.Size = new System.Drawing.Size(266, 21);
			this.ComboBoxNeedC.TabIndex = 0;
			// 
			// TextBoxC
			// 
			this.TextBoxC.Location = new System.Drawing.Point(78, 45);
			this.TextBoxC.Multiline = true;
			this.TextBoxC.Name = "TextBoxC";
			this.TextBoxC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxC.Size = new System.Drawing.Size(366, 56);
			this.TextBoxC.TabIndex = 1;
			// 
			// LabelCDesc
			// 
			this.LabelCDesc.AutoSize = true;
			this.LabelCDesc.Location = new System.Drawing.Point(6, 48);
			this.LabelCDesc.Name = "LabelCDesc";
			this.LabelCDesc.Size = new System.Drawing.Size(66, 13);
			this.LabelCDesc.TabIndex = 1;
			this.LabelCDesc.Text = "Description :";
			// 
			// LabelCName
			// 
			this.LabelCName.AutoSize = true;
			this.LabelCName.Location = new System.Drawing.Point(6, 22);
			this.LabelCName.Name = "LabelCName";
			this.LabelCName.Size = new System.Drawing.Size(45, 13);
			this.LabelCName.TabIndex = 0;
			this.LabelCName.Text = "Besoin :";
			// 
			// GroupBoxT
			// 
			this.GroupBoxT.Controls.Add(this.LabelTImp);
			this.GroupBoxT.Controls.Add(this.ListBoxImpactsT);
			this.GroupBoxT.Controls.Add(this.ComboBoxNeedT);
			this.GroupBoxT.Controls.Add(this.TextBoxT);
			this.GroupBoxT.Controls.Add(this.LabelTDesc);
			this.GroupBoxT.Controls.Add(this.LabelTName);
			this.GroupBoxT.Location = new System.Drawing.Point(12, 484);
			this.GroupBoxT.Name = "GroupBoxT";
			this.GroupBoxT.Size = new System.Drawing.Size(639, 109);
			this.GroupBoxT.TabIndex = 4;
			this.GroupBoxT.TabStop = false;
			this.GroupBoxT.Text = "[T] Besoin de sécurité pour la traçabilité";
			// 
			// LabelTImp
			// 
			this.LabelTImp.AutoSize = true;
			this.LabelTImp.Location = new System.Drawing.Point(350, 22);
			this.LabelTImp.Name = "LabelTImp";
			this.LabelTImp.Size = new System.Drawing.Size(94, 13);
			this.LabelTImp.TabIndex = 20;
			this.LabelTImp.Text = "Impacts associés :";
			// 
			// ListBoxImpactsT
			// 
			this.ListBoxImpactsT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ListBoxImpactsT.FormattingEnabled = true;
			this.ListBoxImpactsT.Location = new System.Drawing.Point(450, 19);
			this.ListBoxImpactsT.Name = "ListBoxImpactsT";
			this.ListBoxImpactsT.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBoxImpactsT.Size = new System.Drawing.Size(183, 82);
			this.ListBoxImpactsT.Sorted = true;
			this.ListBoxImpactsT.TabIndex = 2;
			// 
			// ComboBoxNeedT
			// 
			this.ComboBoxNeedT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboBoxNeedT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxNeedT.FormattingEnabled = true;
			this.ComboBoxNeedT.Location = new System.Drawing.Point(78, 19);
			this.ComboBoxNeedT.Name = "ComboBoxNeedT";
			this.ComboBoxNeedT.Size = new System.Drawing.Size(266, 21);
			this.ComboBoxNeedT.TabIndex = 0;
			// 
			// TextBoxT
			// 
			this.TextBoxT.Location = new System.Drawing.Point(78, 45);
			this.TextBoxT.Multiline = true;
			this.TextBoxT.Name = "TextBoxT";
			this.TextBoxT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxT.Size = new System.Drawing.Size(366, 56);
			this.TextBoxT.TabIndex = 1;
			// 
			// LabelTDesc
			// 
			this.LabelTDesc.AutoSize = true;
			this.LabelTDesc.Location = new System.Drawing.Point(6, 48);
			this.LabelTDesc.Name = "LabelTDesc";
			this.LabelTDesc.Size = new System.Drawing.Size(66, 13);
			this.LabelTDesc.TabIndex = 1;
			this.LabelTDesc.Text = "Description :";
			// 
			// LabelTName
			// 
			this.LabelTName.AutoSize = true;
			this.LabelTName.Location = new System.Drawing.Point(6, 22);
			this.LabelTName.Name = "LabelTName";
			this.LabelTName.Size = new System.Drawing.Size(45, 13);
			this.LabelTName.TabIndex = 0;
			this.LabelTName.Text = "Besoin :";
			// 
			// FormEv2C3SecurityNeeds
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(663, 631);
			this.Controls.Add(this.GroupBoxT);
			this.Controls.Add(this.GroupBoxC);
			this.Controls.Add(this.GroupBoxI);
			this.Controls.Add(this.GroupBoxD);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.GroupBoxDescription);
			this.Controls.Add(this.ListBoxAssets);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormEv2C3SecurityNeeds";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBIOS v2 : gestion des besoins de sécurité";
			this.TopMost = true;
			this.GroupBoxDescription.ResumeLayout(false);
			this.GroupBoxDescription.PerformLayout();
			this.GroupBoxD.ResumeLayout(false);
			this.GroupBoxD.PerformLayout();
			this.GroupBoxI.ResumeLayout(false);
			this.GroupBoxI.PerformLayout();
			this.GroupBoxC.ResumeLayout(false);
			this.GroupBoxC.PerformLayout();
			this.GroupBoxT.ResumeLayout(false);
			this.GroupBoxT.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion Initialisation des composants

		#endregion Methods 
	}
}
