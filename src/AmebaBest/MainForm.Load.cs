/*
 * Drives the main window: on load it fills the account, auto-mode and block-list views and the
 * category box. It starts a navigation without awaiting it, then awaits it only after the
 * categories load, so the two overlap. The update button logs out, then logs in with the single
 * selected account. Closing the window logs out.
 */
namespace AmebaBest
{
    using AmebaBest.Ameba;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    /// <summary>
    /// The main window.
    /// </summary>
    public partial class MainForm : Form
    {
        public static bool threadEnd = true;

        /// <summary>
        /// 初期化
        /// </summary>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            this.lbLoginId.Items.Clear();
            this.lbLoginId.Items.AddRange(Login.idView());
            this.load_AutoModeId();

            if (this.lbLoginId.Items.Count != 0)
            {
                // Picking the first account only when the list has items avoids an out-of-range
                // index.
                this.lbLoginId.SelectedIndex = 0;
            }

            // Not awaited here, so this navigation runs alongside the category fetch and is
            // awaited at the end of the handler.
            var hcTask = this.hc_ready();

            this.dtpAutoModeWait.Text = DateTime.Now.ToString("yyyy/MM/dd");

            this.lbBlackListId.Items.Clear();
            this.lbBlackListId.Items.AddRange(BlackList.idView());

            AmebaBest.Ameba.AutoModeExtractionSettingForm.lbAutoModeUpdateExtraction();

            this.cbExtractionCategory.Items.Clear();
            var categories = await AmebaCommon.Extraction.getCategory();
            // Element 0 fills the combo box and element 1 goes into the static CategoryID.
            this.cbExtractionCategory.Items.AddRange(categories[0]);
            MainForm.CategoryID = categories[1];

            await hcTask;
        }

        public async Task hc_ready()
        {
            await hc.Navigate(System.Configuration.ConfigurationManager.AppSettings["ReadyUrl"], null);
        }

        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // Logging out first means a missing or multiple selection still leaves no account
            // signed in.
            await Login.logout();

            if (this.lbLoginId.SelectedItems.Count == 1)
            {
                await Login.login(this.lbLoginId.SelectedItem.ToString());
            }
            else
            {
                Common.alert("ログインするIDを選択して下さい。");
            }
        }

        /// <summary>
        /// 閉じようとしている時
        /// </summary>
        private async void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form does not wait for this call, because the async void handler returns to the
            // caller at its first await.
            await Login.logout();
        }
    }
}
