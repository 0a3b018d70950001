namespace ZENDANIA
{
	partial class NewSRAForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.TextBoxFile = new System.Windows.Forms.TextBox();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOk = new System.Windows.Forms.Button();
			this.ButtonBrowse = new System.Windows.Forms.Button();
			this.RadioButtonEv2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonEv3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonEv2light = new System.Windows.Forms.RadioButton();
			this.ComboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.GroupBoxMethod = new System.Windows.Forms.GroupBox();
			this.GroupBoxLanguage = new System.Windows.Forms.GroupBox();
			this.GroupBoxFile = new System.Windows.Forms.GroupBox();
			this.TextBoxTitle = new System.Windows.Forms.TextBox();
			this.GroupBoxLabelTitle = new System.Windows.Forms.Label();
			this.GroupBoxDesc = new System.Windows.Forms.GroupBox();
			this.TextBoxAuthor = new System.Windows.Forms.TextBox();
			this.GroupBoxLabelAuthor = new System.Windows.Forms.Label();
			this.TextBoxDesc = new System.Windows.Forms.TextBox();
			this.GroupBoxLabelDesc = new System.Windows.Forms.Label();
			this.GroupBoxMethod.SuspendLayout();
			this.GroupBoxLanguage.SuspendLayout();
			this.GroupBoxFile.SuspendLayout();
			this.GroupBoxDesc.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextBoxFile
			// 
			this.TextBoxFile.Location = new System.Drawing.Point(6, 16);
			this.TextBoxFile.Name = "TextBoxFile";
			this.TextBoxFile.Size = new System.Drawing.Size(192, 20);
			this.TextBoxFile.TabIndex = 0;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Location = new System.Drawing.Point(263, 258);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(245, 23);
			this.ButtonCancel.TabIndex = 5;
			this.ButtonCancel.Text = "Annuler";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOk
			// 
			this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Default;
			this.ButtonOk.Location = new System.Drawing.Point(12, 258);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(245, 23);
			this.ButtonOk.TabIndex = 4;
			this.ButtonOk.Text = "Démarrer";
			this.ButtonOk.UseVisualStyleBackColor = true;
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// ButtonBrowse
			// 
			this.ButtonBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this.ButtonBrowse.Location = new System.Drawing.Point(204, 13);
			this.ButtonBrowse.Name = "ButtonBrowse";
			this.ButtonBrowse.Size = new System.Drawing.Size(35, 23);
			this.ButtonBrowse.TabIndex = 17;
			this.ButtonBrowse.Text = "...";
			this.ButtonBrowse.UseVisualStyleBackColor = true;
			this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
			// 
			// RadioButtonEv2
			// 
			this.RadioButtonEv2.AutoSize = true;
			this.RadioButtonEv2.Location = new System.Drawing.Point(20, 42);
			this.RadioButtonEv2.Name = "RadioButtonEv2";
			this.RadioButtonEv2.Size = new System.Drawing.Size(117, 17);
			this.RadioButtonEv2.TabIndex = 1;
			this.RadioButtonEv2.Text = "EBIOS v2 simplifiée";
			this.RadioButtonEv2.UseVisualStyleBackColor = true;
			// 
			// RadioButtonEv3
			// 
			this.RadioButtonEv3.AutoSize = true;
			this.RadioButtonEv3.Enabled = false;
			this.RadioButtonEv3.Location = new System.Drawing.Point(20, 65);
			this.RadioButtonEv3.Name = "RadioButtonEv3";
			this.RadioButtonEv3.Size = new System.Drawing.Size(130, 17);
			this.RadioButtonEv3.TabIndex = 2;
			this.RadioButtonEv3.Text = "EBIOS 2010 complète";
			this.RadioButtonEv3.UseVisualStyleBackColor = true;
			// 
			// RadioButtonEv2light
			// 
			this.RadioButtonEv2light.AutoSize = true;
			this.RadioButtonEv2light.Location = new System.Drawing.Point(20, 19);
			this.RadioButtonEv2light.Name = "RadioButtonEv2light";
			this.RadioButtonEv2light.Size = new System.Drawing.Size(204, 17);
			this.RadioButtonEv2light.TabIndex = 0;
			this.RadioButtonEv2light.Text = "EBIOS v2 rapide (risques uniquement)";
			this.RadioButtonEv2light.UseVisualStyleBackColor = true;
			// 
			// ComboBoxLanguage
			// 
			this.ComboBoxLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLanguage.FormattingEnabled = true;
			this.ComboBoxLanguage.Items.AddRange(new object[] {
			"English (en-US)",
			"Français (fr-FR)"});
			this.ComboBoxLanguage.Location = new System.Drawing.Point(6, 17);
			this.ComboBoxLanguage.Name = "ComboBoxLanguage";
			this.ComboBoxLanguage.Size = new System.Drawing.Size(233, 21);
			this.ComboBoxLanguage.TabIndex = 0;
			// 
			// GroupBoxMethod
			// 
			this.GroupBoxMethod.Controls.Add(this.RadioButtonEv2light);
			this.GroupBoxMethod.Controls.Add(this.RadioButtonEv2);
			this.GroupBoxMethod.Controls.Add(this.RadioButtonEv3);
			this.GroupBoxMethod.Location = new System.Drawing.Point(12, 156);
			this.GroupBoxMethod.Name = "GroupBoxMethod";
			this.GroupBoxMethod.Size = new System.Drawing.Size(245, 96);
			this.GroupBoxMethod.TabIndex = 1;
			this.GroupBoxMethod.TabStop = false;
			this.GroupBoxMethod.Text = "Méthode d'analyse de risques";
			// 
			// GroupBoxLanguage
			// 
			this.GroupBoxLanguage.Controls.Add(this.ComboBoxLanguage);
			this.GroupBoxLanguage.Location = new System.Drawing.Point(263, 156);
			this.GroupBoxLanguage.Name = "GroupBoxLanguage";
			this.GroupBoxLanguage.Size = new System.Drawing.Size(245, 45);
			this.GroupBoxLanguage.TabIndex = 2;
			this.GroupBoxLanguage.TabStop = false;
			this.GroupBoxLanguage.Text = "Langue de l'analyse de risques";
			// 
			// GroupBoxFile
			// 
			this.GroupBoxFile.Controls.Add(this.TextBoxFile);
			this.GroupBoxFile.Controls.Add(this.ButtonBrowse);
			this.GroupBoxFile.Location = new System.Drawing.Point(263, 207);
			this.GroupBoxFile.Name = "GroupBoxFile";
			this.GroupBoxFile.Size = new System.Drawing.Size(245, 45);
			this.GroupBoxFile.TabIndex = 3;
			this.GroupBoxFile.TabStop = false;
			this.GroupBoxFile.Text = "Fichier de l'analyse de risques";
			// 
			// TextBoxTitle
			// 
			this.TextBoxTitle.Location = new System.Drawing.Point(89, 18);
			this.TextBoxTitle.Name = "TextBoxTitle";
			this.TextBoxTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxTitle.Size = new System.Drawing.Size(401, 20);
			this.TextBoxTitle.TabIndex = 0;
			// 
			// GroupBoxLabelTitle
			// 
			this.GroupBoxLabelTitle.AutoSize = true;
			this.GroupBoxLabelTitle.Location = new System.Drawing.Point(17, 21);
			this.GroupBoxLabelTitle.Name = "GroupBoxLabelTitle";
			this.GroupBoxLabelTitle.Size = new System.Drawing.Size(34, 13);
			this.GroupBoxLabelTitle.TabIndex = 23;
			this.GroupBoxLabelTitle.Text = "Titre :";
			// 
			// GroupBoxDesc
			// 
			this.GroupBoxDesc.Controls.Add(this.TextBoxAuthor);
			this.GroupBoxDesc.Controls.Add(this.GroupBoxLabelAuthor);
			this.GroupBoxDesc.Controls.Add(this.TextBoxDesc);
			this.GroupBoxDesc.Controls.Add(this.GroupBoxLabelDesc);
			this.GroupBoxDesc.Controls.Add(this.TextBoxTitle);
			this.GroupBoxDesc.Controls.Add(this.GroupBoxLabelTitle);
			this.GroupBoxDesc.Location = new System.Drawing.Point(12, 12);
			this.GroupBoxDesc.Name = "GroupBoxDesc";
			this.GroupBoxDesc.Size = new System.Drawing.Size(496, 138);
			this.GroupBoxDesc.TabIndex = 0;
			this.GroupBoxDesc.TabStop = false;
			this.GroupBoxDesc.Text = "Description de l'analyse de risque";
			// 
			// TextBoxAuthor
			// 
			this.TextBoxAuthor.Location = new System.Drawing.Point(89, 110);
			this.TextBoxAuthor.Name = "TextBoxAuthor";
			this.TextBoxAuthor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxAuthor.Size = new System.Drawing.Size(401, 20);
			this.TextBoxAuthor.TabIndex = 2;
			// 
			// GroupBoxLabelAuthor
			// 
			this.GroupBoxLabelAuthor.AutoSize = true;
			this.GroupBoxLabelAuthor.Location = new System.Drawing.Point(17, 113);
			this.GroupBoxLabelAuthor.Name = "GroupBoxLabelAuthor";
			this.GroupBoxLabelAuthor.Size = new System.Drawing.Size(44, 13);
			this.GroupBoxLabelAuthor.TabIndex = 27;
			this.GroupBoxLabelAuthor.Text = "Auteur :";
			// 
			// TextBoxDesc
			// 
			this.TextBoxDesc.Location = new System.Drawing.Point(89, 44);
			this.TextBoxDesc.Multiline = true;
			this.TextBoxDesc.Name = "TextBoxDesc";
			this.TextBoxDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxDesc.Size = new System.Drawing.Size(401, 60);
			this.TextBoxDesc.TabIndex = 1;
			// 
			// GroupBoxLabelDesc
			// 
			this.GroupBoxLabelDesc.AutoSize = true;
			this.GroupBoxLabelDesc.Location = new System.Drawing.Point(17, 47);
			this.GroupBoxLabelDesc.Name = "GroupBoxLabelDesc";
			this.GroupBoxLabelDesc.Size = new System.Drawing.Size(66, 13);
			this.GroupBoxLabelDesc.TabIndex = 25;
			this.GroupBoxLabelDesc.Text = "Description :";
			// 
			// NewSRAForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(521, 292);
			this.Controls.Add(this.GroupBoxDesc);
			this.Controls.Add(this.GroupBoxFile);
			this.Controls.Add(this.GroupBoxLanguage);
			this.Controls.Add(this.GroupBoxMethod);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NewSRAForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Nouvelle analyse de risques EBIOS";
			this.GroupBoxMethod.ResumeLayout(false);
			this.GroupBoxMethod.PerformLayout();
			this.GroupBoxLanguage.ResumeLayout(false);
			this.GroupBoxFile.ResumeLayout(false);
			this.GroupBoxFile.PerformLayout();
			this.GroupBoxDesc.ResumeLayout(false);
			this.GroupBoxDesc.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TextBox TextBoxFile;
		private System.Windows.Forms.Button ButtonCancel;
		private System.Windows.Forms.Button ButtonOk;
		private System.Windows.Forms.Button ButtonBrowse;
		private System.Windows.Forms.RadioButton RadioButtonEv2;
		private System.Windows.Forms.RadioButton RadioButtonEv3;
		private System.Windows.Forms.RadioButton RadioButtonEv2light;
		private System.Windows.Forms.ComboBox ComboBoxLanguage;
		private System.Windows.Forms.GroupBox GroupBoxMethod;
		private System.Windows.Forms.GroupBox GroupBoxLanguage;
		private System.Windows.Forms.GroupBox GroupBoxFile;
		private System.Windows.Forms.TextBox TextBoxTitle;
		private System.Windows.Forms.Label GroupBoxLabelTitle;
		private System.Windows.Forms.GroupBox GroupBoxDesc;
		private System.Windows.Forms.TextBox TextBoxDesc;
		private System.Windows.Forms.Label GroupBoxLabelDesc;
		private System.Windows.Forms.TextBox TextBoxAuthor;
		private System.Windows.Forms.Label GroupBoxLabelAuthor;
	}
}
