/*
 * Dialog shown after trial authentication. It displays the trial's end date, which the caller
 * writes into lblLicenseTimeLimit before showing it, and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace AmebaBest {
    public class TrialLicenseForm : Form {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public so the caller can write the end date before showing; it auto-sizes from zero
        /// width.
        /// </summary>
        public System.Windows.Forms.Label lblLicenseTimeLimit;
        private System.Windows.Forms.Button btnOk;

        public TrialLicenseForm() {
            InitializeComponent();
        }

        /// <summary>
        /// btnOk also carries DialogResult.OK, which ends a modal showing by itself; Close also
        /// covers a non-modal showing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.lblLicenseTimeLimit = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "試用期限";
            // 
            // lblLicenseTimeLimit
            // 
            this.lblLicenseTimeLimit.AutoSize = true;
            this.lblLicenseTimeLimit.Location = new System.Drawing.Point(97, 22);
            this.lblLicenseTimeLimit.Name = "lblLicenseTimeLimit";
            this.lblLicenseTimeLimit.Size = new System.Drawing.Size(0, 12);
            this.lblLicenseTimeLimit.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(169, 55);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // TrialLicenseForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(264, 92);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLicenseTimeLimit);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialLicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "試用版";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
