// Start-up behind the licence check: the database written from the bundled resource, the License
// dialog opened when no key is stored, and its input checks.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AmebaBest;
using Xunit;

/// <summary>
/// Runs Program.Main by reflection without a database file and with the License dialog closed
/// unanswered. The test then checks the alert shown, that no main window was set, and that trial
/// mode is off. A second test checks that the License dialog's auth handler asks first for the
/// serial key and then for the mail address.
/// </summary>
public class StartupTests
{
    [Fact]
    public void MainWritesDatabaseAndStopsAtLicenceDialog()
    {
        Ui.Run(async form =>
        {
            // Deleting the copy Ui.Run wrote makes the later File.Exists check prove that Main
            // writes it.
            File.Delete("./ameba.db");
            var licenceShown = false;
            // Cleared so the null check shows Main set no main window after the failed check.
            MainForm.mainform = null;
            Ui.OnDialog = f =>
            {
                // Only the License dialog is handled here; message boxes are still recorded in
                // Alerts.
                if (!(f is License)) return false;
                licenceShown = true;
                f.Close();
                return true;
            };
            typeof(MainForm).Assembly.GetType("AmebaBest.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.True(File.Exists("./ameba.db"));
            Assert.True(licenceShown);
            Assert.Equal(new[] { "認証に失敗しました。" }, Ui.Alerts.ToArray());
            Assert.Null(MainForm.mainform);
            Assert.False(License.isTryal());
        }, openForm: false);
    }

    [Fact]
    public void LicenceDialogAsksForKeyAndMail()
    {
        Ui.Run(async form =>
        {
            var license = new License();
            var auth = typeof(License).GetMethod("btnAuth_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            auth.Invoke(license, new object[] { license, EventArgs.Empty });
            ((TextBox)Ui.Field(license, "txtSerialKey")).Text = "KEY";
            auth.Invoke(license, new object[] { license, EventArgs.Empty });
            Assert.Equal(new[] { "シリアルキーを入力して下さい。", "メールアドレスを入力して下さい。" }, Ui.Alerts.ToArray());
            license.Dispose();
        }, openForm: false);
    }
}
