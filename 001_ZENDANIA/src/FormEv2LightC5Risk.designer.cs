namespace ZENDANIA
{
    partial class FormEv2LightC5Risk
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBoxThreat = new System.Windows.Forms.TextBox();
            this.LabelRiskThreat = new System.Windows.Forms.Label();
            this.TextBoxId = new System.Windows.Forms.TextBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.TextBoxCode = new System.Windows.Forms.TextBox();
            this.LabelCode = new System.Windows.Forms.Label();
            this.TextBoxSevT = new System.Windows.Forms.TextBox();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.GroupBoxLevel = new System.Windows.Forms.GroupBox();
            this.LabelLevelT = new System.Windows.Forms.Label();
            this.TextBoxSevC = new System.Windows.Forms.TextBox();
            this.LabelLevelC = new System.Windows.Forms.Label();
            this.TextBoxSevI = new System.Windows.Forms.TextBox();
            this.LabelLevelI = new System.Windows.Forms.Label();
            this.TextBoxSevD = new System.Windows.Forms.TextBox();
            this.LabelLevelD = new System.Windows.Forms.Label();
            this.TextBoxSevMax = new System.Windows.Forms.TextBox();
            this.LabelLevelLoss = new System.Windows.Forms.Label();
            this.TextBoxOpp = new System.Windows.Forms.TextBox();
            this.LabelLevelOpp = new System.Windows.Forms.Label();
            this.ListBoxRisks = new System.Windows.Forms.ListBox();
            this.TextBoxThreatId = new System.Windows.Forms.TextBox();
            this.TextBoxThreatCode = new System.Windows.Forms.TextBox();
            this.ButtonModify = new System.Windows.Forms.Button();
            this.LabelThreatCode = new System.Windows.Forms.Label();
            this.TextBoxThreatDesc = new System.Windows.Forms.TextBox();
            this.GroupBoxThreat = new System.Windows.Forms.GroupBox();
            this.TextBoxThreatName = new System.Windows.Forms.TextBox();
            this.LabelThreatDesc = new System.Windows.Forms.Label();
            this.LabelThreatName = new System.Windows.Forms.Label();
            this.TextBoxName = new System.Windows.Forms.TextBox();
            this.GroupBoxDescription = new System.Windows.Forms.GroupBox();
            this.LabelDesc = new System.Windows.Forms.Label();
            this.LabelName = new System.Windows.Forms.Label();
            this.CheckBoxDisplay = new System.Windows.Forms.CheckBox();
            this.ButtonSort = new System.Windows.Forms.Button();
            this.GroupBoxLevel.SuspendLayout();
            this.GroupBoxThreat.SuspendLayout();
            this.GroupBoxDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxThreat
            // 
            this.TextBoxThreat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxThreat.Location = new System.Drawing.Point(141, 19);
            this.TextBoxThreat.Name = "TextBoxThreat";
            this.TextBoxThreat.ReadOnly = true;
            this.TextBoxThreat.Size = new System.Drawing.Size(417, 20);
            this.TextBoxThreat.TabIndex = 0;
            // 
            // LabelRiskThreat
            // 
            this.LabelRiskThreat.AutoSize = true;
            this.LabelRiskThreat.Location = new System.Drawing.Point(6, 22);
            this.LabelRiskThreat.Name = "LabelRiskThreat";
            this.LabelRiskThreat.Size = new System.Drawing.Size(129, 13);
            this.LabelRiskThreat.TabIndex = 8;
            this.LabelRiskThreat.Text = "Menace correspondante :";
            // 
            // TextBoxId
            // 
            this.TextBoxId.Location = new System.Drawing.Point(9, 115);
            this.TextBoxId.Name = "TextBoxId";
            this.TextBoxId.ReadOnly = true;
            this.TextBoxId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxId.TabIndex = 6;
            this.TextBoxId.Visible = false;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOK.Location = new System.Drawing.Point(11, 512);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(568, 23);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "Fermer la fenêtre";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // TextBoxCode
            // 
            this.TextBoxCode.Location = new System.Drawing.Point(487, 46);
            this.TextBoxCode.Name = "TextBoxCode";
            this.TextBoxCode.Size = new System.Drawing.Size(71, 20);
            this.TextBoxCode.TabIndex = 2;
            // 
            // LabelCode
            // 
            this.LabelCode.AutoSize = true;
            this.LabelCode.Location = new System.Drawing.Point(443, 49);
            this.LabelCode.Name = "LabelCode";
            this.LabelCode.Size = new System.Drawing.Size(38, 13);
            this.LabelCode.TabIndex = 4;
            this.LabelCode.Text = "Code :";
            // 
            // TextBoxSevT
            // 
            this.TextBoxSevT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxSevT.Location = new System.Drawing.Point(528, 19);
            this.TextBoxSevT.Name = "TextBoxSevT";
            this.TextBoxSevT.ReadOnly = true;
            this.TextBoxSevT.Size = new System.Drawing.Size(30, 20);
            this.TextBoxSevT.TabIndex = 20;
            this.TextBoxSevT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // GroupBoxLevel
            // 
            this.GroupBoxLevel.Controls.Add(this.TextBoxSevT);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelT);
            this.GroupBoxLevel.Controls.Add(this.TextBoxSevC);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelC);
            this.GroupBoxLevel.Controls.Add(this.TextBoxSevI);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelI);
            this.GroupBoxLevel.Controls.Add(this.TextBoxSevD);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelD);
            this.GroupBoxLevel.Controls.Add(this.TextBoxSevMax);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelLoss);
            this.GroupBoxLevel.Controls.Add(this.TextBoxOpp);
            this.GroupBoxLevel.Controls.Add(this.LabelLevelOpp);
            this.GroupBoxLevel.Location = new System.Drawing.Point(11, 287);
            this.GroupBoxLevel.Name = "GroupBoxLevel";
            this.GroupBoxLevel.Size = new System.Drawing.Size(568, 52);
            this.GroupBoxLevel.TabIndex = 6;
            this.GroupBoxLevel.TabStop = false;
            this.GroupBoxLevel.Text = "Niveaux du risque";
            // 
            // LabelLevelT
            // 
            this.LabelLevelT.AutoSize = true;
            this.LabelLevelT.Location = new System.Drawing.Point(502, 22);
            this.LabelLevelT.Name = "LabelLevelT";
            this.LabelLevelT.Size = new System.Drawing.Size(20, 13);
            this.LabelLevelT.TabIndex = 21;
            this.LabelLevelT.Text = "T :";
            // 
            // TextBoxSevC
            // 
            this.TextBoxSevC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxSevC.Location = new System.Drawing.Point(466, 19);
            this.TextBoxSevC.Name = "TextBoxSevC";
            this.TextBoxSevC.ReadOnly = true;
            this.TextBoxSevC.Size = new System.Drawing.Size(30, 20);
            this.TextBoxSevC.TabIndex = 18;
            this.TextBoxSevC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelC
            // 
            this.LabelLevelC.AutoSize = true;
            this.LabelLevelC.Location = new System.Drawing.Point(440, 22);
            this.LabelLevelC.Name = "LabelLevelC";
            this.LabelLevelC.Size = new System.Drawing.Size(20, 13);
            this.LabelLevelC.TabIndex = 19;
            this.LabelLevelC.Text = "C :";
            // 
            // TextBoxSevI
            // 
            this.TextBoxSevI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxSevI.Location = new System.Drawing.Point(404, 19);
            this.TextBoxSevI.Name = "TextBoxSevI";
            this.TextBoxSevI.ReadOnly = true;
            this.TextBoxSevI.Size = new System.Drawing.Size(30, 20);
            this.TextBoxSevI.TabIndex = 16;
            this.TextBoxSevI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelI
            // 
            this.LabelLevelI.AutoSize = true;
            this.LabelLevelI.Location = new System.Drawing.Point(382, 22);
            this.LabelLevelI.Name = "LabelLevelI";
            this.LabelLevelI.Size = new System.Drawing.Size(16, 13);
            this.LabelLevelI.TabIndex = 17;
            this.LabelLevelI.Text = "I :";
            // 
            // TextBoxSevD
            // 
            this.TextBoxSevD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxSevD.Location = new System.Drawing.Point(346, 19);
            this.TextBoxSevD.Name = "TextBoxSevD";
            this.TextBoxSevD.ReadOnly = true;
            this.TextBoxSevD.Size = new System.Drawing.Size(30, 20);
            this.TextBoxSevD.TabIndex = 14;
            this.TextBoxSevD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelD
            // 
            this.LabelLevelD.AutoSize = true;
            this.LabelLevelD.Location = new System.Drawing.Point(319, 22);
            this.LabelLevelD.Name = "LabelLevelD";
            this.LabelLevelD.Size = new System.Drawing.Size(21, 13);
            this.LabelLevelD.TabIndex = 15;
            this.LabelLevelD.Text = "D :";
            // 
            // TextBoxSevMax
            // 
            this.TextBoxSevMax.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxSevMax.Location = new System.Drawing.Point(265, 19);
            this.TextBoxSevMax.Name = "TextBoxSevMax";
            this.TextBoxSevMax.ReadOnly = true;
            this.TextBoxSevMax.Size = new System.Drawing.Size(30, 20);
            this.TextBoxSevMax.TabIndex = 1;
            this.TextBoxSevMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelLoss
            // 
            this.LabelLevelLoss.AutoSize = true;
            this.LabelLevelLoss.Location = new System.Drawing.Point(136, 22);
            this.LabelLevelLoss.Name = "LabelLevelLoss";
            this.LabelLevelLoss.Size = new System.Drawing.Size(123, 13);
            this.LabelLevelLoss.TabIndex = 13;
            this.LabelLevelLoss.Text = "Pertes maximale (DICT) :";
            // 
            // TextBoxOpp
            // 
            this.TextBoxOpp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxOpp.Location = new System.Drawing.Point(78, 19);
            this.TextBoxOpp.Name = "TextBoxOpp";
            this.TextBoxOpp.ReadOnly = true;
            this.TextBoxOpp.Size = new System.Drawing.Size(30, 20);
            this.TextBoxOpp.TabIndex = 0;
            this.TextBoxOpp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelOpp
            // 
            this.LabelLevelOpp.AutoSize = true;
            this.LabelLevelOpp.Location = new System.Drawing.Point(6, 22);
            this.LabelLevelOpp.Name = "LabelLevelOpp";
            this.LabelLevelOpp.Size = new System.Drawing.Size(68, 13);
            this.LabelLevelOpp.TabIndex = 11;
            this.LabelLevelOpp.Text = "Opportunité :";
            // 
            // ListBoxRisks
            // 
            this.ListBoxRisks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListBoxRisks.FormattingEnabled = true;
            this.ListBoxRisks.Location = new System.Drawing.Point(11, 12);
            this.ListBoxRisks.Name = "ListBoxRisks";
            this.ListBoxRisks.Size = new System.Drawing.Size(320, 82);
            this.ListBoxRisks.TabIndex = 0;
            this.ListBoxRisks.SelectedIndexChanged += new System.EventHandler(this.ListBoxRisks_SelectedIndexChanged);
            // 
            // TextBoxThreatId
            // 
            this.TextBoxThreatId.Location = new System.Drawing.Point(9, 88);
            this.TextBoxThreatId.Name = "TextBoxThreatId";
            this.TextBoxThreatId.ReadOnly = true;
            this.TextBoxThreatId.Size = new System.Drawing.Size(59, 20);
            this.TextBoxThreatId.TabIndex = 6;
            this.TextBoxThreatId.Visible = false;
            // 
            // TextBoxThreatCode
            // 
            this.TextBoxThreatCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxThreatCode.Location = new System.Drawing.Point(466, 19);
            this.TextBoxThreatCode.Name = "TextBoxThreatCode";
            this.TextBoxThreatCode.ReadOnly = true;
            this.TextBoxThreatCode.Size = new System.Drawing.Size(92, 20);
            this.TextBoxThreatCode.TabIndex = 3;
            // 
            // ButtonModify
            // 
            this.ButtonModify.Location = new System.Drawing.Point(337, 41);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(242, 23);
            this.ButtonModify.TabIndex = 3;
            this.ButtonModify.Text = "Modifier le risque ci-dessous";
            this.ButtonModify.UseVisualStyleBackColor = true;
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            // 
            // LabelThreatCode
            // 
            this.LabelThreatCode.AutoSize = true;
            this.LabelThreatCode.Location = new System.Drawing.Point(422, 22);
            this.LabelThreatCode.Name = "LabelThreatCode";
            this.LabelThreatCode.Size = new System.Drawing.Size(38, 13);
            this.LabelThreatCode.TabIndex = 4;
            this.LabelThreatCode.Text = "Code :";
            // 
            // TextBoxThreatDesc
            // 
            this.TextBoxThreatDesc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxThreatDesc.Location = new System.Drawing.Point(78, 45);
            this.TextBoxThreatDesc.Multiline = true;
            this.TextBoxThreatDesc.Name = "TextBoxThreatDesc";
            this.TextBoxThreatDesc.ReadOnly = true;
            this.TextBoxThreatDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxThreatDesc.Size = new System.Drawing.Size(480, 99);
            this.TextBoxThreatDesc.TabIndex = 4;
            // 
            // GroupBoxThreat
            // 
            this.GroupBoxThreat.Controls.Add(this.TextBoxThreatId);
            this.GroupBoxThreat.Controls.Add(this.TextBoxThreatCode);
            this.GroupBoxThreat.Controls.Add(this.LabelThreatCode);
            this.GroupBoxThreat.Controls.Add(this.TextBoxThreatDesc);
            this.GroupBoxThreat.Controls.Add(this.TextBoxThreatName);
            this.GroupBoxThreat.Controls.Add(this.LabelThreatDesc);
            this.GroupBoxThreat.Controls.Add(this.LabelThreatName);
            this.GroupBoxThreat.Location = new System.Drawing.Point(11, 345);
            this.GroupBoxThreat.Name = "GroupBoxThreat";
            this.GroupBoxThreat.Size = new System.Drawing.Size(568, 155);
            this.GroupBoxThreat.TabIndex = 7;
            this.GroupBoxThreat.TabStop = false;
            this.GroupBoxThreat.Text = "Description de la menace associée";
            // 
            // TextBoxThreatName
            // 
            this.TextBoxThreatName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TextBoxThreatName.Location = new System.Drawing.Point(78, 19);
            this.TextBoxThreatName.Name = "TextBoxThreatName";
            this.TextBoxThreatName.ReadOnly = true;
            this.TextBoxThreatName.Size = new System.Drawing.Size(338, 20);
            this.TextBoxThreatName.TabIndex = 2;
            // 
            // LabelThreatDesc
            // 
            this.LabelThreatDesc.AutoSize = true;
            this.LabelThreatDesc.Location = new System.Drawing.Point(6, 48);
            this.LabelThreatDesc.Name = "LabelThreatDesc";
            this.LabelThreatDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelThreatDesc.TabIndex = 1;
            this.LabelThreatDesc.Text = "Description :";
            // 
            // LabelThreatName
            // 
            this.LabelThreatName.AutoSize = true;
            this.LabelThreatName.Location = new System.Drawing.Point(6, 22);
            this.LabelThreatName.Name = "LabelThreatName";
            this.LabelThreatName.Size = new System.Drawing.Size(35, 13);
            this.LabelThreatName.TabIndex = 0;
            this.LabelThreatName.Text = "Nom :";
            // 
            // TextBoxName
            // 
            this.TextBoxName.Location = new System.Drawing.Point(78, 46);
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new System.Drawing.Size(359, 20);
            this.TextBoxName.TabIndex = 1;
            // 
            // GroupBoxDescription
            // 
            this.GroupBoxDescription.Controls.Add(this.TextBoxThreat);
            this.GroupBoxDescription.Controls.Add(this.LabelRiskThreat);
            this.GroupBoxDescription.Controls.Add(this.TextBoxId);
            this.GroupBoxDescription.Controls.Add(this.TextBoxCode);
            this.GroupBoxDescription.Controls.Add(this.LabelCode);
            this.GroupBoxDescription.Controls.Add(this.TextBoxDescription);
            this.GroupBoxDescription.Controls.Add(this.TextBoxName);
            this.GroupBoxDescription.Controls.Add(this.LabelDesc);
            this.GroupBoxDescription.Controls.Add(this.LabelName);
            this.GroupBoxDescription.Location = new System.Drawing.Point(11, 100);
            this.GroupBoxDescription.Name = "GroupBoxDescription";
            this.GroupBoxDescription.Size = new System.Drawing.Size(568, 181);
            this.GroupBoxDescription.TabIndex = 1;
            this.GroupBoxDescription.TabStop = false;
            this.GroupBoxDescription.Text = "Description du risque";
            // 
            // LabelDesc
            // 
            this.LabelDesc.AutoSize = true;
            this.LabelDesc.Location = new System.Drawing.Point(6, 75);
            this.LabelDesc.Name = "LabelDesc";
            this.LabelDesc.Size = new System.Drawing.Size(66, 13);
            this.LabelDesc.TabIndex = 1;
            this.LabelDesc.Text = "Description :";
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(6, 49);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(35, 13);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "Nom :";
            // 
            // CheckBoxDisplay
            // 
            this.CheckBoxDisplay.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxDisplay.Location = new System.Drawing.Point(337, 70);
            this.CheckBoxDisplay.Name = "CheckBoxDisplay";
            this.CheckBoxDisplay.Size = new System.Drawing.Size(242, 24);
            this.CheckBoxDisplay.TabIndex = 2;
            this.CheckBoxDisplay.Text = "Afficher la menace correspondante";
            this.CheckBoxDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxDisplay.UseVisualStyleBackColor = true;
            this.CheckBoxDisplay.CheckedChanged += new System.EventHandler(this.CheckBoxDisplay_CheckedChanged);
            // 
            // ButtonSort
            // 
            this.ButtonSort.Location = new System.Drawing.Point(337, 12);
            this.ButtonSort.Name = "ButtonSort";
            this.ButtonSort.Size = new System.Drawing.Size(242, 23);
            this.ButtonSort.TabIndex = 4;
            this.ButtonSort.Text = "Prioriser les risques par niveaux";
            this.ButtonSort.UseVisualStyleBackColor = true;
            this.ButtonSort.Click += new System.EventHandler(this.ButtonSort_Click);
            // 
            // FormEv2LightC5Risk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 547);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.GroupBoxLevel);
            this.Controls.Add(this.ListBoxRisks);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.GroupBoxThreat);
            this.Controls.Add(this.GroupBoxDescription);
            this.Controls.Add(this.CheckBoxDisplay);
            this.Controls.Add(this.ButtonSort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormEv2LightC5Risk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEv2LightC5Risk";
            this.GroupBoxLevel.ResumeLayout(false);
            this.GroupBoxLevel.PerformLayout();
            this.GroupBoxThreat.ResumeLayout(false);
            this.GroupBoxThreat.PerformLayout();
            this.GroupBoxDescription.ResumeLayout(false);
            this.GroupBoxDescription.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TextBoxThreat;
        private System.Windows.Forms.Label LabelRiskThreat;
        private System.Windows.Forms.TextBox TextBoxId;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.TextBox TextBoxCode;
        private System.Windows.Forms.Label LabelCode;
        private System.Windows.Forms.TextBox TextBoxSevT;
        private System.Windows.Forms.TextBox TextBoxDescription;
        private System.Windows.Forms.GroupBox GroupBoxLevel;
        private System.Windows.Forms.Label LabelLevelT;
        private System.Windows.Forms.TextBox TextBoxSevC;
        private System.Windows.Forms.Label LabelLevelC;
        private System.Windows.Forms.TextBox TextBoxSevI;
        private System.Windows.Forms.Label LabelLevelI;
        private System.Windows.Forms.TextBox TextBoxSevD;
        private System.Windows.Forms.Label LabelLevelD;
        private System.Windows.Forms.TextBox TextBoxSevMax;
        private System.Windows.Forms.Label LabelLevelLoss;
        private System.Windows.Forms.TextBox TextBoxOpp;
        private System.Windows.Forms.Label LabelLevelOpp;
        private System.Windows.Forms.ListBox ListBoxRisks;
        private System.Windows.Forms.TextBox TextBoxThreatId;
        private System.Windows.Forms.TextBox TextBoxThreatCode;
        private System.Windows.Forms.Button ButtonModify;
        private System.Windows.Forms.Label LabelThreatCode;
        private System.Windows.Forms.TextBox TextBoxThreatDesc;
        private System.Windows.Forms.GroupBox GroupBoxThreat;
        private System.Windows.Forms.TextBox TextBoxThreatName;
        private System.Windows.Forms.Label LabelThreatDesc;
        private System.Windows.Forms.Label LabelThreatName;
        private System.Windows.Forms.TextBox TextBoxName;
        private System.Windows.Forms.GroupBox GroupBoxDescription;
        private System.Windows.Forms.Label LabelDesc;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.CheckBox CheckBoxDisplay;
        private System.Windows.Forms.Button ButtonSort;
    }
}
