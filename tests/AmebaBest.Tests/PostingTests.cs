// Posting through the stand-in: the Now tab to now, mixi and Twitter, the social settings dialog,
// the edit-article tab (list and date change) and the save-article tab.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class PostingTests
{
    /// <summary>
    /// The JSON is read again on each call, so waits see new posts as they arrive.
    /// </summary>
    static string[] posts(string service)
    {
        return ((object[])((Dictionary<string, object>)Stub.Json()["posts"])[service]).Cast<Dictionary<string, object>>().Select(p => (string)p["text"]).ToArray();
    }

    // Opens the settings dialog from the Now tab's button and saves the tokens in it.
    static void saveTokens(MainForm form, string twitter, string mixi, List<string> shown)
    {
        // For the Setting dialog, the handler removes itself, so only that one dialog is filled
        // in; for any other form it returns false.
        Ui.OnDialog = f =>
        {
            var setting = f as AmebaBest.Social.Setting;
            if (setting == null) return false;
            Ui.OnDialog = null;
            // The tokens shown on opening are recorded before being replaced, which tells whether
            // an earlier save was kept.
            shown.Add(setting.txtTwitterToken.Text + "|" + setting.txtMixiToken.Text);
            setting.txtTwitterToken.Text = twitter;
            setting.txtMixiToken.Text = mixi;
            setting.btnSave.PerformClick();
            return true;
        };
        Ui.Click(form, "btnNowSocialSetting_Click");
    }

    [Fact]
    public void NowPostGoesToAllThreeServices()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            // Before login the settings button only alerts.
            Ui.Click(form, "btnNowSocialSetting_Click");
            Assert.Equal(new[] { "先にログインして下さい。" }, Ui.Alerts.ToArray());
            await Ui.Login(form, "alice");
            form.cbNowNow.Checked = form.cbNowMixi.Checked = form.cbNowTwitter.Checked = true;
            // No token saved yet: only now gets the post.
            form.rtbNowTweet.Text = "first";
            Ui.Click(form, "btnNowTweet_Click");
            await Ui.Until(() => posts("now").Length == 1);
            // Waiting on now alone says nothing about the other two services, so the short delay
            // gives a Twitter or mixi post time to appear before asserting none did.
            await Task.Delay(500);
            Assert.Empty(posts("twitter").Concat(posts("mixi")));

            var shown = new List<string>();
            saveTokens(form, "tw-token-1", "mx-token-1", shown);
            saveTokens(form, "tw-token-1", "mx-token-1", shown);
            // The first opening shows empty tokens (|) and the second shows the saved ones, so the
            // save persisted.
            Assert.Equal(new[] { "|", "tw-token-1|mx-token-1" }, shown.ToArray());
            form.rtbNowTweet.Text = "second";
            Ui.Click(form, "btnNowTweet_Click");
            await Ui.Until(() => posts("twitter").Length == 1 && posts("mixi").Length == 1 && posts("now").Length == 2);
            Assert.Equal(new[] { "second" }, posts("twitter"));
            Assert.Equal(new[] { "second" }, posts("mixi"));
            // After posting, the text box is emptied.
            Assert.Equal("", form.rtbNowTweet.Text);
        });
    }

    [Fact]
    public void NowPostOver140IsRefused()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await Ui.Login(form, "alice");
            form.rtbNowTweet.Text = new string('a', 141);
            // 141 characters are refused with an alert, and nothing reaches now.
            Ui.Click(form, "btnNowTweet_Click");
            Assert.Equal(new[] { "文字数を調整して下さい。" }, Ui.Alerts.ToArray());
            Assert.Empty(posts("now"));
        });
    }

    [Fact]
    public void EditArticleListsAndChangesDate()
    {
        // A title with characters the page escapes; the form has an hour select before the theme.
        Stub.Change(s => ((Dictionary<string, object>)((object[])Stub.Member(s, "alice")["articles"])[1])["title"] = "お散歩 & \"犬\"");
        Ui.Run(async form =>
        {
            // The date picker gives its text once its tab has been shown.
            form.tabControl1.SelectedTab = form.tabEditArticle;
            // Changing with no article selected only alerts.
            Ui.Click(form, "btnEditArticleChange_Click");
            Assert.Equal(new[] { "先に変更する記事を選択して下さい。" }, Ui.Alerts.ToArray());
            await Ui.Login(form, "alice");
            Ui.Click(form, "btnEditArticleGet_Click");
            // Both the three items and the re-enabled button are awaited, so the whole fetch has
            // finished.
            await Ui.Until(() => form.lbEditArticleSummary.Items.Count == 3 && form.btnEditArticleGet.Enabled);
            Assert.Equal(new object[] { "猫の写真", "お散歩 & \"犬\"", "はじめまして" }, form.lbEditArticleSummary.Items.Cast<object>().ToArray());
            form.lbEditArticleSummary.SelectedIndex = 1;
            form.rbEditArticleDate.Checked = true;
            form.dtpEditArticle.Value = new DateTime(2026, 3, 4, 5, 6, 7);
            form.cbEditArticleNow.Checked = true;
            Ui.Click(form, "btnEditArticleChange_Click");
            await Ui.Until(() => posts("now").Length == 1);
            var article = ((object[])Stub.Member(Stub.Json(), "alice")["articles"]).Cast<Dictionary<string, object>>().Single(a => (string)a["id"] == "10000000102");
            Assert.Equal("2026-03-04 05:06:07", article["date"]);
            // Title and theme keep their values after the date change, and the & and quotes
            // survive the form round trip.
            Assert.Equal("お散歩 & \"犬\"", article["title"]);
            Assert.Equal("日常", article["theme"]);
            // The now post is the title, a space and the article's entry URL.
            Assert.Equal("お散歩 & \"犬\" http://ameblo.jp/alice/entry-10000000102.html", posts("now")[0]);
        });
    }

    [Fact]
    public void SaveArticlesToFolder()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            Ui.Click(form, "btnSaveArticleSave_Click");
            await Ui.Login(form, "alice");
            Ui.Click(form, "btnSaveArticleSave_Click");
            Ui.Click(form, "btnSaveArticleGet_Click");
            await Ui.Until(() => form.chklbSaveArticleSummary.Items.Count == 3 && form.btnSaveArticleGet.Enabled);
            form.chklbSaveArticleSummary.SetItemChecked(0, true);
            Ui.Click(form, "btnSaveArticleSave_Click");
            // The three presses stop in turn at login, at the empty selection and at the missing
            // folder.
            Assert.Equal(new[] { "先にログインして下さい。", "保存する記事を選択して下さい。", "保存先を選択して下さい。" }, Ui.Alerts.ToArray());
            var dir = Path.GetFullPath("saved");
            Directory.CreateDirectory(dir);
            form.txtSaveArticleDirectory.Text = dir;
            // Select all and then release all leave nothing checked before items 0 and 2 are
            // checked.
            Ui.Click(form, "btnSaveArticleAllSelect_Click");
            Ui.Click(form, "btnSaveArticleAllRelease_Click");
            form.chklbSaveArticleSummary.SetItemChecked(0, true);
            form.chklbSaveArticleSummary.SetItemChecked(2, true);
            Ui.Click(form, "btnSaveArticleSave_Click");
            // The wait ends once index.html exists.
            await Ui.Until(() => File.Exists(Path.Combine(dir, "index.html")));
            var articles = ((object[])Stub.Member(Stub.Json(), "alice")["articles"]).Cast<Dictionary<string, object>>().ToArray();
            Assert.True(File.Exists(Path.Combine(dir, "css/style.css")));
            // Each saved article is written to article/<id>.html with its title, date, theme and
            // body, the body's newlines removed.
            var page = File.ReadAllText(Path.Combine(dir, "article/" + articles[0]["id"] + ".html"));
            Assert.Contains("<h1>猫の写真</h1>", page);
            Assert.Contains("<p class=\"updatetime\">" + articles[0]["date"] + "</p>", page);
            Assert.Contains("<p class=\"category\">" + articles[0]["theme"] + "</p>", page);
            Assert.Contains(((string)articles[0]["body"]).Replace("\n", ""), page);
            // Only the two checked articles produce files.
            Assert.Equal(new[] { articles[0]["id"] + ".html", articles[2]["id"] + ".html" }, Directory.GetFiles(Path.Combine(dir, "article")).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            var index = File.ReadAllText(Path.Combine(dir, "index.html"));
            // The index links each article by its relative path, with the title as the link text.
            Assert.Contains("<li><a href=\"article/" + articles[2]["id"] + ".html\">はじめまして</a></li>", index);
        });
    }
}
