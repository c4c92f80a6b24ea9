// The ペタ, グルっぽペタ, いいね and フォロー tabs acting on the IDs in the list through the stand-in:
// blacklisted IDs counted and passed over, results counted by Status, skip settings, the daily limit
// and the rest after N members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class ActionTabTests
{
    /// <summary>
    /// The list is cleared before the IDs are added, so a second press in the same test runs only
    /// its own IDs. The first entry of Ui.Errors is thrown to make an error collected during the
    /// run fail the test.
    /// </summary>
    static async Task press(MainForm form, Button button, string handler, params string[] ids)
    {
        form.lbId.Items.Clear();
        form.lbId.Items.AddRange(ids);
        Ui.Click(form, handler);
        // This only waits for the run if the button is already disabled when Ui.Click returns;
        // otherwise the wait ends at once.
        await Ui.Until(() => button.Enabled, 90);
        if (Ui.Errors.Count > 0) throw Ui.Errors[0];
    }

    static void run(string user, Func<MainForm, Task> body, Action<Dictionary<string, object>> seed = null)
    {
        if (seed == null) Stub.Reset(); else Stub.Change(seed);
        Ui.Run(async form =>
        {
            // With every min and max at 1, each wait between members is exactly one second, and
            // RestsAfterNMembers adds up its time from that.
            foreach (var nud in new[] { form.nudPetaMax, form.nudPetaMin, form.nudPetaGroupMax, form.nudPetaGroupMin, form.nudLikeMax, form.nudLikeMin, form.nudFollowMax, form.nudFollowMin })
                nud.Value = 1;
            await Ui.Login(form, user);
            await body(form);
        });
    }

    /// <summary>
    /// Stub.Json() is read on every call, so the result shows footprints the run has just left.
    /// </summary>
    static string[] footprintsOf(string id) { return Stub.Ids(Stub.Member(Stub.Json(), id)["footprints"]); }

    [Fact]
    public void PetaOnListSkipsBlackListAndCounts()
    {
        run("carol", async form =>
        {
            // dave is blacklisted before the press, so he is counted under BlackList and receives
            // no footprint.
            AmebaBest.Ameba.BlackList.regist("dave");
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "bob", "dave", "henry");
            Assert.Contains("carol", footprintsOf("bob"));
            Assert.DoesNotContain("carol", footprintsOf("dave"));
            Assert.DoesNotContain("carol", footprintsOf("henry"));
            // Traced: bob succeeds, henry is denied, dave is blacklisted and Already is 0. Now and
            // Entire are both 3, so the blacklisted ID still counts as processed.
            Assert.Equal(new[] { "1", "1", "1", "0", "3", "3" }, new[] { form.lblPetaCountSuccess, form.lblPetaCountDenied, form.lblPetaCountBlackList, form.lblPetaCountAlready, form.lblPetaCountNow, form.lblPetaCountEntire }.Select(l => l.Text).ToArray());
            // bob already carries carol's footprint, so this press is counted as Already.
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "bob");
            Assert.Equal("1", form.lblPetaCountAlready.Text);
        });
    }

    [Fact]
    public void PetaGroupTakesMembersFromGroup()
    {
        // alice is herself the group's first member: her own footprint fails and the run goes on.
        run("alice", async form =>
        {
            // With an empty group ID the handler only alerts and no run starts.
            form.txtPetaGroupId.Text = "";
            Ui.Click(form, "btnPetaGroupDo_Click");
            Assert.Equal(new[] { "グルっぽIDを入力して下さい。" }, Ui.Alerts.ToArray());
            AmebaBest.Ameba.BlackList.regist("dave");
            form.txtPetaGroupId.Text = "http://group.ameba.jp/members/?groupId=100";
            Ui.Click(form, "btnPetaGroupDo_Click");
            // Waiting for the button to go disabled first keeps the next wait from ending before
            // the run has begun.
            await Ui.Until(() => !form.btnPetaGroupDo.Enabled);
            await Ui.Until(() => form.btnPetaGroupDo.Enabled, 90);
            foreach (var id in new[] { "bob", "erin" }) Assert.Contains("alice", footprintsOf(id));
            // Traced: bob and erin succeed (2), dave is blacklisted (1) and alice's footprint on
            // herself is the one error.
            Assert.Equal(new[] { "2", "1", "1" }, new[] { form.lblPetaGroupCountSuccess.Text, form.lblPetaGroupCountBlackList.Text, form.lblPetaGroupCountError.Text });
        });
    }

    [Fact]
    public void LikeNewestArticle()
    {
        run("erin", async form =>
        {
            AmebaBest.Ameba.BlackList.regist("carol");
            await press(form, form.btnLikeDo, "btnLikeDo_Click", "alice", "carol", "henry");
            var articles = (object[])Stub.Member(Stub.Json(), "alice")["articles"];
            // The date strings are in yyyy-MM-dd HH:mm:ss form, so sorting them as text orders the
            // articles by time, and First gives the newest.
            var newest = (Dictionary<string, object>)articles.OrderByDescending(a => (string)((Dictionary<string, object>)a)["date"]).First();
            Assert.Contains("erin", Stub.Ids(newest["likes"]));
            // alice is liked, henry is denied and carol is blacklisted, one each.
            Assert.Equal(new[] { "1", "1", "1" }, new[] { form.lblLikeCountSuccess.Text, form.lblLikeCountDenied.Text, form.lblLikeCountBlackList.Text });
            // A second like of alice's newest article counts as Already.
            await press(form, form.btnLikeDo, "btnLikeDo_Click", "alice");
            Assert.Equal("1", form.lblLikeCountAlready.Text);
        });
    }

    [Fact]
    public void FollowOnNow()
    {
        run("carol", async form =>
        {
            AmebaBest.Ameba.BlackList.regist("bob");
            form.nudFollowMaxNum.Value = 10;
            await press(form, form.btnFollowDo, "btnFollowDo_Click", "alice", "bob", "dave");
            // The follows list holds alice and dave in the order pressed; bob, who is blacklisted,
            // is absent.
            Assert.Equal(new[] { "alice", "dave" }, Stub.Ids(Stub.Member(Stub.Json(), "carol")["follows"]));
            Assert.Equal(new[] { "2", "1" }, new[] { form.lblFollowCountSuccess.Text, form.lblFollowCountBlackList.Text });
        });
    }

    [Fact]
    public void SkipSettingsPassOverMembers()
    {
        run("carol", async form =>
        {
            // The seed dates every article of bob to now and every article of dave to 60 days ago,
            // so a 30-day limit passes over dave only.
            form.chkSettingsSkipNotUpdate.Checked = true;
            form.nudSettingsSkipNotUpdate.Value = 30;
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "bob", "dave");
            Assert.Contains("carol", footprintsOf("bob"));
            Assert.DoesNotContain("carol", footprintsOf("dave"));
            form.chkSettingsSkipNotUpdate.Checked = false;
            // The stand-in ranks a blog by its readers: alice 4, grace 1.
            form.chkSettingsSkipLowPagerank.Checked = true;
            // grace, whose rank equals the value 1, is passed over while alice is not, so a rank
            // equal to the value counts as low.
            form.nudSettingsSkipLowPagerank.Value = 1;
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "alice", "grace");
            Assert.Contains("carol", footprintsOf("alice"));
            Assert.DoesNotContain("carol", footprintsOf("grace"));
        }, state =>
        {
            // Every article date of both members is rewritten, so the newest date of each member
            // is exactly the one set here.
            foreach (var id in new[] { "bob", "dave" })
                foreach (Dictionary<string, object> a in (object[])Stub.Member(state, id)["articles"])
                    a["date"] = (id == "bob" ? DateTime.Now : DateTime.Now.AddDays(-60)).ToString("yyyy-MM-dd HH:mm:ss");
        });
    }

    [Fact]
    public void DailyLimitEndsRun()
    {
        run("carol", async form =>
        {
            // With peta_limit at 1 in the seed, bob's footprint uses up the limit; the run then
            // stops with one alert, before dave and erin.
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "bob", "dave", "erin");
            Assert.Equal(new[] { "本日の上限に達しました。" }, Ui.Alerts.ToArray());
            Assert.Contains("carol", footprintsOf("bob"));
            Assert.DoesNotContain("carol", footprintsOf("dave").Concat(footprintsOf("erin")));
        }, state => state["peta_limit"] = 1);
    }

    [Fact]
    public void RestsAfterNMembers()
    {
        run("carol", async form =>
        {
            form.nudPetaPeople.Value = 2;
            form.nudPetaRestTime.Value = 3;
            // The bounds start at the 6 seconds of waiting and leave room up to 12 for the
            // requests themselves.
            var start = DateTime.Now;
            await press(form, form.btnPetaDo, "btnPetaDo_Click", "bob", "dave", "erin");
            // Three waits of one second and one rest of three seconds.
            Assert.InRange((DateTime.Now - start).TotalSeconds, 6, 12);
        });
    }
}
