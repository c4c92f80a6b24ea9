/*
 * Starts the application: it writes the bundled database if it is missing, checks the license,
 * empties or creates the log folder, then runs MainForm. The license check takes the trial path
 * when License.isTryal is true and otherwise reads row 1 of the license table. A stored key is
 * Base64 text of RSA ciphertext, decrypted with OAEP padding using License.rsa_xml_key and split
 * on commas. Field 0 goes to a registration request, field 3 must equal this PC's SID and field 4
 * must be "AUTOFOLLOW". A mismatch clears the key row, so the next start asks for a key again.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AmebaBest
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This relative path resolves against the working directory, while the log folder uses
            // Application.StartupPath.
            if (!File.Exists(@"./ameba.db"))
            {
                File.WriteAllBytes(@"./ameba.db", Properties.Resources.amebadb);
                Thread.Sleep(300);
            }

            //  期限付きのライセンスの認証フォームを開く
            if (!authCheck())
            {
                // Returning before Application.Run ends the process without showing the main form.
                return;
            }

            if (!Directory.Exists(Application.StartupPath + @"/log"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"/log");
                Thread.Sleep(300);
            }
            else
            {
                // Only top-level files are deleted each start; subfolders are left in place.
                foreach (string fileName in Directory.GetFiles(Application.StartupPath + @"/log"))
                {
                    File.Delete(fileName);
                }
            }

            Application.Run(new AmebaBest.MainForm());
        }

        // 認証チェック
        static bool authCheck(bool requestflg = true)
        {
            string[][] results;
            try
            {
                // トライアルライセンスチェック
                if (License.isTryal())
                {
                    // The trial result is the whole answer; row 1 is never read on this path.
                    return trialAuthCheck();
                }

                // 認証キーが入力済みかチェック
                results = SQLite.select("SELECT rsa,mail FROM license WHERE id=1");

                // An empty rsa column means no key has been entered. The License dialog opens
                // once, then the method calls itself with requestflg false, so a key that is still
                // empty fails with an alert instead of reopening the dialog.
                if (results[0][0] == "")
                {
                    // 認証キーが入力されていない時
                    if (!(requestflg))
                    {
                        Common.alert("認証に失敗しました。");
                        return false;
                    }
                    License form = new License();
                    form.ShowDialog();
                    form.Dispose();
                    return authCheck(false);
                }
            }
            catch (Exception main_error)
            {
                // Errors while reading the table or showing the dialog end startup without
                // clearing any key.
                Common.exception(main_error);
                Common.alert("DBエラーです。");
                return false;
            }

            // 認証キーが入力済みの時
            try
            {
                // 保存されている認証キー
                string value = results[0][0];
                // Base64デコードして暗号化された認証キーを作成↓
                byte[] bytedata = Convert.FromBase64String(value);
                // 復号化
                // 初期化
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                // 秘密鍵設定
                rsa.FromXmlString(License.rsa_xml_key);
                // 暗号化された認証キーを復号化
                byte[] base2 = rsa.Decrypt(bytedata, true);
                // バイナリを文字列に変換
                string decrypt = Encoding.UTF8.GetString(base2);
                // 文字列をカンマで分割↓
                string[] keys = decrypt.Split(',');

                // 登録状況を確認
                if (License.request(keys[0], results[0][1]) == false)
                {
                    // A failed registration request returns without clearing the stored key.
                    return false;
                }

                // 各要素をキー項目に設定↓
                // 有効期限(現時点では有効期限チェックしない)
                DateTime limit = DateTime.Parse(keys[2]);
                // 有効PCのSID
                string sid = keys[3];
                // 対象アプリ
                string app = keys[4];
                // DBに保存してあるSIDと現時点でのSIDが同一かチェック
                if (sid != License.getSid())
                {
                    // resetKey sets rsa back to empty, the same state tested earlier, so the next
                    // start asks for a key.
                    Common.alert("認証済みパソコン以外では利用出来ません。");
                    resetKey("1");
                    return false;
                }

                // 対象アプリのチェック
                if (app != "AUTOFOLLOW")
                {
                    Common.alert("該当キーは指定アプリのみ有効です。");
                    resetKey("1");
                    return false;
                }

            }
            catch (Exception main_error)
            {
                // エラー時の処理
                Common.exception(main_error);
                // Bad Base64, a failed decrypt, fewer than five comma fields or an unparsable date
                // all end here, and the key is cleared.
                Common.alert("認証でエラーが発生しました。");
                resetKey("1");
                return false;
            }

            return true;
        }

        // 認証キーリセット
        static bool resetKey(string id)
        {
            // Empties both rsa and mail for the given row; callers ignore the bool that
            // SQLite.execute returns.
            return SQLite.execute(@"UPDATE license SET rsa='',mail='' WHERE id=" + id + ";");
        }

        // トライアル認証チェック
        static bool trialAuthCheck(bool requestflg = true)
        {
            // 認証キーが入力されていない時
            string[][] result = SQLite.select("SELECT mail FROM license WHERE id=2");
            // 登録状況を確認
            if (!License.trialRequest(result[0][0]))
            {
                // trialAuthCheck has no try/catch, so its exceptions reach authCheck's catch
                // block, which clears row 1.
                return false;
            }
            // 認証済んでいる時
            result = SQLite.select("SELECT rsa FROM license WHERE id=2");
            // 保存されている認証キー
            string value = result[0][0];
            // Base64デコードして暗号化された認証キーを作成↓
            byte[] bytedata = Convert.FromBase64String(value);
            // 復号化
            // 初期化
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            // 秘密鍵設定
            rsa.FromXmlString(License.rsa_xml_key);
            // 暗号化された認証キーを復号化
            byte[] base2 = rsa.Decrypt(bytedata, true);
            // バイナリを文字列に変換
            string decrypt = Encoding.UTF8.GetString(base2);
            // 文字列をカンマで分割↓
            string[] keys = decrypt.Split(',');
            // 各要素をキー項目に設定↓
            // 有効期限(現時点では有効期限チェックしない)
            DateTime date = DateTime.Parse(keys[2]);
            // 登録した日から7日間トライアル可能
            TimeSpan span = new TimeSpan(7, 0, 0, 0);
            // 有効PCのSID
            string sid = keys[3];
            // 対象アプリ
            string app = keys[4];
            // DBに保存してあるSIDと現時点でのSIDが同一かチェック
            if (sid != License.getSid())
            {
                Common.alert("認証済みパソコン以外では利用出来ません。");
                // A mismatch clears the trial row (id 2), not the full-license row.
                resetKey("2");
                return false;
            }

            // 対象アプリのチェック
            if (app != "AUTOFOLLOW")
            {
                Common.alert("該当キーは指定アプリのみ有効です。");
                resetKey("2");
                return false;
            }
            TrialLicenseForm form = new TrialLicenseForm();
            // keys[2] plus seven days is shown in long date format followed by "まで"; for example,
            // a registration on day D shows day D+7.
            form.lblLicenseTimeLimit.Text = (date + span).ToLongDateString() + "まで";
            form.ShowDialog();
            form.Dispose();

            // Returns true once the dialog closes, however it was closed.
            return true;
        }
    }
}
