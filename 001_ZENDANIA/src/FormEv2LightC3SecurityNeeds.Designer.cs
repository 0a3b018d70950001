namespace ZENDANIA {
    partial class FormEv2LightC3SecurityNeeds {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ComboBoxNeedC = new System.Windows.Forms.ComboBox();
            this.TextBoxC = new System.Windows.Forms.TextBox();
            this.ComboBoxNeedI = new System.Windows.Forms.ComboBox();
            this.LabelCDesc = new System.Windows.Forms.Label();
            this.LabelCName = new System.Windows.Forms.Label();
            this.ComboBoxNeedT = new System.Windows.Forms.ComboBox();
            this.GroupBoxT = new System.Windows.Forms.GroupBox();
            this.TextBoxT = new System.Windows.Forms.TextBox();
            this.LabelTDesc = new System.Windows.Forms.Label();
            this.LabelTName = new System.Windows.Forms.Label();
            this.GroupBoxC = new System.Windows.Forms.GroupBox();
            this.TextBoxId = new System.Windows.Forms.TextBox();
            this.LabelIDesc = new System.Windows.Forms.Label();
            this.GroupBoxD = new System.Windows.Forms.GroupBox();
            this.ComboBoxNeedD = new System.Windows.Forms.ComboBox();
            this.TextBoxD = new System.Windows.Forms.TextBox();
            this.LabelDDesc = new System.Windows.Forms.Label();
            this.LabelDName = new System.Windows.Forms.Label();
            this.ListBoxAssets = new System.Windows.Forms.ListBox();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
            this.TextBoxI = new System.Windows.Forms.TextBox();
            this.LabelIName = new System.Windows.Forms.Label();
            this.GroupBoxI = new System.Windows.Forms.GroupBox();
            this.GroupBoxT.SuspendLayout();
            this.GroupBoxC.SuspendLayout();
            this.GroupBoxD.SuspendLayout();
            this.GroupBoxDescription.SuspendLayout();
            this.GroupBoxI.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOK.Location = new System.Drawing.Point(12, 597);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(639, 23);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ComboBoxNeedC
            // 
            this.ComboBoxNeedC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboBoxNeedC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxNeedC.FormattingEnabled = true;
            this.ComboBoxNeedC.Location = new System.Drawing.Point(78, 19);
            this.ComboBoxNeedC.Name = "ComboBoxNeedC";
            this.ComboBoxNeedC.Size = new System.Drawing.Size(555, 21);
            this.ComboBoxNeedC.TabIndex = 0;
            // 
            // TextBoxC
            // 
            this.TextBoxC.Location = new System.Drawing.Point(78, 45);
            this.TextBoxC.Multiline = true;
            this.TextBoxC.Name = "TextBoxC";
            this.TextBoxC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxC.Size = new System.Drawing.Size(555, 56);
            this.TextBoxC.TabIndex = 1;
            // 
            // ComboBoxNeedI
            // 
            this.ComboBoxNeedI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboBoxNeedI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxNeedI.FormattingEnabled = true;
            this.ComboBoxNeedI.Location = new System.Drawing.Point(78, 19);
            this.ComboBoxNeedI.Name = "ComboBoxNeedI";
            this.ComboBoxNeedI.Size = new System.Drawing.Size(555, 21);
            this.ComboBoxNeedI.TabIndex = 0;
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
            // ComboBoxNeedT
            // 
            this.ComboBoxNeedT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboBoxNeedT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxNeedT.FormattingEnabled = true;
            this.ComboBoxNeedT.Location = new System.Drawing.Point(78, 19);
            this.ComboBoxNeedT.Name = "ComboBoxNeedT";
            this.ComboBoxNeedT.Size = new System.Drawing.Size(555, 21);
            this.ComboBoxNeedT.TabIndex = 0;
            // 
            // GroupBoxT
            // 
            this.GroupBoxT.Controls.Add(this.ComboBoxNeedT);
            this.GroupBoxT.Controls.Add(this.TextBoxT);
            this.GroupBoxT.Controls.Add(this.LabelTDesc);
            this.GroupBoxT.Controls.Add(this.LabelTName);
            this.GroupBoxT.Location = new System.Drawing.Point(12, 482);
            this.GroupBoxT.Name = "GroupBoxT";
            this.GroupBoxT.Size = new System.Drawing.Size(639, 109);
            this.GroupBoxT.TabIndex = 4;
            this.GroupBoxT.TabStop = false;
            this.GroupBoxT.Text = "[T] Besoin de sécurité pour la traçabilité";
            // 
            // TextBoxT
            // 
            this.TextBoxT.Location = new System.Drawing.Point(78, 45);
            this.TextBoxT.Multiline = true;
            this.TextBoxT.Name = "TextBoxT";
            this.TextBoxT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxT.Size = new System.Drawing.Size(555, 56);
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
            // GroupBoxC
            // 
            this.GroupBoxC.Controls.Add(this.ComboBoxNeedC);
            this.GroupBoxC.Controls.Add(this.TextBoxC);
            this.GroupBoxC.Controls.Add(this.LabelCDesc);
            this.GroupBoxC.Controls.Add(this.LabelCName);
            this.GroupBoxC.Location = new System.Drawing.Point(12, 367);
            this.GroupBoxC.Name = "GroupBoxC";
            this.GroupBoxC.Size = new System.Drawing.Size(639, 109);
            this.GroupBoxC.TabIndex = 3;
            this.GroupBoxC.TabStop = false;
            this.GroupBoxC.Text = "[C] Besoin de sécurité pour la confidentialité";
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
            // LabelIDesc
            // 
            this.LabelIDesc.AutoSize = true;
            this.LabelIDesc.Location = new System.Drawing.Point(6, 48);
            this.LabelIDesc.Name = "LabelIDesc";
            this.LabelIDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelIDesc.TabIndex = 1;
            this.LabelIDesc.Text = "Description :";
            // 
            // GroupBoxD
            // 
            this.GroupBoxD.Controls.Add(this.ComboBoxNeedD);
            this.GroupBoxD.Controls.Add(this.TextBoxD);
            this.GroupBoxD.Controls.Add(this.LabelDDesc);
            this.GroupBoxD.Controls.Add(this.LabelDName);
            this.GroupBoxD.Location = new System.Drawing.Point(12, 137);
            this.GroupBoxD.Name = "GroupBoxD";
            this.GroupBoxD.Size = new System.Drawing.Size(639, 109);
            this.GroupBoxD.TabIndex = 1;
            this.GroupBoxD.TabStop = false;
            this.GroupBoxD.Text = "[D] Besoin de sécurité pour la disponibilité";
            // 
            // ComboBoxNeedD
            // 
            this.ComboBoxNeedD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboBoxNeedD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxNeedD.FormattingEnabled = true;
            this.ComboBoxNeedD.Location = new System.Drawing.Point(78, 19);
            this.ComboBoxNeedD.Name = "ComboBoxNeedD";
            this.ComboBoxNeedD.Size = new System.Drawing.Size(555, 21);
            this.ComboBoxNeedD.TabIndex = 0;
            // 
            // TextBoxD
            // 
            this.TextBoxD.Location = new System.Drawing.Point(78, 45);
            this.TextBoxD.Multiline = true;
            this.TextBoxD.Name = "TextBoxD";
            this.TextBoxD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxD.Size = new System.Drawing.Size(555, 56);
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
            // ListBoxAssets
            // 
            this.ListBoxAssets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxAssets.FormattingEnabled = true;
            this.ListBoxAssets.Location = new System.Drawing.Point(12, 10);
            this.ListBoxAssets.Name = "ListBoxAssets";
            this.ListBoxAssets.Size = new System.Drawing.Size(320, 121);
            this.ListBoxAssets.Sorted = true;
            this.ListBoxAssets.TabIndex = 0;
            this.ListBoxAssets.SelectedIndexChanged += new System.EventHandler(this.ListBoxAssets_SelectedIndexChanged);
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
            this.TextBoxDescription.TabIndex = 0;
            // 
            // GroupBoxDescription
            // 
            this.GroupBoxDescription.Controls.Add(this.TextBoxId);
            this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
            this.GroupBoxDescription.Location = new System.Drawing.Point(338, 10);
            this.GroupBoxDescription.Name = "GroupBoxDescription";
            this.GroupBoxDescription.Size = new System.Drawing.Size(313, 121);
            this.GroupBoxDescription.TabIndex = 6;
            this.GroupBoxDescription.TabStop = false;
            this.GroupBoxDescription.Text = "Description de l'élément essentiel";
            // 
            // TextBoxI
            // 
            this.TextBoxI.Location = new System.Drawing.Point(78, 45);
            this.TextBoxI.Multiline = true;
            this.TextBoxI.Name = "TextBoxI";
            this.TextBoxI.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxI.Size = new System.Drawing.Size(555, 56);
            this.TextBoxI.TabIndex = 1;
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
            // GroupBoxI
            // 
            this.GroupBoxI.Controls.Add(this.ComboBoxNeedI);
            this.GroupBoxI.Controls.Add(this.TextBoxI);
            this.GroupBoxI.Controls.Add(this.LabelIDesc);
            this.GroupBoxI.Controls.Add(this.LabelIName);
            this.GroupBoxI.Location = new System.Drawing.Point(12, 252);
            this.GroupBoxI.Name = "GroupBoxI";
            this.GroupBoxI.Size = new System.Drawing.Size(639, 109);
            this.GroupBoxI.TabIndex = 2;
            this.GroupBoxI.TabStop = false;
            this.GroupBoxI.Text = "[I] Besoin de sécurité pour l'intégrité";
            // 
            // FormEv2LightC3SecurityNeeds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 631);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.GroupBoxT);
            this.Controls.Add(this.GroupBoxC);
            this.Controls.Add(this.GroupBoxD);
            this.Controls.Add(this.ListBoxAssets);
            this.Controls.Add(this.GroupBoxDescription);
            this.Controls.Add(this.GroupBoxI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2LightC3SecurityNeeds";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEv2LightC3SecurityNeeds";
            this.TopMost = true;
            this.GroupBoxT.ResumeLayout(false);
            this.GroupBoxT.PerformLayout();
            this.GroupBoxC.ResumeLayout(false);
            this.GroupBoxC.PerformLayout();
            this.GroupBoxD.ResumeLayout(false);
            this.GroupBoxD.PerformLayout();
            this.GroupBoxDescription.ResumeLayout(false);
            this.GroupBoxDescription.PerformLayout();
            this.GroupBoxI.ResumeLayout(false);
            this.GroupBoxI.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.ComboBox ComboBoxNeedC;
        private System.Windows.Forms.TextBox TextBoxC;
        private System.Windows.Forms.ComboBox ComboBoxNeedI;
        private System.Windows.Forms.Label LabelCDesc;
        private System.Windows.Forms.Label LabelCName;
        private System.Windows.Forms.ComboBox ComboBoxNeedT;
        private System.Windows.Forms.GroupBox GroupBoxT;
        private System.Windows.Forms.TextBox TextBoxT;
        private System.Windows.Forms.Label LabelTDesc;
        private System.Windows.Forms.Label LabelTName;
        private System.Windows.Forms.GroupBox GroupBoxC;
        private System.Windows.Forms.TextBox TextBoxId;
        private System.Windows.Forms.Label LabelIDesc;
        private System.Windows.Forms.GroupBox GroupBoxD;
        private System.Windows.Forms.ComboBox ComboBoxNeedD;
        private System.Windows.Forms.TextBox TextBoxD;
        private System.Windows.Forms.Label LabelDDesc;
        private System.Windows.Forms.Label LabelDName;
        private System.Windows.Forms.ListBox ListBoxAssets;
        private System.Windows.Forms.TextBox TextBoxDescription;
        private System.Windows.Forms.GroupBox GroupBoxDescription;
        private System.Windows.Forms.TextBox TextBoxI;
        private System.Windows.Forms.Label LabelIName;
        private System.Windows.Forms.GroupBox GroupBoxI;
    }
}
