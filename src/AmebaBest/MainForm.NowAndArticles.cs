/*
 * Runs the main form's button handlers for three tasks: posting a short message, re-dating one of
 * the user's articles and sharing it, and saving checked articles to a folder. Each "Get" handler
 * fills a URL array field (articleUrl or saveArticleUrl) in the same order as the summaries it
 * adds to a list box, so a list index picks out its URL directly. The change and save handlers
 * read those arrays, so their Get button must have been clicked first. Handlers that disable their
 * button turn it back on in a finally block, even after an early return.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest.Ameba;
using System.Collections;
using AmebaBest.Social;

namespace AmebaBest
{
    public partial class MainForm : Form
    {

        #region "つぶやき投稿"
        /// <summary>
        /// つぶやきを投稿する
        /// </summary>
        private async void btnNowTweet_Click(object sender, EventArgs e)
        {
            // ログインチェック
            if (Ameba.Login.isLogin() == false)
            {
                Common.alert("先にログインして下さい。");
                return;
            }

            // 入力チェック
            if (rtbNowTweet.Text.Length > 140)
            {
                // A text of exactly 140 characters passes and 141 is rejected; this is the only
                // input check, so nothing is sent when it fails.
                Common.alert("文字数を調整して下さい。");
                return;
            }

            // The tasks stay null for unchecked targets, so the awaits at the end skip them.
            Task nowTask = null;
            Task mixiTask = null;

            // 当ブログで紹介
            if (cbNowNow.Checked)
            {
                // Started without awaiting, so the feed post and the mixi post run at the same
                // time and are only awaited after the box is cleared.
                nowTask = AmebaCommon.Now.Do(rtbNowTweet.Text);
            }
            // mixiボイスに投稿
            if (cbNowMixi.Checked)
            {
                mixiTask = MixiForm.post(rtbNowTweet.Text);
            }
            // Twitterに投稿
            if (cbNowTwitter.Checked)
            {
                // This call's result is not kept, so the awaits below never wait for it.
                TwitterForm.post(rtbNowTweet.Text);
            }

            // 入力テキストボックスを初期化
            rtbNowTweet.Text = "";

            // 終了を待ちます
            if (nowTask != null)
            {
                // The tasks are awaited one after the other; an exception from either is raised
                // inside this async void handler.
                await nowTask;
            }
            if (mixiTask != null)
            {
                await mixiTask;
            }
        }
        #endregion

        #region "記事一括変更"    
        /// <summary>
        /// 記事一覧を取得する
        /// </summary>
        private async void btnEditArticleGet_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the list loads, so a second click cannot start
            // another load on top of it.
            btnEditArticleGet.Enabled = false;
            try
            {
                // ログインチェック
                if (Ameba.Login.isLogin() == false)
                {
                    Common.alert("先にログインして下さい。");
                    return;
                }

                lbEditArticleSummary.Items.Clear();
                Dictionary<string, string> articles;
                // Keys become articleUrl and values become the list items, so keys are used as
                // article URLs and values as display summaries.
                articles = await AmebaCommon.EditArticle.getArticle(AmebaCommon.Login.current_id);
                // Keys and Values of one Dictionary enumerate in matching order, so with three
                // articles, list item 1 and articleUrl[1] both refer to the second article.
                articleUrl = new string[articles.Keys.Count];
                articles.Keys.CopyTo(articleUrl, 0);

                string[] articleSummary = new string[articles.Values.Count];
                articles.Values.CopyTo(articleSummary, 0);

                lbEditArticleSummary.Items.AddRange(articleSummary);
            }
            finally
            {
                btnEditArticleGet.Enabled = true;
            }

        }

        /// <summary>
        /// 記事を一括変更する
        /// </summary>
        private async void btnEditArticleChange_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (lbEditArticleSummary.SelectedItems.Count == 0)
            {
                Common.alert("先に変更する記事を選択して下さい。");
                return;
            }

            DateTime datetime;
            if (rbEditArticleNow.Checked)
            {
                // The current time is used when the "now" option is checked; otherwise the date
                // picker's text is parsed with the current culture.
                datetime = System.DateTime.Now;
            }
            else
            {
                datetime = DateTime.Parse(dtpEditArticle.Text);
            }

            // 記事を一括変更する
            string post_datetime = datetime.ToString("yyyy-MM-dd HH:mm:ss");
            // Only SelectedIndex is used, so the first selected article is the one changed;
            // articleUrl must already be filled by btnEditArticleGet_Click.
            await AmebaCommon.EditArticle.Do(articleUrl[lbEditArticleSummary.SelectedIndex], post_datetime);

            // 当ブログで紹介を行う
            Task nowTask = null;
            Task mixiTask = null;
            // The shared message is the list item's summary, a space, then the article's URL.
            string message = lbEditArticleSummary.SelectedItem.ToString() + " " + articleUrl[lbEditArticleSummary.SelectedIndex];

            // 当ブログで紹介
            if (cbEditArticleNow.Checked)
            {
                nowTask = AmebaCommon.Now.Do(message);
            }
            // mixiボイスに投稿
            if (cbEditArticleMixi.Checked)
            {
                mixiTask = MixiForm.post(message);
            }
            // Twitterに投稿
            if (cbEditArticleTwitter.Checked)
            {
                TwitterForm.post(message);
            }

            // 入力テキストボックスを初期化
            rtbNowTweet.Text = "";

            // 終了を待ちます
            if (nowTask != null)
            {
                await nowTask;
            }
            if (mixiTask != null)
            {
                await mixiTask;
            }

        }
        #endregion

        #region "記事一括保存"
        /// <summary>
        /// 記事一覧を取得する
        /// </summary>
        private async void btnSaveArticleGet_Click(object sender, EventArgs e)
        {
            // The same disable-then-finally pattern as btnEditArticleGet_Click, using the checked
            // list and saveArticleUrl.
            btnSaveArticleGet.Enabled = false;
            try
            {
                // ログインチェック
                if (Ameba.Login.isLogin() == false)
                {
                    Common.alert("先にログインして下さい。");
                    return;
                }

                chklbSaveArticleSummary.Items.Clear();
                Dictionary<string, string> articles;
                articles = await SaveArticle.getArticle(AmebaCommon.Login.current_id);
                // saveArticleUrl[i] matches item i of chklbSaveArticleSummary by the same ordering
                // rule as articleUrl.
                saveArticleUrl = new string[articles.Keys.Count];
                articles.Keys.CopyTo(saveArticleUrl, 0);

                string[] articleSummary = new string[articles.Values.Count];
                articles.Values.CopyTo(articleSummary, 0);

                chklbSaveArticleSummary.Items.AddRange(articleSummary);

            }
            finally
            {
                btnSaveArticleGet.Enabled = true;
            }

        }

        /// <summary>
        /// 記事を一括保存する
        /// </summary>
        private async void btnSaveArticleSave_Click(object sender, EventArgs e)
        {
            btnSaveArticleSave.Enabled = false;
            try
            {
                // ログインチェック
                if (Ameba.Login.isLogin() == false)
                {
                    Common.alert("先にログインして下さい。");
                    return;
                }

                // 入力チェック
                if (chklbSaveArticleSummary.CheckedItems.Count == 0)
                {
                    Common.alert("保存する記事を選択して下さい。");
                    return;
                }
                // Only an empty path is rejected here; whether the folder exists is not checked.
                if (txtSaveArticleDirectory.Text == "")
                {
                    Common.alert("保存先を選択して下さい。");
                    return;
                }

                // チェック
                int[] checkedIndices = ArrayList.Adapter(chklbSaveArticleSummary.CheckedIndices).ToArray(typeof(int)) as int[];
                string[] articleUrls = new string[checkedIndices.Length];

                // Each checked index is mapped to its URL; for example, checked indices {0, 2}
                // give saveArticleUrl[0] and saveArticleUrl[2], in that order.
                for (int i = 0; i < checkedIndices.Length; i++)
                {
                    articleUrls[i] = saveArticleUrl[checkedIndices[i]];
                }


                // 記事を一括保存する
                await SaveArticle.Do(txtSaveArticleDirectory.Text, articleUrls);
            }
            finally
            {
                btnSaveArticleSave.Enabled = true;
            }
        }
        #endregion


    }
}
