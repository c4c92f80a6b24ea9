// The main window's own tabs, which need no page of the service: accounts, blacklist, ID editing,
// import and export, the reader grid's moves and selectors, auto-mode settings and the Now counter.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class FormTests
{
    /// <summary>
    /// Item objects are turned into strings so they can be compared with string arrays.
    /// </summary>
    static string[] items(ListBox.ObjectCollection c) { return c.Cast<object>().Select(o => o.ToString()).ToArray(); }

    [Fact]
    public void AccountsAreRegisteredAndDeleted()
    {
        Ui.Run(async form =>
        {
            form.txtLoginId.Text = "alice";
            form.txtLoginPassword.Text = "pw";
            // Registering an account also adds it to the auto-mode checked list, as the count
            // below shows.
            Ui.Click(form, "btnLoginRegist_Click");
            Assert.Equal(new[] { "alice" }, items(form.lbLoginId.Items));
            Assert.Equal(1, form.chklbAutoModeId.Items.Count);
            form.lbLoginId.SelectedIndex = 0;
            Ui.Click(form, "btnLoginDelete_Click");
            Assert.Empty(form.lbLoginId.Items);
            // A delete with nothing selected only alerts.
            Ui.Click(form, "btnLoginDelete_Click");
            Assert.Equal(new[] { "削除するIDを選択して下さい。" }, Ui.Alerts.ToArray());
        });
    }

    [Fact]
    public void BlackListTabRegistersAndDeletes()
    {
        Ui.Run(async form =>
        {
            form.txtBlackListId.Text = "spam1";
            Ui.Click(form, "btnBlackListRegist_Click");
            form.txtBlackListId.Text = "spam1";
            // A second registration of the same ID keeps one list entry and leaves the text box
            // still holding the ID.
            Ui.Click(form, "btnBlackListRegist_Click");
            Assert.Equal("spam1", form.txtBlackListId.Text);
            Assert.Equal(new[] { "spam1" }, items(form.lbBlackListId.Items));
            form.lbBlackListId.SelectedIndex = 0;
            // Answering No to the confirmation leaves the entry in the blacklist; the later Yes
            // removes it from both the list and BlackList.
            Ui.Answer = DialogResult.No;
            Ui.Click(form, "btnBlackListDelete_Click");
            Assert.Equal(new[] { "spam1" }, AmebaBest.Ameba.BlackList.idView());
            Ui.Answer = DialogResult.Yes;
            Ui.Click(form, "btnBlackListDelete_Click");
            Assert.Empty(form.lbBlackListId.Items);
            Assert.Empty(AmebaBest.Ameba.BlackList.idView());
        });
    }

    [Fact]
    public void IdEditingMovesUniquesAndDeletes()
    {
        Ui.Run(async form =>
        {
            form.lbId.Items.AddRange(new object[] { "a", "b", "a", "c" });
            // Traced: Right1 moves all four IDs to space 1, emptying lbId; Unique1 keeps a, b, c
            // in first-seen order; b alone is then checked, blacklisted and deleted; Left1 returns
            // a and c.
            Ui.Click(form, "btnEditIdRight1_Click");
            Assert.Empty(form.lbId.Items);
            Assert.Equal("0", form.lblIdCount.Text);
            Ui.Click(form, "btnEditIdUnique1_Click");
            Assert.Equal(new[] { "a", "b", "c" }, Common.chklbParse(form.chklbEditIdSpace1.Items));
            Ui.Click(form, "btnEditIdSelectAll1_Click");
            Assert.Equal(3, form.chklbEditIdSpace1.CheckedItems.Count);
            Ui.Click(form, "btnEditIdReleaseAll1_Click");
            form.chklbEditIdSpace1.SetItemChecked(1, true);
            Ui.Click(form, "btnEditIdBlackList1_Click");
            Assert.Equal(new[] { "b" }, items(form.lbBlackListId.Items));
            Ui.Click(form, "btnEditIdDelete1_Click");
            Ui.Click(form, "btnEditIdLeft1_Click");
            Assert.Equal(new[] { "a", "c" }, items(form.lbId.Items));
            Assert.Equal("2", form.lblIdCount.Text);
        });
    }

    [Fact]
    public void BlackListAndIdSpaceGoThroughFiles()
    {
        Ui.Run(async form =>
        {
            var file = Path.GetFullPath("ids.txt");
            // The file is written in the working directory and handed to the next file dialog.
            File.WriteAllText(file, "x1\r\nx2\r\n");
            Ui.AnswerFile(file);
            Ui.Click(form, "btnBlackListImport_Click");
            Assert.Equal(new[] { "x1", "x2" }, AmebaBest.Ameba.BlackList.idView());
            var export = Path.GetFullPath("out.txt");
            Ui.AnswerFile(export);
            Ui.Click(form, "btnBlackListExport_Click");
            // The export joins the IDs with a comma instead of writing one per line.
            Assert.Equal("x1,x2", File.ReadAllText(export));

            Ui.AnswerFile(file);
            Ui.Click(form, "btnEditIdImport2_Click");
            // Only item 1, x2, is checked, and the export writes the checked items alone.
            form.chklbEditIdSpace2.SetItemChecked(1, true);
            // The earlier export is removed so the file read below holds only this export's
            // output.
            File.Delete(export);
            Ui.AnswerFile(export);
            Ui.Click(form, "btnEditIdExport2_Click");
            Assert.Equal("x2", File.ReadAllText(export));
        });
    }

    [Fact]
    public void ReaderGridMovesAndSelectors()
    {
        Ui.Run(async form =>
        {
            form.lbRemoveReaderFavorite.Items.AddRange(new object[] { "f1", "f2" });
            form.lbRemoveReaderDifference.Items.Add("d1");
            Ui.Click(form, "btnRemoveReaderFavoriteMove_Click");
            Ui.Click(form, "btnRemoveReaderDifferenceMove_Click");
            var rows = form.dgvRemoveReader.Rows;
            Assert.Equal(3, rows.Count);
            // A moved row is unchecked, holds the ID, an empty date, two false flags, an empty
            // cell and the blog URL built from the ID.
            Assert.Equal(new object[] { false, "d1", "", false, false, "", "http://ameblo.jp/d1/" },
                rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            // Nothing fetched yet: the selectors stop with their alerts.
            Ui.Click(form, "btnRemoveReaderNotUpdateSelect_Click");
            Ui.Click(form, "btnRemoveReaderPageRankSelect_Click");
            Assert.Equal(new[] { "先に詳細を取得して下さい。", "先にページランクを取得して下さい。" }, Ui.Alerts.ToArray());
            // Column 2 holds dates of 40 days ago, yesterday and now; column 3 is then set true on
            // rows 1 and 2.
            rows[0].Cells[2].Value = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd HH:mm:ss");
            rows[1].Cells[2].Value = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            rows[2].Cells[2].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            rows[1].Cells[3].Value = true;
            rows[2].Cells[3].Value = true;
            form.nudRemoveReaderNotUpdate.Value = 30;
            Ui.Click(form, "btnRemoveReaderNotUpdateSelect_Click");
            // With a limit of 30 days, only row 0, dated 40 days ago, is selected.
            Assert.Equal(new object[] { true, false, false }, rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            Ui.Click(form, "btnRemoveReaderReleaseAll_Click");
            Ui.Click(form, "btnRemoveReaderFavoriteHideSelect_Click");
            // Only row 0, whose column 3 was never set, is selected.
            Assert.Equal(new object[] { true, false, false }, rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            Ui.Click(form, "btnRemoveReaderSelectAll_Click");
            Assert.All(rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
            Ui.Click(form, "btnRemoveReaderClear_Click");
            Assert.Equal(0, rows.Count);
        });
    }

    [Fact]
    public void AutoModeSettingDialogAddsEntry()
    {
        Ui.Run(async form =>
        {
            // The dialog is made and shown on its own, yet its Add button writes the entry into
            // the main form's list.
            var dialog = new AmebaBest.Ameba.AutoModeExtractionSettingForm();
            dialog.Show();
            dialog.btnAdd.PerformClick();
            Assert.Equal(new[] { "抽出方法を選択して下さい。" }, Ui.Alerts.ToArray());
            dialog.cmbMethod.SelectedItem = "グルっぽ";
            dialog.nudNum.Value = 50;
            dialog.btnAdd.PerformClick();
            Assert.Equal(new[] { "グルっぽ : 50" }, items(form.lbAutoModeUpdateExtraction.Items));
            dialog.Dispose();
        });
    }

    [Fact]
    public void NowCounterTurnsRedPast140()
    {
        Ui.Run(async form =>
        {
            // Each あ counts as one character: 140 of them keep the label black, and one more turns
            // it red.
            form.rtbNowTweet.Text = new string('あ', 140);
            Assert.Equal("140", form.lblNowCountLength.Text);
            Assert.Equal(System.Drawing.Color.Black, form.lblNowCountLength.ForeColor);
            form.rtbNowTweet.Text += "x";
            Assert.Equal(System.Drawing.Color.Red, form.lblNowCountLength.ForeColor);
        });
    }
}
