using System.ComponentModel;
using System.Windows.Forms;

namespace ZENDANIA
{
    partial class FormEv2C4Threat
    {
        private IContainer components = null;

        #region FormEv2C4Threat.Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
            this.TextBoxVuln = new System.Windows.Forms.TextBox();
            this.LabelThreat = new System.Windows.Forms.Label();
            this.TextBoxId = new System.Windows.Forms.TextBox();
            this.TextBoxCode = new System.Windows.Forms.TextBox();
            this.LabelThreatCode = new System.Windows.Forms.Label();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.TextBoxName = new System.Windows.Forms.TextBox();
            this.LabelThreatDesc = new System.Windows.Forms.Label();
            this.LabelThreatName = new System.Windows.Forms.Label();
            this.ButtonModify = new System.Windows.Forms.Button();
            this.ListBoxThreats = new System.Windows.Forms.ListBox();
            this.GroupBoxVuln = new System.Windows.Forms.GroupBox();
            this.TextBoxOpportunity = new System.Windows.Forms.TextBox();
            this.TextBoxAttackMethod = new System.Windows.Forms.TextBox();
            this.LabelVulnOpp = new System.Windows.Forms.Label();
            this.LabelVulnAM = new System.Windows.Forms.Label();
            this.TextBoxVulnId = new System.Windows.Forms.TextBox();
            this.TextBoxVulnCode = new System.Windows.Forms.TextBox();
            this.LabelVulnCode = new System.Windows.Forms.Label();
            this.TextBoxVulnDesc = new System.Windows.Forms.TextBox();
            this.TextBoxVulnName = new System.Windows.Forms.TextBox();
            this.LabelVulnDesc = new System.Windows.Forms.Label();
            this.LabelVulnName = new System.Windows.Forms.Label();
            this.CheckBoxDisplay = new System.Windows.Forms.CheckBox();
            this.GroupBoxDescription.SuspendLayout();
            this.GroupBoxVuln.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOK.Location = new System.Drawing.Point(12, 500);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(568, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(ButtonOK_Click);
            // 
            // GroupBoxDescription
            // 
            this.GroupBoxDescription.Controls.Add(this.TextBoxVuln);
            this.GroupBoxDescription.Controls.Add(this.LabelThreat);
            this.GroupBoxDescription.Controls.Add(this.TextBoxId);
            this.GroupBoxDescription.Controls.Add(this.TextBoxCode);
            this.GroupBoxDescription.Controls.Add(this.LabelThreatCode);
            this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
            this.GroupBoxDescription.Controls.Add(this.TextBoxName);
            this.GroupBoxDescription.Controls.Add(this.LabelThreatDesc);
            this.GroupBoxDescription.Controls.Add(this.LabelThreatName);
            this.GroupBoxDescription.Location = new System.Drawing.Point(12, 100);
            this.GroupBoxDescription.Name = "GroupBoxDescription";
            this.GroupBoxDescription.Size = new System.Drawing.Size(568, 181);
            this.GroupBoxDescription.TabIndex = 1;
            this.GroupBoxDescription.TabStop = false;
            this.GroupBoxDescription.Text = "Description de la menace";
            // 
            // TextBoxVuln
            // 
            this.TextBoxVuln.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxVuln.Location = new System.Drawing.Point(159, 19);
            this.TextBoxVuln.Name = "TextBoxVuln";
            this.TextBoxVuln.ReadOnly = true;
            this.TextBoxVuln.Size = new System.Drawing.Size(399, 20);
            this.TextBoxVuln.TabIndex = 0;
            // 
            // LabelThreat
            // 
            this.LabelThreat.AutoSize = true;
            this.LabelThreat.Location = new System.Drawing.Point(6, 22);
            this.LabelThreat.Name = "LabelThreat";
            this.LabelThreat.Size = new System.Drawing.Size(147, 13);
            this.LabelThreat.TabIndex = 4;
            this.LabelThreat.Text = "Vulnérabilité correspondante :";
            // 
            // TextBoxId
            // 
            this.TextBoxId.Location = new System.Drawing.Point(9, 115);
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.ReadOnly = true;
            this.TextBoxId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxId.TabIndex = 7;
            this.TextBoxId.Visible = false;
            // 
            // TextBoxCode
            // 
            this.TextBoxCode.Location = new System.Drawing.Point(487, 46);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new System.Drawing.Size(71, 20);
            this.TextBoxCode.TabIndex = 2;
            // 
            // LabelThreatCode
            // 
            this.LabelThreatCode.AutoSize = true;
            this.LabelThreatCode.Location = new System.Drawing.Point(443, 49);
            this.LabelThreatCode.Name = "LabelThreatCode";
            this.LabelThreatCode.Size = new System.Drawing.Size(38, 13);
            this.LabelThreatCode.TabIndex = 8;
            this.LabelThreatCode.Text = "Code :";
            // 
            // TextBoxDescription
            // 
            this.TextBoxDescription.Location = new System.Drawing.Point(78, 72);
            this.TextBoxDescription.Multiline = true;
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxDescription.Size = new System.Drawing.Size(480, 99);
            this.TextBoxDescription.TabIndex = 3;
            // 
            // TextBoxName
            // 
            this.TextBoxName.Location = new System.Drawing.Point(78, 46);
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new System.Drawing.Size(359, 20);
            this.TextBoxName.TabIndex = 1;
            // 
            // LabelThreatDesc
            // 
            this.LabelThreatDesc.AutoSize = true;
            this.LabelThreatDesc.Location = new System.Drawing.Point(6, 75);
            this.LabelThreatDesc.Name = "LabelThreatDesc";
            this.LabelThreatDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelThreatDesc.TabIndex = 6;
            this.LabelThreatDesc.Text = "Description :";
            // 
            // LabelThreatName
            // 
            this.LabelThreatName.AutoSize = true;
            this.LabelThreatName.Location = new System.Drawing.Point(6, 49);
            this.LabelThreatName.Name = "LabelThreatName";
            this.LabelThreatName.Size = new System.Drawing.Size(35, 13);
            this.LabelThreatName.TabIndex = 5;
            this.LabelThreatName.Text = "Nom :";
            // 
            // ButtonModify
            // 
            this.ButtonModify.Location = new System.Drawing.Point(338, 28);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(242, 23);
            this.ButtonModify.TabIndex = 3;
            this.ButtonModify.Text = "Modifier la menace ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new System.EventHandler(ButtonModify_Click);
            // 
            // ListBoxThreats
            // 
            this.ListBoxThreats.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxThreats.FormattingEnabled = true;
            this.ListBoxThreats.Location = new System.Drawing.Point(12, 12);
            this.ListBoxThreats.Name = "ListBoxThreats";
            this.ListBoxThreats.Size = new System.Drawing.Size(320, 82);
            this.ListBoxThreats.TabIndex = 0;
            this.ListBoxThreats.SelectedIndexChanged += new System.EventHandler(ListBoxThreats_SelectedIndexChanged);
            // 
            // GroupBoxVuln
            // 
            this.GroupBoxVuln.Controls.Add(this.TextBoxOpportunity);
            this.GroupBoxVuln.Controls.Add(this.TextBoxAttackMethod);
            this.GroupBoxVuln.Controls.Add(this.LabelVulnOpp);
            this.GroupBoxVuln.Controls.Add(this.LabelVulnAM);
            this.GroupBoxVuln.Controls.Add(this.TextBoxVulnId);
            this.GroupBoxVuln.Controls.Add(this.TextBoxVulnCode);
            this.GroupBoxVuln.Controls.Add(this.LabelVulnCode);
            this.GroupBoxVuln.Controls.Add(this.TextBoxVulnDesc);
            this.GroupBoxVuln.Controls.Add(this.TextBoxVulnName);
            this.GroupBoxVuln.Controls.Add(this.LabelVulnDesc);
            this.GroupBoxVuln.Controls.Add(this.LabelVulnName);
            this.GroupBoxVuln.Location = new System.Drawing.Point(12, 287);
            this.GroupBoxVuln.Name = "GroupBoxVuln";
            this.GroupBoxVuln.Size = new System.Drawing.Size(568, 207);
            this.GroupBoxVuln.TabIndex = 5;
            this.GroupBoxVuln.TabStop = false;
            this.GroupBoxVuln.Text = "Description de la vulnérabilité associée";
            // 
            // TextBoxOpportunity
            // 
            this.TextBoxOpportunity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxOpportunity.Location = new System.Drawing.Point(191, 45);
            this.TextBoxOpportunity.Name = "TextBoxOpportunity";
            this.TextBoxOpportunity.ReadOnly = true;
            this.TextBoxOpportunity.Size = new System.Drawing.Size(367, 20);
            this.TextBoxOpportunity.TabIndex = 1;
            // 
            // TextBoxAttackMethod
            // 
            this.TextBoxAttackMethod.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxAttackMethod.Location = new System.Drawing.Point(191, 19);
            this.TextBoxAttackMethod.Name = "TextBoxAttackMethod";
            this.TextBoxAttackMethod.ReadOnly = true;
            this.TextBoxAttackMethod.Size = new System.Drawing.Size(367, 20);
            this.TextBoxAttackMethod.TabIndex = 0;
            // 
            // LabelVulnOpp
            // 
            this.LabelVulnOpp.AutoSize = true;
            this.LabelVulnOpp.Location = new System.Drawing.Point(6, 48);
            this.LabelVulnOpp.Name = "LabelVulnOpp";
            this.LabelVulnOpp.Size = new System.Drawing.Size(180, 13);
            this.LabelVulnOpp.TabIndex = 10;
            this.LabelVulnOpp.Text = "Opportunité de la menace associée :";
            // 
            // LabelVulnAM
            // 
            this.LabelVulnAM.AutoSize = true;
            this.LabelVulnAM.Location = new System.Drawing.Point(6, 22);
            this.LabelVulnAM.Name = "LabelVulnAM";
            this.LabelVulnAM.Size = new System.Drawing.Size(179, 13);
            this.LabelVulnAM.TabIndex = 8;
            this.LabelVulnAM.Text = "Méthode d\'attaque correspondante :";
            // 
            // TextBoxVulnId
            // 
            this.TextBoxVulnId.Location = new System.Drawing.Point(9, 140);
            this.TextBoxVulnId.Name = "TextBoxVulnId";
            this.TextBoxVulnId.ReadOnly = true;
            this.TextBoxVulnId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxVulnId.TabIndex = 6;
            this.TextBoxVulnId.Visible = false;
            // 
            // TextBoxVulnCode
            // 
            this.TextBoxVulnCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxVulnCode.Location = new System.Drawing.Point(487, 71);
            this.TextBoxVulnCode.Name = "TextBoxVulnCode";
            this.TextBoxVulnCode.ReadOnly = true;
            this.TextBoxVulnCode.Size = new System.Drawing.Size(71, 20);
            this.TextBoxVulnCode.TabIndex = 3;
            // 
            // LabelVulnCode
            // 
            this.LabelVulnCode.AutoSize = true;
            this.LabelVulnCode.Location = new System.Drawing.Point(443, 74);
            this.LabelVulnCode.Name = "LabelVulnCode";
            this.LabelVulnCode.Size = new System.Drawing.Size(38, 13);
            this.LabelVulnCode.TabIndex = 4;
            this.LabelVulnCode.Text = "Code :";
            // 
            // TextBoxVulnDesc
            // 
            this.TextBoxVulnDesc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxVulnDesc.Location = new System.Drawing.Point(78, 97);
            this.TextBoxVulnDesc.Multiline = true;
            this.TextBoxVulnDesc.Name = "TextBoxVulnDesc";
            this.TextBoxVulnDesc.ReadOnly = true;
            this.TextBoxVulnDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxVulnDesc.Size = new System.Drawing.Size(480, 99);
            this.TextBoxVulnDesc.TabIndex = 4;
            // 
            // TextBoxVulnName
            // 
            this.TextBoxVulnName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxVulnName.Location = new System.Drawing.Point(78, 71);
            this.TextBoxVulnName.Name = "TextBoxVulnName";
            this.TextBoxVulnName.ReadOnly = true;
            this.TextBoxVulnName.Size = new System.Drawing.Size(359, 20);
            this.TextBoxVulnName.TabIndex = 2;
            // 
            // LabelVulnDesc
            // 
            this.LabelVulnDesc.AutoSize = true;
            this.LabelVulnDesc.Location = new System.Drawing.Point(6, 100);
            this.LabelVulnDesc.Name = "LabelVulnDesc";
            this.LabelVulnDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelVulnDesc.TabIndex = 1;
            this.LabelVulnDesc.Text = "Description :";
            // 
            // LabelVulnName
            // 
            this.LabelVulnName.AutoSize = true;
            this.LabelVulnName.Location = new System.Drawing.Point(6, 74);
            this.LabelVulnName.Name = "LabelVulnName";
            this.LabelVulnName.Size = new System.Drawing.Size(35, 13);
            this.LabelVulnName.TabIndex = 0;
            this.LabelVulnName.Text = "Nom :";
            // 
            // CheckBoxDisplay
            // 
            this.CheckBoxDisplay.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxDisplay.Location = new System.Drawing.Point(338, 57);
            this.CheckBoxDisplay.Name = "CheckBoxDisplay";
            this.CheckBoxDisplay.Size = new System.Drawing.Size(242, 24);
            this.CheckBoxDisplay.TabIndex = 2;
            this.CheckBoxDisplay.Text = "Afficher la vulnérabilité correspondante";
            this.CheckBoxDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxDisplay.UseVisualStyleBackColor = true;
            this.CheckBoxDisplay.CheckedChanged += new System.EventHandler(CheckBoxDisplay_CheckedChanged);
            // 
            // FormEv2C4Threat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 531);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.GroupBoxVuln);
            this.Controls.Add(this.CheckBoxDisplay);
            this.Controls.Add(this.GroupBoxDescription);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ListBoxThreats);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormEv2C4Threat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EBIOS v2 : gestion des menaces";
            this.TopMost = true;
            this.GroupBoxDescription.ResumeLayout(false);
            this.GroupBoxDescription.PerformLayout();
            this.GroupBoxVuln.ResumeLayout(false);
            this.GroupBoxVuln.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        private Button ButtonOK;
        private GroupBox GroupBoxDescription;
        private Label LabelThreat;
        private TextBox TextBoxId;
        private TextBox TextBoxCode;
        private Label LabelThreatCode;
        private TextBox TextBoxDescription;
        private TextBox TextBoxName;
        private Label LabelThreatDesc;
        private Label LabelThreatName;
        private Button ButtonModify;
        private ListBox ListBoxThreats;
        private GroupBox GroupBoxVuln;
        private Label LabelVulnOpp;
        private Label LabelVulnAM;
        private TextBox TextBoxVulnId;
        private TextBox TextBoxVulnCode;
        private Label LabelVulnCode;
        private TextBox TextBoxVulnDesc;
        private TextBox TextBoxVulnName;
        private Label LabelVulnDesc;
        private Label LabelVulnName;
        private TextBox TextBoxVuln;
        private CheckBox CheckBoxDisplay;
        private TextBox TextBoxOpportunity;
        private TextBox TextBoxAttackMethod;
    }
}
