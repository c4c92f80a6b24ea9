/*
 * Dialog that adds one extraction setting for auto mode: an extraction method, chosen from the
 * same names as the main form's extraction-method box, and the number of ids to extract. 追加
 * stores the pair in the autoextraction table, refreshes the main form's setting list and closes
 * with DialogResult.OK. lbAutoModeUpdateExtraction refills that list from the table in id order.
 */
using System;
using System.Windows.Forms;

namespace AmebaBest.Ameba
{
    /// <summary>
    /// The dialog's combo box takes its entries from MainForm.mainform in the constructor, so the
    /// main form must already exist and be assigned before this dialog is made.
    /// </summary>
    class AutoModeExtractionSettingForm : Form
    {
        internal System.Windows.Forms.ComboBox cmbMethod;
        internal System.Windows.Forms.NumericUpDown nudNum;
        internal System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public AutoModeExtractionSettingForm()
        {
            // InitializeComponent has to run first because it creates cmbMethod; adding items
            // before it would hit a null field.
            InitializeComponent();
            // 抽出方法はメイン画面のコンボボックスと同じ項目
            foreach (object item in MainForm.mainform.cbExtractionMethod.Items)
            {
                // The main box's item objects are added as they are, so cmbMethod.Text is one of
                // the main form's extraction-method names and that text is what goes into
                // autoextraction.method.
                this.cmbMethod.Items.Add(item);
            }
        }

        /// <summary>
        /// 自動モードの抽出設定一覧を DB から再表示
        /// </summary>
        public static void lbAutoModeUpdateExtraction()
        {
            // Rows come back ordered by id, and each one is shown as "method : num", for example
            // "グルっぽ : 100".
            var rows = SQLite.select("SELECT method, num FROM autoextraction ORDER BY id;");
            ListBox lb = MainForm.mainform.lbAutoModeUpdateExtraction;
            // The list is cleared first so that calling this again after each insert does not show
            // earlier rows twice.
            lb.Items.Clear();
            foreach (var row in rows)
            {
                lb.Items.Add(row[0] + " : " + row[1]);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With a DropDownList style, Text is empty only when nothing is chosen, so both tests
            // reject the same case.
            if (this.cmbMethod.SelectedIndex < 0 || this.cmbMethod.Text == "")
            {
                Common.alert("抽出方法を選択して下さい。");
                return;
            }
            // The values go in as bound parameters; if the insert fails, the dialog stays open and
            // the list is not refreshed.
            if (!SQLite.execute("INSERT INTO autoextraction (method, num) VALUES (@p0, @p1);", this.cmbMethod.Text, (int)this.nudNum.Value))
            {
                return;
            }
            // The main form's list is refilled before closing, so the new row shows as soon as the
            // dialog returns OK.
            lbAutoModeUpdateExtraction();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// nudNum is limited to 1 to 99999 with 100 as the default, so a stored count is never
        /// zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMethod = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "抽出方法";
            // 
            // cmbMethod
            // 
            this.cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod.FormattingEnabled = true;
            this.cmbMethod.Location = new System.Drawing.Point(80, 12);
            this.cmbMethod.Name = "cmbMethod";
            this.cmbMethod.Size = new System.Drawing.Size(200, 20);
            this.cmbMethod.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "抽出数";
            // 
            // nudNum
            // 
            this.nudNum.Location = new System.Drawing.Point(80, 43);
            this.nudNum.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(100, 19);
            this.nudNum.TabIndex = 3;
            this.nudNum.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(205, 75);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // AutoModeExtractionSettingForm
            // 
            this.AcceptButton = this.btnAdd;
            this.ClientSize = new System.Drawing.Size(295, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbMethod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudNum);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoModeExtractionSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "抽出設定の追加";
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
