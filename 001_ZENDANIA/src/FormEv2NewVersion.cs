/*
 * Collects a date and a comment for a new version of the study open in the calling SRAEv2Form and
 * hands them to that form's RAEbiosv2 data on OK. Texts come from the shared ZENDANIA.Language
 * resources after the controls are built. Cancel, Escape or the close box leave the study
 * untouched. Enter triggers OK, even inside the multiline comment box, because that box does not
 * accept returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;

using LibE2.DAO;

namespace ZENDANIA
{
    /// <summary>
    /// Ajoute une version à l'analyse de risques
    /// </summary>
    public class FormEv2NewVersion : Form
    {
        private IContainer components;
        private Label LabelDate;
        private DateTimePicker VersionDate;
        private Label LabelComment;
        private TextBox VersionComment;
        private Button ButtonOK;
        private Button ButtonCancel;
        /// <summary>
        /// The caller whose study receives the version; set once by the constructor and read only
        /// on OK.
        /// </summary>
        private SRAEv2Form MyParent;

        private ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Constructeur
        /// </summary>
        public FormEv2NewVersion(SRAEv2Form FormCaller)
        {
            this.InitializeComponent();
            this.MyParent = FormCaller;

            this.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2NewVersion_Title");
            // The labels are those of the version group of the study window.
            this.LabelDate.Text = this.lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelDate");
            this.LabelComment.Text = this.lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C1LabelComment");
            this.ButtonOK.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2NewVersion_ButtonOK");
            this.ButtonCancel.Text = this.lg_ResourceManager.GetString("ZENDANIA_FormEv2NewVersion_ButtonCancel");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // No check is made, so an empty comment or any picked date is accepted as is.
            sVersion version = new sVersion();
            // The date is kept as the picker's text, as Ev2C1UpdateVersion does, so that
            // Ev2C1FillVersions reads it back with Convert.ToDateTime.
            version.Date = this.VersionDate.Text;
            version.Comment = this.VersionComment.Text;
            // AddRaVersion gives the version the next id and writes it to the file.
            this.MyParent.RAEbiosv2.AddRaVersion(version);
            // Neither button sets a DialogResult, so the caller learns of the new version through
            // RAEbiosv2, not through the dialog's result.
            this.Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without building a version, so nothing reaches the parent.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelDate = new Label();
            this.VersionDate = new DateTimePicker();
            this.LabelComment = new Label();
            this.VersionComment = new TextBox();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            // 
            // LabelDate
            // 
            this.LabelDate.AutoSize = true;
            this.LabelDate.Location = new Point(12, 15);
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.TabIndex = 0;
            // 
            // VersionDate
            // 
            this.VersionDate.Location = new Point(100, 12);
            this.VersionDate.Name = "VersionDate";
            this.VersionDate.Size = new Size(260, 20);
            this.VersionDate.TabIndex = 1;
            // 
            // LabelComment
            // 
            this.LabelComment.AutoSize = true;
            this.LabelComment.Location = new Point(12, 41);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.TabIndex = 2;
            // 
            // VersionComment
            // 
            this.VersionComment.Location = new Point(100, 38);
            this.VersionComment.Multiline = true;
            this.VersionComment.Name = "VersionComment";
            this.VersionComment.ScrollBars = ScrollBars.Vertical;
            this.VersionComment.Size = new Size(260, 100);
            this.VersionComment.TabIndex = 3;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new Point(204, 148);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new Point(285, 148);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // FormEv2NewVersion
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(372, 183);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.VersionComment);
            this.Controls.Add(this.LabelComment);
            this.Controls.Add(this.VersionDate);
            this.Controls.Add(this.LabelDate);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEv2NewVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormEv2NewVersion";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
