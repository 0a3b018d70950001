/*
 * Shows the program's name and the executing assembly's version in a fixed dialog, with every
 * visible text taken from the ZENDANIA.Language resources; the OK button, which is also the Enter
 * key target, closes it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace ZENDANIA
{
    /// <summary>
    /// Affiche le nom et la version du logiciel
    /// </summary>
    public class AboutForm : Form
    {
        private IContainer components;
        private Label LabelName;
        private Label LabelVersion;
        private Button ButtonOK;

        private ResourceManager lg_ResourceManager = new System.Resources.ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Constructeur
        /// </summary>
        public AboutForm()
        {
            this.InitializeComponent();

            // Set after InitializeComponent so the localized texts replace the designer's
            // placeholder values.
            this.Text = this.lg_ResourceManager.GetString("ZENDANIA_AboutForm_Title");
            this.LabelName.Text = this.lg_ResourceManager.GetString("ZENDANIA_AboutForm_LabelName");
            this.LabelVersion.Text = string.Format(this.lg_ResourceManager.GetString("ZENDANIA_AboutForm_LabelVersion"), Assembly.GetExecutingAssembly().GetName().Version);
            this.ButtonOK.Text = this.lg_ResourceManager.GetString("ZENDANIA_AboutForm_ButtonOK");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
            this.LabelName = new Label();
            this.LabelVersion = new Label();
            this.ButtonOK = new Button();
            this.SuspendLayout();
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.LabelName.Location = new Point(12, 15);
            this.LabelName.Name = "LabelName";
            this.LabelName.TabIndex = 0;
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new Point(14, 48);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.TabIndex = 1;
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(197, 80);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 115);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.LabelVersion);
            this.Controls.Add(this.LabelName);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AboutForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
