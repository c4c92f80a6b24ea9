/*
 * Event handlers for the main window's reader-tidying, follow, blacklist, ID-editing, posting and
 * article-saving tabs. Most handlers work only on on-screen controls: they tick rows in the reader
 * grid, move or filter IDs between list boxes, or keep numeric bounds in order. Blacklist changes
 * go through the BlackList class, and the blacklist box is then refilled from BlackList.idView()
 * so the box shows what that class returns. Handlers that need the site check Login.isLogin()
 * first and stop with an alert when it is false.
 */
using AmebaBest.Ameba;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Ticks every reader whose last update is older than the chosen number of days. The
        /// threshold is now minus that many days: with 30 set, a row updated 31 days ago falls
        /// before the border and is ticked, while one updated 29 days ago is left alone. Rows are
        /// only ever ticked here, never unticked, so selections from the other select buttons add
        /// up.
        /// </summary>
        private void btnRemoveReaderNotUpdateSelect_Click(object sender, EventArgs e)
        {
            // An empty or null update cell triggers the alert and breaks out of the loop, so rows
            // after the first unfetched one are never examined.
            foreach (DataGridViewRow row in dgvRemoveReader.Rows)
            {
                if (row.Cells[2].Value == null)
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else if ((string)row.Cells[2].Value == "")
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else
                {
                    // DateTime.Parse uses the current culture, so the cell text must be in a
                    // format that culture accepts or this throws.
                    DateTime lastUpdate = DateTime.Parse(row.Cells[2].Value.ToString());
                    TimeSpan dayPeriod = new TimeSpan((int)nudRemoveReaderNotUpdate.Value, 0, 0, 0);
                    DateTime border = DateTime.Now - dayPeriod;
                    if (lastUpdate < border)
                    {
                        row.Cells[0].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks rows whose column 3 flag is false. It first requires column 2 to hold the fetched
        /// date, so it uses the same "fetch details first" guard and early break as the update-date
        /// selector.
        /// </summary>
        private void btnRemoveReaderFavoriteHideSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvRemoveReader.Rows)
            {
                if (row.Cells[2].Value == null)
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else if ((string)row.Cells[2].Value == "")
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else
                {
                    if ((bool)row.Cells[3].Value == false)
                    {
                        row.Cells[0].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the previous selector, but it reads the flag in column 4.
        /// </summary>
        private void btnRemoveReaderReaderHideSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvRemoveReader.Rows)
            {
                if (row.Cells[2].Value == null)
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else if ((string)row.Cells[2].Value == "")
                {
                    Common.alert("先に詳細を取得して下さい。");
                    break;
                }
                else
                {
                    if ((bool)row.Cells[4].Value == false)
                    {
                        row.Cells[0].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks rows whose page rank is at or below the threshold, and any row whose rank is not a
        /// whole number. With the threshold at 2, "2" is ticked, "3" is not, and non-numeric text
        /// is ticked.
        /// </summary>
        private void btnRemoveReaderPageRankSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvRemoveReader.Rows)
            {
                if (row.Cells[5].Value == null)
                {
                    Common.alert("先にページランクを取得して下さい。");
                    break;
                }
                else if ((string)row.Cells[5].Value == "")
                {
                    Common.alert("先にページランクを取得して下さい。");
                    break;
                }
                else
                {
                    int rank;
                    if (int.TryParse((string)row.Cells[5].Value, out rank) == false)
                        row.Cells[0].Value = true;
                    else if (rank <= nudRemoveReaderPageRank.Value)
                        row.Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// Opens the clicked link only when the column is named "view". The cell value is handed to
        /// Process.Start, so the shell opens it with the default handler for that address.
        /// </summary>
        private void dgvRemoveReader_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "view")
            {
                DataGridViewLinkCell cell = (DataGridViewLinkCell)dgv[e.ColumnIndex, e.RowIndex];
                System.Diagnostics.Process.Start(cell.Value.ToString());
            }
        }

        /// <summary>
        /// Keeps min no greater than max by raising max. If min goes to 10 while max is 5, max
        /// becomes 10. In the max handler that this change may fire, the condition is false, so the
        /// two handlers do not bounce.
        /// </summary>
        private void nudFollowMin_ValueChanged(object sender, EventArgs e)
        {
            if (nudFollowMin.Value > nudFollowMax.Value)
            {
                nudFollowMax.Value = nudFollowMin.Value;
            }
        }

        /// <summary>
        /// Mirror of the min handler: lowering max below min pulls min down to match.
        /// </summary>
        private void nudFollowMax_ValueChanged(object sender, EventArgs e)
        {
            if (nudFollowMin.Value > nudFollowMax.Value)
            {
                nudFollowMin.Value = nudFollowMax.Value;
            }
        }

        /// <summary>
        /// Copies every difference entry into the release checklist without clearing the source.
        /// Pressing it twice adds the entries twice. ToArray(typeof(string)) throws if any item is
        /// not a string.
        /// </summary>
        private void btnUnfollowDifferenceMove_Click(object sender, EventArgs e)
        {
            chklbUnfollowReleaseList.Items.AddRange((string[])ArrayList.Adapter(lbUnfollowDifference.Items).ToArray(typeof(string)));
        }

        private void btnUnfollowSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbUnfollowReleaseList.Items.Count; i++) { chklbUnfollowReleaseList.SetItemChecked(i, true); }
        }

        private void btnUnfollowReleaseAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbUnfollowReleaseList.Items.Count; i++) { chklbUnfollowReleaseList.SetItemChecked(i, false); }
        }

        /// <summary>
        /// Shows the total item count, not the checked count.
        /// </summary>
        private void chklbUnfollowReleaseList_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblUnfollowDifference.Text = chklbUnfollowReleaseList.Items.Count.ToString();
        }

        /// <summary>
        /// The text box is cleared and the list refreshed only when regist reports success. On
        /// failure the typed ID stays so it can be corrected.
        /// </summary>
        private void btnBlackListRegist_Click(object sender, EventArgs e)
        {
            if (Ameba.BlackList.regist(txtBlackListId.Text)) {
                txtBlackListId.Text = "";
                lbBlackListId.Items.Clear();
                lbBlackListId.Items.AddRange(BlackList.idView());
            }
        }

        /// <summary>
        /// Deletion needs exactly one selected ID and a Yes on the confirmation. The list is
        /// reloaded only when delete returns true.
        /// </summary>
        private void btnBlackListDelete_Click(object sender, EventArgs e)
        {
            if (lbBlackListId.SelectedItems.Count == 1) {
                string id = lbBlackListId.SelectedItem.ToString();
                if (MessageBox.Show(id + "を削除しますか。", "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                    if (BlackList.delete(id)) {
                        lbBlackListId.Items.Clear();
                        lbBlackListId.Items.AddRange(BlackList.idView());
                    }
                }
            } else {
                Common.alert("削除するIDを選択して下さい。");
            }
        }

        private void btnBlackListImport_Click(object sender, EventArgs e)
        {
            // The box is reloaded from idView() after registering, so it shows what the blacklist
            // holds, without duplicates or refused IDs.
            Ameba.BlackList.regist(Common.import());
            lbBlackListId.Items.Clear();
            lbBlackListId.Items.AddRange(BlackList.idView());
        }

        private void btnBlackListExport_Click(object sender, EventArgs e)
        {
            Common.export(lbBlackListId.Items);
        }

        /// <summary>
        /// Moves all main-list IDs into space 1 and empties the main list. Copying to an array
        /// first lets lbId be cleared afterwards. lbIdUpdateCount is called after every such move.
        /// </summary>
        private void btnEditIdRight1_Click(object sender, EventArgs e)
        {
            chklbEditIdSpace1.Items.AddRange((string[])ArrayList.Adapter(lbId.Items).ToArray(typeof(string)));
            lbId.Items.Clear();

            lbIdUpdateCount();
        }

        /// <summary>
        /// Reverse move: space 1 IDs go back to the end of the main list, and their checked state
        /// is lost.
        /// </summary>
        private void btnEditIdLeft1_Click(object sender, EventArgs e)
        {
            lbId.Items.AddRange((string[])ArrayList.Adapter(chklbEditIdSpace1.Items).ToArray(typeof(string)));
            chklbEditIdSpace1.Items.Clear();

            lbIdUpdateCount();
        }

        private void btnEditIdRight2_Click(object sender, EventArgs e)
        {
            chklbEditIdSpace2.Items.AddRange((string[])ArrayList.Adapter(lbId.Items).ToArray(typeof(string)));
            lbId.Items.Clear();

            lbIdUpdateCount();
        }

        private void btnEditIdLeft2_Click(object sender, EventArgs e)
        {
            lbId.Items.AddRange((string[])ArrayList.Adapter(chklbEditIdSpace2.Items).ToArray(typeof(string)));
            chklbEditIdSpace2.Items.Clear();

            lbIdUpdateCount();
        }

        private void btnEditIdDelete1_Click(object sender, EventArgs e)
        {
            // The checked items are snapshotted into an array before any removal, because removing
            // from Items while enumerating CheckedItems would change the collection under the
            // loop.
            string[] items = (string[])ArrayList.Adapter(chklbEditIdSpace1.CheckedItems).ToArray(typeof(string));

            foreach (string item in items)
            {
                chklbEditIdSpace1.Items.Remove(item);
            }
        }

        private void btnEditIdBlackList1_Click(object sender, EventArgs e)
        {
            // Each checked ID in space 1 is registered one at a time, and then the blacklist box
            // is refilled once from idView().
            string[] items = (string[])ArrayList.Adapter(chklbEditIdSpace1.CheckedItems).ToArray(typeof(string));

            foreach (string item in items)
            {
                Ameba.BlackList.regist(item);
            }

            lbBlackListId.Items.Clear();
            lbBlackListId.Items.AddRange(BlackList.idView());
        }

        private void btnEditIdDelete2_Click(object sender, EventArgs e)
        {
            string[] items = (string[])ArrayList.Adapter(chklbEditIdSpace2.CheckedItems).ToArray(typeof(string));

            foreach (string item in items)
            {
                chklbEditIdSpace2.Items.Remove(item);
            }
        }

        /// <summary>
        /// Same as the space 1 blacklist button, but it reads space 2's checked items.
        /// </summary>
        private void btnEditIdBlackList2_Click(object sender, EventArgs e)
        {
            string[] items = (string[])ArrayList.Adapter(chklbEditIdSpace2.CheckedItems).ToArray(typeof(string));

            foreach (string item in items)
            {
                Ameba.BlackList.regist(item);
            }

            lbBlackListId.Items.Clear();
            lbBlackListId.Items.AddRange(BlackList.idView());
        }

        private void btnEditIdSelectAll1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbEditIdSpace1.Items.Count; i++) { chklbEditIdSpace1.SetItemChecked(i, true); }
        }

        private void btnEditIdReleaseAll1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbEditIdSpace1.Items.Count; i++) { chklbEditIdSpace1.SetItemChecked(i, false); }
        }

        private void btnEditIdSelectAll2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbEditIdSpace2.Items.Count; i++) { chklbEditIdSpace2.SetItemChecked(i, true); }
        }

        private void btnEditIdReleaseAll2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbEditIdSpace2.Items.Count; i++) { chklbEditIdSpace2.SetItemChecked(i, false); }
        }

        /// <summary>
        /// Only checked IDs are exported, unlike the blacklist export, which writes every item.
        /// </summary>
        private void btnEditIdExport1_Click(object sender, EventArgs e)
        {
            Common.export(chklbEditIdSpace1.CheckedItems);
        }

        private void btnEditIdExport2_Click(object sender, EventArgs e)
        {
            Common.export(chklbEditIdSpace2.CheckedItems);
        }

        private void btnEditIdImport1_Click(object sender, EventArgs e)
        {
            chklbEditIdSpace1.Items.AddRange(Common.import());
        }

        private void btnEditIdImport2_Click(object sender, EventArgs e)
        {
            chklbEditIdSpace2.Items.AddRange(Common.import());
        }

        /// <summary>
        /// Removes duplicates and keeps the first occurrence in order: a, b, a, c becomes a, b, c.
        /// Rebuilding the list clears all check marks.
        /// </summary>
        private void btnEditIdUnique1_Click(object sender, EventArgs e)
        {
            string[] beforeDelete = Common.chklbParse(chklbEditIdSpace1.Items);
            List<string> afterDelete = new List<string>();

            foreach (string s in beforeDelete)
            {
                if (!afterDelete.Contains(s))
                    afterDelete.Add(s);
            }

            chklbEditIdSpace1.Items.Clear();
            chklbEditIdSpace1.Items.AddRange(afterDelete.ToArray());
        }

        private void btnEditIdUnique2_Click(object sender, EventArgs e)
        {
            string[] beforeDelete = Common.chklbParse(chklbEditIdSpace2.Items);
            List<string> afterDelete = new List<string>();

            foreach (string s in beforeDelete)
            {
                if (!afterDelete.Contains(s))
                    afterDelete.Add(s);
            }

            chklbEditIdSpace2.Items.Clear();
            chklbEditIdSpace2.Items.AddRange(afterDelete.ToArray());
        }

        /// <summary>
        /// Opens the post editor page in the embedded browser, but only after the login check
        /// passes.
        /// </summary>
        private void btnArticleDo_Click(object sender, EventArgs e)
        {
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            wbArticle.Navigate("http://blog.ameba.jp/ucs/entry/srventryinsertinput.do");
        }

        private void btnArticleSocialSetting_Click(object sender, EventArgs e)
        {
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            // ShowDialog forms are not disposed when closed, so Dispose is called explicitly once
            // the modal dialog returns.
            Social.Setting setting = new Social.Setting();
            setting.ShowDialog(this);
            setting.Dispose();
        }

        /// <summary>
        /// Length counts UTF-16 code units. The counter turns red only above 140, so exactly 140
        /// stays black.
        /// </summary>
        private void rtbNowTweet_TextChanged(object sender, EventArgs e)
        {
            lblNowCountLength.Text = rtbNowTweet.Text.Length.ToString();
            if (rtbNowTweet.Text.Length > 140)
                lblNowCountLength.ForeColor = Color.Red;
            else
                lblNowCountLength.ForeColor = Color.Black;
        }

        private void btnNowSocialSetting_Click(object sender, EventArgs e)
        {
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            Social.Setting setting = new Social.Setting();
            setting.ShowDialog(this);
            setting.Dispose();
        }

        private void btnEditArticleSocialSetting_Click(object sender, EventArgs e)
        {
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            Social.Setting setting = new Social.Setting();
            setting.ShowDialog(this);
            setting.Dispose();
        }

        /// <summary>
        /// The chosen path is written to the text box only when the dialog returns OK, so
        /// cancelling keeps the previous folder.
        /// </summary>
        private void btnSaveArticleBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "フォルダを選択して下さい";
            dialog.RootFolder = Environment.SpecialFolder.Desktop;
            dialog.ShowNewFolderButton = true;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                txtSaveArticleDirectory.Text = dialog.SelectedPath;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Checks every summary entry by index. The release button below unchecks them the same
        /// way.
        /// </summary>
        private void btnSaveArticleAllSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbSaveArticleSummary.Items.Count; i++) { chklbSaveArticleSummary.SetItemChecked(i, true); }
        }

        private void btnSaveArticleAllRelease_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklbSaveArticleSummary.Items.Count; i++) { chklbSaveArticleSummary.SetItemChecked(i, false); }
        }
    }
}
