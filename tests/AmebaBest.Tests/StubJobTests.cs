// Jobs that run through the stand-in (stubs/server.py): the main window's load, log-in and log-out,
// a failing request's retries, and the page rank of a blog as the reader grid uses it.
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class StubJobTests
{
    [Fact]
    public void LoadFillsAccountsBlackListAndCategories()
    {
        Stub.Reset();
        Ui.Run(async none =>
        {
            // Registered before the form exists, so its load picks up the account and the
            // blacklisted ID.
            AmebaBest.Ameba.Login.regist("bob", "bob-pass");
            AmebaBest.Ameba.BlackList.regist("spam1");
            var form = new MainForm();
            form.Show();
            // Load is done once CategoryID is set and the three category names are listed.
            await Ui.Until(() => MainForm.CategoryID != null && form.cbExtractionCategory.Items.Count == 3);
            Assert.Equal(new[] { "ペット", "料理", "旅行" }, form.cbExtractionCategory.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            Assert.Equal(new[] { "gr/pet", "gr/cooking", "gr/travel" }, MainForm.CategoryID);
            Assert.Equal("bob", form.lbLoginId.SelectedItem);
            Assert.Equal(new object[] { "spam1" }, form.lbBlackListId.Items.Cast<object>().ToArray());
            form.Dispose();
        }, openForm: false);
    }

    [Fact]
    public void LoginSendsIdAndPasswordAndFillsProfile()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            // With no account selected, the update button only alerts.
            form.lbLoginId.ClearSelected();
            Ui.Click(form, "btnUpdate_Click");
            await Ui.Until(() => Ui.Alerts.Count == 1);
            Assert.Equal("ログインするIDを選択して下さい。", Ui.Alerts[0]);

            // A password the site refuses leaves the account logged out.
            AmebaBest.Ameba.Login.regist("bob", "wrong");
            form.lbLoginId.Items.AddRange(AmebaBest.Ameba.Login.idView());
            form.lbLoginId.SelectedItem = "bob";
            Ui.Click(form, "btnUpdate_Click");
            // The profile URL is filled even though the log-in is refused.
            await Ui.Until(() => form.txtCommentUrl.Text == "http://ameblo.jp/bob");
            Assert.False(AmebaBest.Ameba.Login.isLogin());

            await Ui.Login(form, "alice");
            var login = (System.Collections.Generic.Dictionary<string, object>)((object[])Stub.Json()["logins"]).Last();
            Assert.Equal("alice", login["id"]);
            Assert.Equal("alice-pass", login["password"]);
            Assert.True(AmebaBest.Ameba.Login.isLogin());
            Assert.Equal("アリス", form.txtCommentName.Text);

            form.Close();
            await Ui.Until(() => !AmebaBest.Ameba.Login.isLogin());
            Assert.Equal("alice", Stub.Ids(Stub.Json()["logouts"]).Last());
        });
    }

    [Fact]
    public void FailingRequestKeepsWindowResponsive()
    {
        Ui.Run(async none =>
        {
            // The stand-in has no certificate for this host, so every attempt fails and is retried.
            var pending = hc.Navigate("https://unreachable.example/");
            // For three seconds, 50 ms waits are timed; a gap of a second or more would mean the
            // form's thread was held.
            var clock = Stopwatch.StartNew();
            var longest = TimeSpan.Zero;
            while (clock.Elapsed < TimeSpan.FromSeconds(3))
            {
                var before = clock.Elapsed;
                await Task.Delay(50);
                if (clock.Elapsed - before > longest) longest = clock.Elapsed - before;
            }
            // Three seconds on, the request has still not completed.
            Assert.False(pending.IsCompleted);
            Assert.True(longest < TimeSpan.FromSeconds(1), "the form's thread was blocked for " + longest);
        }, openForm: false);
    }

    [Fact]
    public void PageRankFillsReaderGrid()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            form.lbRemoveReaderFavorite.Items.AddRange(new object[] { "alice", "carol", "nobody" });
            Ui.Click(form, "btnRemoveReaderFavoriteMove_Click");
            Ui.Click(form, "btnRemoveReaderGooglePageRank_Click");
            // Waits until row 2, the last row, has a value in column 5.
            await Ui.Until(() => form.dgvRemoveReader.Rows[2].Cells[5].Value != null && (string)form.dgvRemoveReader.Rows[2].Cells[5].Value != "");
            // The stand-in ranks a blog by its reader count: alice has four readers, carol two.
            Assert.Equal(new object[] { "4", "2", "-" }, form.dgvRemoveReader.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value).ToArray());
        });
    }
}
