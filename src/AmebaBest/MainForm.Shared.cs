/*
 * Shared state of the main window (the window itself, cookies, categories, article URLs), helpers
 * that read and write controls from other threads, the ID list's count, the account and auto-mode
 * lists, starting an extraction and choosing its method, moving and selecting rows in the reader
 * removal grid, and keeping each min/max pair in order.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        public static MainForm mainform;
        public static CookieContainer cookies;
        public static string[] CategoryID;
        private string[] articleUrl;
        private string[] saveArticleUrl;

        public MainForm()
        {
            MainForm.mainform = this;
            InitializeComponent();
        }

        #region スレッドセーフな部品アクセス
        /// <summary>
        /// When called off the UI thread, the method re-runs itself on the label's UI thread
        /// through Invoke, which blocks until that call finishes; there InvokeRequired is false and
        /// the text is set directly.
        /// </summary>
        public static void dlblSetText(Label lbl, string str)
        {
            if (lbl.InvokeRequired)
            {
                lbl.Invoke(new labelstrDelegate(dlblSetText), lbl, str);
                // Returning here keeps the text from being set a second time from the calling
                // thread.
                return;
            }
            lbl.Text = str;
        }

        /// <summary>
        /// Same marshalling as dlblSetText; Invoke hands back the UI-thread result as an object, so
        /// it is cast back to bool.
        /// </summary>
        public static bool dchkGetCheckBox(CheckBox checkBox)
        {
            if (checkBox.InvokeRequired)
            {
                return (bool)checkBox.Invoke(new checkboxvoidDelegate(dchkGetCheckBox), checkBox);
            }
            return checkBox.Checked;
        }

        /// <summary>
        /// The decimal Value is cast to int, which drops any fraction toward zero (2.7 gives 2,
        /// -2.7 gives -2).
        /// </summary>
        public static int dvalGetNud(NumericUpDown numericUpDown)
        {
            if (numericUpDown.InvokeRequired)
            {
                return (int)numericUpDown.Invoke(new numericupdownvoidDelegate(dvalGetNud), numericUpDown);
            }
            return (int)numericUpDown.Value;
        }
        #endregion

        /// <summary>
        /// ID一覧の件数を表示する
        /// </summary>
        public void lbIdUpdateCount()
        {
            lblIdCount.Text = lbId.Items.Count.ToString();
        }

        /// <summary>
        /// 自動モードのアカウント一覧を読み込む
        /// </summary>
        public void load_AutoModeId()
        {
            // Clearing first keeps repeated loads from duplicating accounts; every item comes back
            // unchecked after a reload.
            chklbAutoModeId.Items.Clear();
            chklbAutoModeId.Items.AddRange(Ameba.Login.idView());
        }

        #region アカウント
        private void btnLoginRegist_Click(object sender, EventArgs e)
        {
            // Only exactly empty boxes are rejected; a value of spaces passes through to regist.
            if (txtLoginId.Text == "" || txtLoginPassword.Text == "")
            {
                Common.alert("IDとパスワードを入力して下さい。");
                return;
            }
            // The boxes are cleared and both account lists reloaded only when regist reports
            // success, so a failed attempt leaves the entered values for correction.
            if (Ameba.Login.regist(txtLoginId.Text, txtLoginPassword.Text))
            {
                txtLoginId.Text = "";
                txtLoginPassword.Text = "";
                lbLoginId.Items.Clear();
                lbLoginId.Items.AddRange(Ameba.Login.idView());
                load_AutoModeId();
            }
        }

        private void btnLoginDelete_Click(object sender, EventArgs e)
        {
            // Exactly one account must be selected; zero or several selections are refused with
            // the same message.
            if (lbLoginId.SelectedItems.Count != 1)
            {
                Common.alert("削除するIDを選択して下さい。");
                return;
            }
            if (Ameba.Login.delete(lbLoginId.SelectedItem.ToString()))
            {
                lbLoginId.Items.Clear();
                lbLoginId.Items.AddRange(Ameba.Login.idView());
                load_AutoModeId();
            }
        }
        #endregion

        private void chkSettingsMyPage_CheckedChanged(object sender, EventArgs e)
        {
            wbMain.Visible = chkSettingsMyPage.Checked;
        }

        private void btnAutoModeExtractionSetting_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // once the modal dialog returns.
            Ameba.AutoModeExtractionSettingForm form = new Ameba.AutoModeExtractionSettingForm();
            form.ShowDialog(this);
            form.Dispose();
        }

        #region ID抽出
        private void btnExtractionStart_Click(object sender, EventArgs e)
        {
            execExtraction();
        }

        /// <summary>
        /// 選んだ抽出方法の入力欄だけを表示し、その名前を表示する
        /// </summary>
        private void cbExtractionMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every method's controls are hidden first, so only the group for the current choice
            // is visible afterwards; an unmatched or empty choice leaves all hidden and the name
            // label blank.
            cbExtractionCategory.Visible = false;
            txtExtractionOtherId.Visible = false;
            gpExtractionPeta.Visible = false;
            txtExtractionGroupId.Visible = false;
            btnExtractionGroupSearch.Visible = false;
            gpExtractionKeyWord.Visible = false;
            gpExtractionSearch.Visible = false;
            lblExtractionName.Text = "";

            // A null selection is mapped to "" so ToString is never called on null and no case
            // matches.
            switch (cbExtractionMethod.SelectedItem == null ? "" : cbExtractionMethod.SelectedItem.ToString())
            {
                case "ランキング":
                    cbExtractionCategory.Visible = true;
                    lblExtractionName.Text = "カテゴリー";
                    break;
                case "他IDの読者":
                    txtExtractionOtherId.Visible = true;
                    lblExtractionName.Text = "ブログID";
                    break;
                case "ついたペタ":
                    gpExtractionPeta.Visible = true;
                    lblExtractionName.Text = "条件";
                    break;
                case "グルっぽ":
                    txtExtractionGroupId.Visible = true;
                    btnExtractionGroupSearch.Visible = true;
                    lblExtractionName.Text = "グルっぽID";
                    break;
                case "キーワード":
                    gpExtractionKeyWord.Visible = true;
                    lblExtractionName.Text = "キーワード";
                    break;
                case "プロフィール検索":
                    gpExtractionSearch.Visible = true;
                    lblExtractionName.Text = "検索条件";
                    break;
            }
        }

        /// <summary>
        /// 入力したグルっぽのメンバーページを開く
        /// </summary>
        private void btnExtractionGroupSearch_Click(object sender, EventArgs e)
        {
            if (txtExtractionGroupId.Text == "")
            {
                Common.alert("グルっぽIDを入力して下さい。");
                return;
            }
            // Opens the members list of the typed group ID starting at page 1.
            System.Diagnostics.Process.Start("http://group.ameba.jp/members/?groupId=" + txtExtractionGroupId.Text + "&page=1");
        }
        #endregion

        #region 読者解除の表
        private void addRemoveReaderRows(string[] ids)
        {
            foreach (string id in ids)
            {
                dgvRemoveReader.Rows.Add(false, id, "", false, false, "", "http://ameblo.jp/" + id + "/");
            }
        }

        private void btnRemoveReaderFavoriteMove_Click(object sender, EventArgs e)
        {
            addRemoveReaderRows(Common.lbParse(lbRemoveReaderFavorite.Items));
        }

        private void btnRemoveReaderDifferenceMove_Click(object sender, EventArgs e)
        {
            addRemoveReaderRows(Common.lbParse(lbRemoveReaderDifference.Items));
        }

        private void btnRemoveReaderSelectAll_Click(object sender, EventArgs e)
        {
            // The release handlers collect the IDs of rows whose column 0 is true, so this ticks
            // every row for release.
            foreach (DataGridViewRow row in dgvRemoveReader.Rows) { row.Cells[0].Value = true; }
        }

        private void btnRemoveReaderReleaseAll_Click(object sender, EventArgs e)
        {
            // Writing false rather than leaving null still reads as not ticked in the release
            // handlers.
            foreach (DataGridViewRow row in dgvRemoveReader.Rows) { row.Cells[0].Value = false; }
        }

        private void btnRemoveReaderClear_Click(object sender, EventArgs e)
        {
            dgvRemoveReader.Rows.Clear();
        }
        #endregion

        #region 最小・最大の調整
        /// <summary>
        /// Raising min above max drags max up to it, e.g. min 5 with max 3 makes max 5; the max
        /// handler then fires but finds the pair in order, so the two handlers do not loop.
        /// </summary>
        private void nudPetaMin_ValueChanged(object sender, EventArgs e)
        {
            if (nudPetaMin.Value > nudPetaMax.Value) { nudPetaMax.Value = nudPetaMin.Value; }
        }

        /// <summary>
        /// Lowering max below min drags min down to match, the mirror of the min handler.
        /// </summary>
        private void nudPetaMax_ValueChanged(object sender, EventArgs e)
        {
            if (nudPetaMin.Value > nudPetaMax.Value) { nudPetaMin.Value = nudPetaMax.Value; }
        }

        /// <summary>
        /// Same rule for the group pair: max is lifted to min whenever min passes it.
        /// </summary>
        private void nudPetaGroupMin_ValueChanged(object sender, EventArgs e)
        {
            if (nudPetaGroupMin.Value > nudPetaGroupMax.Value) { nudPetaGroupMax.Value = nudPetaGroupMin.Value; }
        }

        /// <summary>
        /// Min is lowered to max whenever max falls below it.
        /// </summary>
        private void nudPetaGroupMax_ValueChanged(object sender, EventArgs e)
        {
            if (nudPetaGroupMin.Value > nudPetaGroupMax.Value) { nudPetaGroupMin.Value = nudPetaGroupMax.Value; }
        }
        #endregion
    }
}
