namespace ZENDANIA
{
    partial class SettingsE2TemplatesForm
    {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button ButtonOpenFolder;
        private System.Windows.Forms.GroupBox LabelGB;
        private System.Windows.Forms.ListBox ListBoxTemplates;
        private System.Windows.Forms.Label LabelTextOpen;
        private System.Windows.Forms.Label LabelTextDefault;
        private System.Windows.Forms.Button ButtonImport;
        private System.Windows.Forms.ToolStripButton MenuReload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton MenuSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton MenuCancel;
        private System.Windows.Forms.ToolStrip ToolStripMenu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsE2TemplatesForm));
            this.ButtonOpenFolder = new System.Windows.Forms.Button();
            this.LabelGB = new System.Windows.Forms.GroupBox();
            this.LabelTextOpen = new System.Windows.Forms.Label();
            this.LabelTextDefault = new System.Windows.Forms.Label();
            this.ListBoxTemplates = new System.Windows.Forms.ListBox();
            this.ButtonImport = new System.Windows.Forms.Button();
            this.MenuReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCancel = new System.Windows.Forms.ToolStripButton();
            this.ToolStripMenu = new System.Windows.Forms.ToolStrip();
            this.LabelGB.SuspendLayout();
            this.ToolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonOpenFolder
            // 
            this.ButtonOpenFolder.Location = new System.Drawing.Point(12, 178);
            this.ButtonOpenFolder.Name = "ButtonOpenFolder";
            this.ButtonOpenFolder.Size = new System.Drawing.Size(349, 23);
            this.ButtonOpenFolder.TabIndex = 2;
            this.ButtonOpenFolder.Text = "Ouvrir de dossier des modèles";
            this.ButtonOpenFolder.UseVisualStyleBackColor = true;
            this.ButtonOpenFolder.Click += new System.EventHandler(this.ButtonOpenFolder_Click);
            // 
            // LabelGB
            // 
            this.LabelGB.Controls.Add(this.LabelTextOpen);
            this.LabelGB.Controls.Add(this.LabelTextDefault);
            this.LabelGB.Controls.Add(this.ListBoxTemplates);
            this.LabelGB.Location = new System.Drawing.Point(12, 28);
            this.LabelGB.Name = "LabelGB";
            this.LabelGB.Size = new System.Drawing.Size(349, 115);
            this.LabelGB.TabIndex = 0;
            this.LabelGB.TabStop = false;
            this.LabelGB.Text = "Modèles Excel 2007 par défaut";
            // 
            // LabelTextOpen
            // 
            this.LabelTextOpen.AutoSize = true;
            this.LabelTextOpen.Location = new System.Drawing.Point(22, 34);
            this.LabelTextOpen.Name = "LabelTextOpen";
            this.LabelTextOpen.Size = new System.Drawing.Size(235, 13);
            this.LabelTextOpen.TabIndex = 2;
            this.LabelTextOpen.Text = "- Double-cliquez sur un modèle pour le visionner.";
            // 
            // LabelTextDefault
            // 
            this.LabelTextDefault.AutoSize = true;
            this.LabelTextDefault.Location = new System.Drawing.Point(22, 16);
            this.LabelTextDefault.Name = "LabelTextDefault";
            this.LabelTextDefault.Size = new System.Drawing.Size(217, 13);
            this.LabelTextDefault.TabIndex = 1;
            this.LabelTextDefault.Text = "- Sélectionnez le modèle à utiliser par défaut.";
            // 
            // ListBoxTemplates
            // 
            this.ListBoxTemplates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxTemplates.FormattingEnabled = true;
            this.ListBoxTemplates.Location = new System.Drawing.Point(25, 51);
            this.ListBoxTemplates.Name = "ListBoxTemplates";
            this.ListBoxTemplates.Size = new System.Drawing.Size(318, 56);
            this.ListBoxTemplates.Sorted = true;
            this.ListBoxTemplates.TabIndex = 0;
            this.ListBoxTemplates.DoubleClick += new System.EventHandler(this.ListBoxTemplates_DoubleClick);
            // 
            // ButtonImport
            // 
            this.ButtonImport.Location = new System.Drawing.Point(12, 149);
            this.ButtonImport.Name = "ButtonImport";
            this.ButtonImport.Size = new System.Drawing.Size(349, 23);
            this.ButtonImport.TabIndex = 1;
            this.ButtonImport.Text = "Importer un nouveau modèle";
            this.ButtonImport.UseVisualStyleBackColor = true;
            this.ButtonImport.Click += new System.EventHandler(this.ButtonImport_Click);
            // 
            // MenuReload
            // 
            this.MenuReload.AutoSize = false;
            this.MenuReload.Image = global::ZENDANIA.Properties.Resources.Button_Reload;
            this.MenuReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuReload.Name = "MenuReload";
            this.MenuReload.Size = new System.Drawing.Size(120, 22);
            this.MenuReload.Text = "Recharger";
            this.MenuReload.Click += new System.EventHandler(this.MenuReload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuSave
            // 
            this.MenuSave.AutoSize = false;
            this.MenuSave.Image = global::ZENDANIA.Properties.Resources.Button_Save;
            this.MenuSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuSave.Name = "MenuSave";
            this.MenuSave.Size = new System.Drawing.Size(120, 22);
            this.MenuSave.Text = "Enregistrer";
            this.MenuSave.Click += new System.EventHandler(this.MenuSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // MenuCancel
            // 
            this.MenuCancel.AutoSize = false;
            this.MenuCancel.Image = global::ZENDANIA.Properties.Resources.Button_Cancel;
            this.MenuCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuCancel.Name = "MenuCancel";
            this.MenuCancel.Size = new System.Drawing.Size(120, 22);
            this.MenuCancel.Text = "Annuler";
            this.MenuCancel.Click += new System.EventHandler(this.MenuCancel_Click);
            // 
            // ToolStripMenu
            // 
            this.ToolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuReload,
            this.toolStripSeparator1,
            this.MenuSave,
            this.toolStripSeparator2,
            this.MenuCancel});
            this.ToolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.ToolStripMenu.Name = "ToolStripMenu";
            this.ToolStripMenu.Size = new System.Drawing.Size(374, 25);
            this.ToolStripMenu.TabIndex = 3;
            this.ToolStripMenu.Text = "toolStrip1";
            // 
            // SettingsE2TemplatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 211);
            this.Controls.Add(this.ButtonImport);
            this.Controls.Add(this.ToolStripMenu);
            this.Controls.Add(this.LabelGB);
            this.Controls.Add(this.ButtonOpenFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsE2TemplatesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsE2TemplatesForm";
            this.LabelGB.ResumeLayout(false);
            this.LabelGB.PerformLayout();
            this.ToolStripMenu.ResumeLayout(false);
            this.ToolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
