using ZENDANIA.Properties;
using System;
namespace ZENDANIA
{
	partial class MDIParentForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParentForm));
			this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuFileClose = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsUser = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsLang = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsLangEN = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsLangFR = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuSettingsE2 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsE2Scales = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsE2AM = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuSettingsE2Templates = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSettingsE3 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSRA = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.fenêtresEnCascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuFile
			// 
			this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileNew,
            this.MenuFileOpen,
            this.toolStripSeparator1,
            this.MenuFileSave,
            this.MenuFileSaveAs,
            this.toolStripSeparator2,
            this.MenuFileClose,
            this.toolStripSeparator3,
            this.MenuFileExit});
			this.MenuFile.Name = "MenuFile";
			this.MenuFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.MenuFile.Size = new System.Drawing.Size(50, 20);
			this.MenuFile.Text = "Fichier";
			// 
			// MenuFileNew
			// 
			this.MenuFileNew.Image = global::ZENDANIA.Properties.Resources.Menu_NewFile;
			this.MenuFileNew.Name = "MenuFileNew";
			this.MenuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.MenuFileNew.Size = new System.Drawing.Size(193, 22);
			this.MenuFileNew.Text = "Nouvelle AR";
			this.MenuFileNew.Click += new System.EventHandler(this.MenuFileNew_Click);
			// 
			// MenuFileOpen
			// 
			this.MenuFileOpen.Image = global::ZENDANIA.Properties.Resources.Menu_OpenFolder;
			this.MenuFileOpen.Name = "MenuFileOpen";
			this.MenuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.MenuFileOpen.Size = new System.Drawing.Size(193, 22);
			this.MenuFileOpen.Text = "Ouvrir une AR";
			this.MenuFileOpen.Click += new System.EventHandler(this.MenuFileOpen_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
			// 
			// MenuFileSave
			// 
			this.MenuFileSave.Image = global::ZENDANIA.Properties.Resources.Button_Save;
			this.MenuFileSave.Name = "MenuFileSave";
			this.MenuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.MenuFileSave.Size = new System.Drawing.Size(193, 22);
			this.MenuFileSave.Text = "Enregistrer";
			this.MenuFileSave.Click += new System.EventHandler(this.MenuFileSave_Click);
			// 
			// MenuFileSaveAs
			// 
			this.MenuFileSaveAs.Name = "MenuFileSaveAs";
			this.MenuFileSaveAs.Size = new System.Drawing.Size(193, 22);
			this.MenuFileSaveAs.Text = "Enregistrer sous...";
			this.MenuFileSaveAs.Click += new System.EventHandler(this.MenuFileSaveAs_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(190, 6);
			// 
			// MenuFileClose
			// 
			this.MenuFileClose.Image = global::ZENDANIA.Properties.Resources.Menu_CloseFile;
			this.MenuFileClose.Name = "MenuFileClose";
			this.MenuFileClose.Size = new System.Drawing.Size(193, 22);
			this.MenuFileClose.Text = "Fermer l\'AR";
			this.MenuFileClose.Click += new System.EventHandler(this.MenuFileClose_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(190, 6);
			// 
			// MenuFileExit
			// 
			this.MenuFileExit.Image = global::ZENDANIA.Properties.Resources.Menu_CloseAll;
			this.MenuFileExit.Name = "MenuFileExit";
			this.MenuFileExit.Size = new System.Drawing.Size(193, 22);
			this.MenuFileExit.Text = "Quitter l\'application";
			this.MenuFileExit.Click += new System.EventHandler(this.MenuFileExit_Click);
			// 
			// MenuSettings
			// 
			this.MenuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettingsUser,
            this.MenuSettingsLang,
            this.toolStripSeparator4,
            this.MenuSettingsE2,
            this.MenuSettingsE3});
			this.MenuSettings.Name = "MenuSettings";
			this.MenuSettings.Size = new System.Drawing.Size(77, 20);
			this.MenuSettings.Text = "Préférences";
			// 
			// MenuSettingsUser
			// 
			this.MenuSettingsUser.Name = "MenuSettingsUser";
			this.MenuSettingsUser.Size = new System.Drawing.Size(193, 22);
			this.MenuSettingsUser.Text = "Préférences utilisateur";
			this.MenuSettingsUser.Click += new System.EventHandler(this.MenuSettingsUser_Click);
			// 
			// MenuSettingsLang
			// 
			this.MenuSettingsLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettingsLangEN,
            this.MenuSettingsLangFR});
			this.MenuSettingsLang.Image = global::ZENDANIA.Properties.Resources.Languages;
			this.MenuSettingsLang.Name = "MenuSettingsLang";
			this.MenuSettingsLang.Size = new System.Drawing.Size(193, 22);
			this.MenuSettingsLang.Text = "Choix de la langue";
			// 
			// MenuSettingsLangEN
			// 
			this.MenuSettingsLangEN.Image = global::ZENDANIA.Properties.Resources.Language_EN;
			this.MenuSettingsLangEN.Name = "MenuSettingsLangEN";
			this.MenuSettingsLangEN.Size = new System.Drawing.Size(125, 22);
			this.MenuSettingsLangEN.Text = "Anglais";
			this.MenuSettingsLangEN.Click += new System.EventHandler(this.MenuSettingsLangEN_Click);
			// 
			// MenuSettingsLangFR
			// 
			this.MenuSettingsLangFR.Image = global::ZENDANIA.Properties.Resources.Language_FR;
			this.MenuSettingsLangFR.Name = "MenuSettingsLangFR";
			this.MenuSettingsLangFR.Size = new System.Drawing.Size(125, 22);
			this.MenuSettingsLangFR.Text = "Français";
			this.MenuSettingsLangFR.Click += new System.EventHandler(this.MenuSettingsLangFR_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(190, 6);
			// 
			// MenuSettingsE2
			// 
			this.MenuSettingsE2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettingsE2Scales,
            this.MenuSettingsE2AM,
            this.toolStripSeparator5,
            this.MenuSettingsE2Templates});
			this.MenuSettingsE2.Name = "MenuSettingsE2";
			this.MenuSettingsE2.Size = new System.Drawing.Size(193, 22);
			this.MenuSettingsE2.Text = "EBIOS version 2";
			// 
			// MenuSettingsE2Scales
			// 
			this.MenuSettingsE2Scales.Name = "MenuSettingsE2Scales";
			this.MenuSettingsE2Scales.Size = new System.Drawing.Size(186, 22);
			this.MenuSettingsE2Scales.Text = "Echelles d\'évaluation";
			this.MenuSettingsE2Scales.Click += new System.EventHandler(this.MenuSettingsE2Scales_Click);
			// 
			// MenuSettingsE2AM
			// 
			this.MenuSettingsE2AM.Name = "MenuSettingsE2AM";
			this.MenuSettingsE2AM.Size = new System.Drawing.Size(186, 22);
			this.MenuSettingsE2AM.Text = "Méthodes d\'attaques";
			this.MenuSettingsE2AM.Click += new System.EventHandler(this.MenuSettingsE2AM_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(183, 6);
			// 
			// MenuSettingsE2Templates
			// 
			this.MenuSettingsE2Templates.Name = "MenuSettingsE2Templates";
			this.MenuSettingsE2Templates.Size = new System.Drawing.Size(186, 22);
			this.MenuSettingsE2Templates.Text = "Modèles Office 2007";
			this.MenuSettingsE2Templates.Click += new System.EventHandler(this.MenuSettingsE2Templates_Click);
			// 
			// MenuSettingsE3
			// 
			this.MenuSettingsE3.Name = "MenuSettingsE3";
			this.MenuSettingsE3.Size = new System.Drawing.Size(193, 22);
			this.MenuSettingsE3.Text = "EBIOS 2010";
			// 
			// MenuSRA
			// 
			this.MenuSRA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fenêtresEnCascadeToolStripMenuItem,
            this.toolStripSeparator6});
			this.MenuSRA.Name = "MenuSRA";
			this.MenuSRA.Size = new System.Drawing.Size(118, 20);
			this.MenuSRA.Text = "Analyses en cours...";
			this.MenuSRA.DropDownOpening += new System.EventHandler(this.MenuSRA_DropDownOpening);
			// 
			// MenuAbout
			// 
			this.MenuAbout.Image = global::ZENDANIA.Properties.Resources.Menu_About;
			this.MenuAbout.Name = "MenuAbout";
			this.MenuAbout.Size = new System.Drawing.Size(123, 20);
			this.MenuAbout.Text = "A propos de ZENDANIA";
			this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
			// 
			// MenuStrip
			// 
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuSettings,
            this.MenuSRA,
            this.MenuAbout});
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.MdiWindowListItem = this.MenuSRA;
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(545, 24);
			this.MenuStrip.TabIndex = 0;
			this.MenuStrip.Text = "MenuStrip";
			// 
			// fenêtresEnCascadeToolStripMenuItem
			// 
			this.fenêtresEnCascadeToolStripMenuItem.Name = "fenêtresEnCascadeToolStripMenuItem";
			this.fenêtresEnCascadeToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.fenêtresEnCascadeToolStripMenuItem.Text = "Fenêtres en cascade";
			this.fenêtresEnCascadeToolStripMenuItem.Click += new System.EventHandler(this.fenêtresEnCascadeToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(182, 6);
			// 
			// MDIParentForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(545, 291);
			this.Controls.Add(this.MenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MenuStrip;
			this.Name = "MDIParentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBIOS Security Risk Manager";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MDIParentForm_DragDrop);
			this.MdiChildActivate += new System.EventHandler(this.MDIParentForm_MdiChildActivate);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MDIParentForm_DragEnter);
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStripMenuItem MenuFile;
		private System.Windows.Forms.ToolStripMenuItem MenuFileNew;
		private System.Windows.Forms.ToolStripMenuItem MenuFileOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem MenuFileSave;
		private System.Windows.Forms.ToolStripMenuItem MenuFileSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MenuFileClose;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem MenuFileExit;
		private System.Windows.Forms.ToolStripMenuItem MenuSettings;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsUser;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsLang;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsLangFR;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsLangEN;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsE2;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsE2Scales;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsE2AM;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsE2Templates;
		private System.Windows.Forms.ToolStripMenuItem MenuSettingsE3;
		private System.Windows.Forms.ToolStripMenuItem MenuSRA;
		private System.Windows.Forms.ToolStripMenuItem MenuAbout;
		private System.Windows.Forms.MenuStrip MenuStrip;
		private System.Windows.Forms.ToolStripMenuItem fenêtresEnCascadeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
	}
}
