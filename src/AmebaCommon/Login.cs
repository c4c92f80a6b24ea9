/*
 * Signs in by sending the ID and password as form fields to the login page, then scrapes the
 * nickname and profile image URL from the returned HTML. The static current_id holds the sign-in
 * state: login sets it, logout clears it, isLogin tests it, and Follow.release reads it.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaCommon {
    /// <summary>
    /// アメーバにログインするための情報を保持するデータ構造とログインリクエストを作成
    /// </summary>
    class Login {

        #region プロパティ

        /// <summary>
        /// ログイン中のユーザーを取得する
        /// </summary>
        public static String current_id = "";

        /// <summary>
        /// プロフィール画像URL
        /// </summary>
        public String imgUrl;

        /// <summary>
        /// ニックネーム
        /// </summary>
        public String myName;

        #endregion

        /// <summary>
        /// ログインを実行
        /// </summary>
        /// <param name="id">アメーバID</param>
        /// <param name="pw">パスワード</param>
        public async Task login(String id, String pw) {
            Dictionary<String, String> post = new Dictionary<String, String>() {
                {"serviceId","0"},
                {"amebaId",id},
                {"password",pw},
                {"Submit.x","0"},
                {"Submit.y","0"},
            };

            String html = await hc.Navigate("https://www.ameba.jp/login.do", post);

            // Each pattern keeps only its capture; if the markup is not found, the field holds the
            // whole response.
            imgUrl = Regex.Replace(html, "^.*?<div class=\"profImg\">.+?src=\"(http://.+?)\".+$", "$1");
            myName = Regex.Replace(html, "^.*?<p class=\"nickname\".+?<a .+?>(.+?)</a>.+$", "$1");

            // Set only when the response shows the signed-in profile, so a refused login leaves
            // isLogin false.
            if (Regex.IsMatch(html, "<div class=\"profImg\">")) current_id = id;

        }

        /// <summary>
        /// ログアウトを実行
        /// </summary>
        public static async Task logout() {
            await hc.Navigate("https://www.ameba.jp/logout.do");
            // Cleared only after the logout request completes; if that call throws, the ID stays
            // set.
            current_id = "";
        }

        /// <summary>
        /// ログインを確認
        /// </summary>
        /// <returns>ログイン中ならtrue</returns>
        public static Boolean isLogin() {

            if (current_id != "") {
                return true;
            } else {
                return false;
            }
        }

    }
}
