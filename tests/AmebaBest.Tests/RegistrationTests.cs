// The 読者登録 and アメンバー tabs through the stand-in: the image of a number is shown, the test
// reads the number the stand-in expects from its control address and types it with Enter, as a user
// reading the image would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

public class RegistrationTests
{
    // The key and the number the stand-in expects for the image it shows for this ID.
    static KeyValuePair<string, string> expected(string id)
    {
        var images = (Dictionary<string, object>)Stub.Json()["images"];
        // LastOrDefault takes the last matching key, so after a retry the newer image is found;
        // the key is null while the ID has no image yet.
        var key = images.Keys.LastOrDefault(k => (string)((Dictionary<string, object>)images[k])["id"] == id);
        return new KeyValuePair<string, string>(key, key == null ? null : ((Dictionary<string, object>)images[key])["number"].ToString());
    }

    // Waits for the image of this ID, then types the number it shows (or a wrong one) and Enter.
    static async Task<string> type(MainForm form, TextBox box, Label label, PictureBox image, string handler, string id, bool wrong = false)
    {
        // The label must name this ID and the picture must be loaded, or the previous image's
        // number would be read.
        await Ui.Until(() => label.Text.StartsWith(id + " ") && image.Image != null);
        var shown = expected(id);
        var number = shown.Value;
        // A wrong answer is "0000", or "1111" when "0000" is the expected number, so it always
        // differs.
        box.Text = wrong ? (number == "0000" ? "1111" : "0000") : number;
        // Sends the text box as sender with an Enter key event, as its KeyDown would.
        typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { box, new KeyEventArgs(Keys.Enter) });
        return shown.Key;
    }

    static string[] readersOf(string id) { return Stub.Ids(Stub.Member(Stub.Json(), id)["readers"]); }

    [Fact]
    public void ReaderRegistrationWithImageNumber()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await Ui.Login(form, "carol");
            form.chkAddReaderReadType.Checked = true;
            // Ticking read-type disables info-mail; it is unticked again before the run.
            Assert.False(form.chkAddReaderInfoMailType.Enabled);
            form.chkAddReaderReadType.Checked = false;
            form.lbId.Items.AddRange(new object[] { "bob", "dave" });
            Ui.Click(form, "btnAddReaderDo_Click");
            foreach (var id in new[] { "bob", "dave" })
                await type(form, form.txtAddReaderInumber, form.lblAddReaderInumber, form.pbAddReaderNumber, "txtAddReaderInumber_KeyDown", id);
            await Ui.Until(() => form.btnAddReaderDo.Enabled);
            Assert.Contains("carol", readersOf("bob"));
            Assert.Contains("carol", readersOf("dave"));
            // Both IDs succeed, so the success, current and total counts all read 2.
            Assert.Equal(new[] { "2", "2", "2" }, new[] { form.lblAddReaderCountSuccess.Text, form.lblAddReaderCountNow.Text, form.lblAddReaderCountEntire.Text });
        });
    }

    [Fact]
    public void WrongNumberBringsNewImageAndAlreadyReaderCounts()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await Ui.Login(form, "carol");
            form.lbId.Items.AddRange(new object[] { "alice", "bob" });
            Ui.Click(form, "btnAddReaderDo_Click");
            var first = await type(form, form.txtAddReaderInumber, form.lblAddReaderInumber, form.pbAddReaderNumber, "txtAddReaderInumber_KeyDown", "bob", wrong: true);
            // Waits until bob has been issued a new image, so the second answer reads the new
            // number.
            await Ui.Until(() => expected("bob").Key != first && expected("bob").Key != null);
            await type(form, form.txtAddReaderInumber, form.lblAddReaderInumber, form.pbAddReaderNumber, "txtAddReaderInumber_KeyDown", "bob");
            await Ui.Until(() => form.btnAddReaderDo.Enabled);
            Assert.Contains("carol", readersOf("bob"));
            // carol already reads alice.
            Assert.Equal(new[] { "1", "1" }, new[] { form.lblAddReaderCountSuccess.Text, form.lblAddReaderCountAlready.Text });
        });
    }

    [Fact]
    public void AmemberApplication()
    {
        Stub.Reset();
        Ui.Run(async form =>
        {
            await Ui.Login(form, "carol");
            // Blacklisting erin before the run makes the job skip her and count her under the
            // blacklist label.
            AmebaBest.Ameba.BlackList.regist("erin");
            form.lbId.Items.AddRange(new object[] { "dave", "erin", "grace" });
            Ui.Click(form, "btnAmemberDo_Click");
            await type(form, form.txtAmemberInumber, form.lblAmemberInumber, form.pbAmemberNumber, "txtAmemberInumber_KeyDown", "dave");
            await Ui.Until(() => form.btnAmemberDo.Enabled);
            // alice is already in carol's applied list after the reset; only dave is added by the
            // run.
            Assert.Equal(new[] { "alice", "dave" }, Stub.Ids(Stub.Member(Stub.Json(), "carol")["amember_applied"]));
            // grace takes no applications.
            Assert.Equal(new[] { "1", "1", "1" }, new[] { form.lblAmemberCountSuccess.Text, form.lblAmemberCountDenied.Text, form.lblAmemberCountBlackList.Text });
        });
    }
}
