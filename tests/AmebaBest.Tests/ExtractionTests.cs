// ID extraction from every source, started from the extraction tab as a user does, against the
// stand-in's seed (stubs/seed.json).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AmebaBest;
using Xunit;

public class ExtractionTests
{
    static async Task<string[]> extract(MainForm form, string method, int num = 100)
    {
        // With reset checked each extraction replaces the list, so every assertion sees one
        // method's result alone.
        form.cbSettingslbIdReset.Checked = true;
        form.cbExtractionMethod.SelectedItem = method;
        form.nudExtractId.Value = num;
        Ui.Click(form, "btnExtractionStart_Click");
        // As in the other tabs, this only waits if the handler has disabled the button by the time
        // Ui.Click returns.
        await Ui.Until(() => form.btnExtractionStart.Enabled, 60);
        return form.lbId.Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    static void run(Func<MainForm, Task> body, Action<Dictionary<string, object>> seed = null)
    {
        if (seed == null) Stub.Reset(); else Stub.Change(seed);
        Ui.Run(body);
    }

    [Fact]
    public void Rankings()
    {
        run(async form =>
        {
            // The daily ranking yields all eight seed members in rank order, and lblIdCount
            // follows the list.
            Assert.Equal(new[] { "bob", "alice", "carol", "dave", "erin", "frank", "grace", "henry" }, await extract(form, "ランキング(デイリー総合)"));
            Assert.Equal("8", form.lblIdCount.Text);
            Assert.Equal(new[] { "alice", "carol", "bob" }, await extract(form, "ランキング(月間総合)"));
            // Category index 2 sets the category that the plain ランキング method reads.
            form.cbExtractionCategory.SelectedIndex = 2;
            Assert.Equal(new[] { "carol", "frank", "grace" }, await extract(form, "ランキング"));
        });
    }

    [Fact]
    public void CountLimitCutsSecondPage()
    {
        // For example, i = 1 gives m01 and i = 15 gives m15, so the ids sort the same as their
        // numbers.
        var ids = Enumerable.Range(1, 15).Select(i => "m" + i.ToString("00")).ToArray();
        run(async form =>
        {
            // Of the fifteen ranked ids, only the first 12 in rank order come back when the count
            // is 12.
            Assert.Equal(ids.Take(12).ToArray(), await extract(form, "ランキング(デイリー総合)", 12));
            Assert.Equal("12", form.lblIdCount.Text);
        }, state =>
        {
            var members = (Dictionary<string, object>)state["members"];
            foreach (var id in ids) members[id] = new Dictionary<string, object>();
            ((Dictionary<string, object>)state["ranking"])["daily"] = ids;
        });
    }

    [Fact]
    public void ReadersOfAnotherId()
    {
        run(async form =>
        {
            // dave reads alice's blog as a secret reader, so her public reader list leaves him out.
            form.txtExtractionOtherId.Text = "alice";
            Assert.Equal(new[] { "bob", "carol", "erin" }, await extract(form, "他IDの読者"));
        });
    }

    [Fact]
    public void OwnListsNeedLogin()
    {
        run(async form =>
        {
            // old is placed in the list first; the empty result shows the reset clears it even
            // when the extraction stops at the login alert.
            form.lbId.Items.Add("old");
            Assert.Empty(await extract(form, "読者になったブログ"));
            Assert.Equal(new[] { "先にログインして下さい。" }, Ui.Alerts.ToArray());
        });
    }

    [Fact]
    public void FavoritesAndReaders()
    {
        run(async form =>
        {
            await Ui.Login(form, "alice");
            Assert.Equal(new[] { "bob", "carol" }, await extract(form, "読者になったブログ"));
            Assert.Equal(new[] { "bob", "carol", "dave", "erin" }, await extract(form, "あなたのブログの読者"));
        });
    }

    [Fact]
    public void FootprintsByOriginAndToday()
    {
        // Both dates are written in yyyy-MM-dd form and joined with a time in the seed below.
        var today = DateTime.Now.ToString("yyyy-MM-dd");
        var yesterday = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        run(async form =>
        {
            await Ui.Login(form, "alice");
            form.cbExtractionPetaNow.Checked = false;
            // With the now-origin box unchecked, carol (from なうから) is left out; frank, whose
            // origin is empty, is not in the result either.
            Assert.Equal(new[] { "bob", "dave", "erin" }, await extract(form, "ついたペタ"));
            form.cbExtractionPetaToday.Checked = true;
            // Limiting to today leaves bob, since carol, the other footprint of today, is still
            // excluded by the now-origin box.
            Assert.Equal(new[] { "bob" }, await extract(form, "ついたペタ"));
            Assert.Equal(new[] { "bob" }, await extract(form, "つけたペタ"));
        }, state =>
        {
            Stub.Member(state, "alice")["footprints"] = new object[] {
                new Dictionary<string, object> { { "id", "bob" }, { "origin", "ブログから" }, { "date", today + " 10:00:00" } },
                new Dictionary<string, object> { { "id", "carol" }, { "origin", "なうから" }, { "date", today + " 09:00:00" } },
                new Dictionary<string, object> { { "id", "dave" }, { "origin", "ブログから" }, { "date", yesterday + " 09:00:00" } },
                new Dictionary<string, object> { { "id", "erin" }, { "origin", "プロフィールから" }, { "date", yesterday + " 08:00:00" } },
                new Dictionary<string, object> { { "id", "frank" }, { "origin", "" }, { "date", yesterday + " 07:00:00" } } };
        });
    }

    [Fact]
    public void AmembersAndNowFollows()
    {
        run(async form =>
        {
            await Ui.Login(form, "bob");
            Assert.Equal(new[] { "alice" }, await extract(form, "アメンバー(申請した人)"));
            Assert.Empty(await extract(form, "アメンバー(承認した人)"));
            Assert.Equal(new[] { "alice" }, await extract(form, "アメーバなう(フォローしている人)"));
            Assert.Equal(new[] { "alice", "erin" }, await extract(form, "アメーバなう(フォローされている人)"));
        });
    }

    [Fact]
    public void GroupMembers()
    {
        run(async form =>
        {
            // With no group ID the extraction returns nothing and raises one alert.
            Assert.Empty(await extract(form, "グルっぽ"));
            Assert.Equal(new[] { "グルっぽIDを入力して下さい。" }, Ui.Alerts.ToArray());
            form.txtExtractionGroupId.Text = "200";
            Assert.Equal(new[] { "carol", "frank", "grace" }, await extract(form, "グルっぽ"));
        });
    }

    [Fact]
    public void KeywordAndProfileSearch()
    {
        run(async form =>
        {
            form.txtExtractionKeyWord.Text = "旅";
            form.rbExtractionTitle.Checked = true;
            // The keyword 旅 is searched in titles only because the title option is checked.
            Assert.Equal(new[] { "carol", "grace" }, await extract(form, "キーワード"));
            form.txtExtractionSearchKeyword.Text = "写真";
            form.rbExtractionSearchWoman.Checked = true;
            // The profile search for 写真 is limited to women by the radio button.
            Assert.Equal(new[] { "alice", "carol" }, await extract(form, "プロフィール検索"));
        });
    }

    [Fact]
    public void MethodChoiceShowsItsOptions()
    {
        run(async form =>
        {
            // Choosing a method changes at once which inputs are shown and what lblExtractionName
            // says.
            form.cbExtractionMethod.SelectedItem = "グルっぽ";
            Assert.True(form.txtExtractionGroupId.Visible && form.btnExtractionGroupSearch.Visible);
            Assert.Equal("グルっぽID", form.lblExtractionName.Text);
            form.cbExtractionMethod.SelectedItem = "ついたペタ";
            Assert.False(form.txtExtractionGroupId.Visible);
            Assert.True(form.gpExtractionPeta.Visible);
            form.cbExtractionMethod.SelectedItem = "ランキング(デイリー総合)";
            // The daily ranking shows neither the footprint options nor the category, and the name
            // label is emptied.
            Assert.False(form.gpExtractionPeta.Visible || form.cbExtractionCategory.Visible);
            Assert.Equal("", form.lblExtractionName.Text);
        });
    }
}
