// The 読者解除 and フォロー解除 tabs through the stand-in: the difference lists, the grid's detail
// columns and selectors, reader removal (with and without the blacklist) and unfollow.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class RemovalTabTests
{
    static string[] items(ListBox.ObjectCollection c) { return c.Cast<object>().Select(o => o.ToString()).ToArray(); }

    // bob reads alice and carol; only alice reads bob.
    static async Task difference(MainForm form)
    {
        await Ui.Login(form, "bob");
        Ui.Click(form, "btnRemoveReaderDifference_Click");
        // The button is enabled again when the job ends; the count "1" is carol, whom bob reads
        // without being read back.
        await Ui.Until(() => form.btnRemoveReaderDifference.Enabled && form.lblRemoveReaderDifference.Text == "1");
    }

    /// <summary>
    /// Values of column i for every grid row, in row order.
    /// </summary>
    static object[] column(MainForm form, int i) { return form.dgvRemoveReader.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[i].Value).ToArray(); }

    [Fact]
    public void ReaderDifference()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await difference(form);
            Assert.Equal(new[] { "alice", "carol" }, items(form.lbRemoveReaderFavorite.Items));
            Assert.Equal(new[] { "alice" }, items(form.lbRemoveReaderReader.Items));
            Assert.Equal(new[] { "carol" }, items(form.lbRemoveReaderDifference.Items));
            Assert.Equal(new[] { "2", "1" }, new[] { form.lblRemoveReaderFavorite.Text, form.lblRemoveReaderReader.Text });
        });
    }

    [Fact]
    public void DetailFillsGridAndSelectors()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await difference(form);
            // frank is added to the difference list by hand, so after both moves the grid's fourth
            // row is his.
            form.lbRemoveReaderDifference.Items.Add("frank");
            Ui.Click(form, "btnRemoveReaderFavoriteMove_Click");
            Ui.Click(form, "btnRemoveReaderDifferenceMove_Click");
            Ui.Click(form, "btnRemoveReaderDetail_Click");
            // Row 3's column 2 filling in shows the detail job has reached the last row.
            await Ui.Until(() => (string)form.dgvRemoveReader.Rows[3].Cells[2].Value != "");
            Assert.Equal("2026-01-10 10:00:00", form.dgvRemoveReader.Rows[0].Cells[2].Value);
            // frank shows neither his favorites nor his readers on his blog.
            Assert.Equal(new object[] { true, true, true, false }, column(form, 3));
            Assert.Equal(new object[] { true, true, true, false }, column(form, 4));
            Ui.Click(form, "btnRemoveReaderReaderHideSelect_Click");
            // The reader-hide selector ticks only frank's row, whose column 4 is false, and clears
            // the others.
            Assert.Equal(new object[] { false, false, false, true }, column(form, 0));
        });
    }

    [Fact]
    public void ReleaseRemovesTickedFavorites()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await difference(form);
            Ui.Click(form, "btnRemoveReaderFavoriteMove_Click");
            Ui.Click(form, "btnRemoveReaderRelease_Click");
            // With no row ticked, release only alerts.
            Assert.Equal(new[] { "先に解除するIDを選択して下さい。" }, Ui.Alerts.ToArray());
            // Ticks row 1, carol, the favorite who does not read bob back.
            form.dgvRemoveReader.Rows[1].Cells[0].Value = true;
            Ui.Click(form, "btnRemoveReaderRelease_Click");
            await Ui.Until(() => form.lblRemoveReaderCountNow.Text == "1");
            Assert.Equal("1", form.lblRemoveReaderCountEntire.Text);
            Assert.Equal(new[] { "alice" }, Stub.Ids(Stub.Member(Stub.Json(), "bob")["favorites"]));
            // A plain release leaves the blacklist empty.
            Assert.Empty(form.lbBlackListId.Items);
        });
    }

    [Fact]
    public void ReleaseWithBlackList()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await difference(form);
            Ui.Click(form, "btnRemoveReaderDifferenceMove_Click");
            // Select-all ticks carol, the only row after moving the difference list.
            Ui.Click(form, "btnRemoveReaderSelectAll_Click");
            Ui.Click(form, "btnRemoveReaderReleaseBlackList_Click");
            // The blacklist variant both removes carol from bob's favorites and adds her to the
            // blacklist.
            await Ui.Until(() => form.lbBlackListId.Items.Count == 1);
            Assert.Equal(new[] { "carol" }, items(form.lbBlackListId.Items));
            Assert.Equal(new[] { "alice" }, Stub.Ids(Stub.Member(Stub.Json(), "bob")["favorites"]));
        });
    }

    [Fact]
    public void FollowDifferenceAndUnfollow()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            // alice follows bob and carol; bob and dave follow alice.
            await Ui.Login(form, "alice");
            Ui.Click(form, "btnUnfollowDifference_Click");
            // The difference count "1" is carol, whom alice follows without being followed back.
            await Ui.Until(() => form.btnUnfollowDifference.Enabled && form.lblUnfollowDifference.Text == "1");
            Assert.Equal(new[] { "bob", "dave" }, items(form.lbUnfollowFollowers.Items));
            Assert.Equal(new[] { "bob", "carol" }, items(form.lbUnfollowFollowing.Items));
            Ui.Click(form, "btnUnfollowDifferenceMove_Click");
            Ui.Click(form, "btnUnfollowRelease_Click");
            // Release with nothing selected only alerts, as on the reader tab.
            Assert.Equal(new[] { "先に解除するIDを選択して下さい。" }, Ui.Alerts.ToArray());
            Ui.Click(form, "btnUnfollowSelectAll_Click");
            Ui.Click(form, "btnUnfollowRelease_Click");
            await Ui.Until(() => form.lblUnfollowCountNow.Text == "1");
            Assert.Equal("1", form.lblUnfollowCountSuccess.Text);
            // Unfollowing carol leaves alice following only bob.
            Assert.Equal(new[] { "bob" }, Stub.Ids(Stub.Member(Stub.Json(), "alice")["follows"]));
        });
    }
}
