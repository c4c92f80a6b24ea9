/*
 * Saved accounts live in the ameba table. regist stores Cypher.encrypt of the password, and
 * login passes Cypher.decrypt of that stored value on as the password. login and
 * logout run the AmebaCommon.Login request while, if the setting is checked, the embedded browser
 * visits the matching page. Only after the request completes does the profile pane change.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using AmebaBest.Ameba;

namespace AmebaBest.Ameba {
    class Login {
        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null concatenates as an empty literal.
        /// </summary>
        static string esc(string s) {
            return s == null ? null : s.Replace("'", "''");
        }

        public static bool regist(string id, string pw) {
            pw = Cypher.encrypt(pw);
            return SQLite.execute("INSERT INTO ameba (amebaId,password) VALUES ('" + esc(id) + "','" + esc(pw) + "');");
        }

        public static bool delete(string id) {
            return SQLite.execute("DELETE FROM ameba WHERE amebaId='" + esc(id) + "';");
        }

        public static string[] idView() {
            var result = SQLite.select("SELECT amebaId FROM ameba;");
            // One entry per row, taken from the first selected column.
            var ids = new string[result.Length];
            for(var i = 0; i < result.Length; i++) {
                ids[i] = result[i][0];
            }
            return ids;
        }

        static public async Task<bool> login(string id) {
            var data = SQLite.select("SELECT password FROM ameba WHERE amebaId='" + esc(id) + "';");

            // Takes the first matching row's stored password.
            var pw = Cypher.decrypt(data[0][0]);

            var client = new AmebaCommon.Login();
            // The request starts before navigation and is awaited only afterwards, so both run at
            // once.
            var loginTask = client.login(id, pw);

            // ログイン用ページを開く
            string post = "serviceId=" + System.Web.HttpUtility.UrlEncode("0");
            post += "&amebaId=" + System.Web.HttpUtility.UrlEncode(id);
            post += "&password=" + System.Web.HttpUtility.UrlEncode(pw);
            post += "&Submit.x=" + System.Web.HttpUtility.UrlEncode("0");
            post += "&Submit.y=" + System.Web.HttpUtility.UrlEncode("0");
            // ASCII suffices because every value was URL-encoded, leaving only ASCII characters.
            byte[] postData = Encoding.ASCII.GetBytes(post);
            if(MainForm.mainform.chkSettingsMyPage.Checked) wbc.Navigate(MainForm.mainform.wbMain, "http://www.ameba.jp/login.do", postData);

            await loginTask;

            // Runs after the await, so imgUrl and myName hold the completed login's results.
            setProfHtml(client.imgUrl, client.myName, id);

            return true;
        }
        static public async Task logout() {

            var logoutTask = AmebaCommon.Login.logout();

            // ログアウト用ページを開く
            if(MainForm.mainform.chkSettingsMyPage.Checked) wbc.Navigate(MainForm.mainform.wbMain, "http://www.ameba.jp/logout.do");

            await logoutTask;

            MainForm.mainform.wbProfile.Visible = false;
            MainForm.mainform.wbProfile.DocumentText = "";
            MainForm.mainform.wbProfile.Visible = true;
        }
        static void setProfHtml(string imgUrl, string myName, string amebaid) {
            MainForm.mainform.wbProfile.Visible = false;
            // Each value is encoded, so characters like < or & display as text instead of markup.
            MainForm.mainform.wbProfile.DocumentText = @"<!DOCTYPE html><html lang=""ja""><meta http-equiv=""Content-Type"" content=""text/html;charset=UTF-8""><div style=""float:left;""><img style=""width:60px;height:60px;"" src=""" + System.Web.HttpUtility.HtmlAttributeEncode(imgUrl) + @"""></div><div style=""float:left;margin-left:10px;""><p>" + System.Web.HttpUtility.HtmlEncode(amebaid) + "</p><p>" + System.Web.HttpUtility.HtmlEncode(myName) + "</p></div>";
            MainForm.mainform.wbProfile.Visible = true;

            // コメント追加欄への入力
            MainForm.mainform.txtCommentName.Text = myName;
            // The comment URL is built from the account id.
            MainForm.mainform.txtCommentUrl.Text = "http://ameblo.jp/" + amebaid;
        }

        static public bool isLogin() {
            return AmebaCommon.Login.isLogin();
        }
    }
}
