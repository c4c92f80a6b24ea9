/*
 * Follows and unfollows members on now.ameba.jp by reading pages as text and pulling values out
 * with regular expressions. add and release each read a page for a token, then send it with the
 * target ID to the follow or unfollow API and turn the reply into a status code. getID walks a
 * paged list through getFollowId until it has enough IDs or a page yields none. release reads
 * Login.current_id, so a login must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaCommon {
    /// <summary>
    /// アメーバのフォローの取得や実行を行うクラス
    /// </summary>
    class Follow {
        /// <summary>
        /// フォロー（対象とログイン中のアカウント）
        /// </summary>
        /// <param name="amebaid">フォローするアメーバID</param>
        /// <returns>成功で1、フォロー済みで-2、失敗で-3</returns>
        public static async Task<int> add(String amebaid) {
            String html = await hc.Navigate("https://now.ameba.jp/" + amebaid + "/");
            // The following marker followed by the stop-following link means this account already
            // follows the target, so no request is sent.
            if (Regex.IsMatch(html, "をフォローしています.*?フォローをやめる")) {
                return Status.ALREADY;
            }
            // Keeps only the quoted NOW.TOKEN value; with no match, Replace returns the whole page
            // as it is.
            String token = Regex.Replace(html, "^.*?NOW.TOKEN = \"([0-9A-Z].+?)\".*$", "$1");

            Dictionary<String, String> post = new Dictionary<String, String>() {
                {"followAmebaId",amebaid},
                {"token",token},
            };

            if (Regex.IsMatch(await hc.Navigate("https://now.ameba.jp/api/follow", post), "status=.?success")) {
                return Status.SUCCESS;
            }

            return Status.ERROR;
        }

        /// <summary>
        /// フォロー中のアメーバ本体のIDを取得する
        /// </summary>
        /// <param name="sourceUrl">対象アカウントのリダイレクトURL</param>
        /// <param name="num">取得数</param>
        /// <returns>取得したIDの配列</returns>
        public static async Task<String[]> getID(String sourceUrl, int num) {
            int page = 1;
            List<String> returns = new List<string>();
            while (true) {
                // The literal [page] in sourceUrl becomes the current page number, counting from
                // 1.
                String[] result = await getFollowId(Regex.Replace(sourceUrl, "\\[page\\]", page.ToString()));
                if (result.Length == 0) {
                    break;
                }
                returns.AddRange(result);
                // Trims the surplus from the end: with num 25 and pages of 20, page 2 brings the
                // list to 40 and 15 are removed, which ends the loop.
                while (returns.Count > num) {
                    returns.RemoveAt(num);
                }
                if (returns.Count == num) {
                    break;
                }
                page++;
            }
            return returns.ToArray();
        }

        /// <summary>
        /// idの取得
        /// </summary>
        /// <param name="sourceUrl">取得するページのURL</param>
        /// <returns>ページ内のIDの配列</returns>
        private static async Task<String[]> getFollowId(String sourceUrl) {
            String html = await hc.Navigate(sourceUrl);
            String[] ids = preg.matches(html, "data-ameba-id=\".+?\"", RegexOptions.IgnoreCase);
            for (int i = 0; i < ids.Length; i++) {
                // Turns data-ameba-id="abc/x" into abc: the first replace drops everything up to
                // the first quote and the closing quote, and the second drops everything from the
                // first slash on.
                ids[i] = Regex.Replace(Regex.Replace(ids[i], "^.*?\"|\"$", ""), "/.*?$", "");
            }
            return ids;
        }

        /// <summary>
        /// フォロー解除
        /// </summary>
        /// <param name="amebaid">フォローを解除するアメーバID</param>
        /// <returns>成功で1、失敗で-3</returns>
        public static async Task<int> release(String amebaid) {
            String html = await hc.Navigate("https://now.ameba.jp/" + Login.current_id + "/following/");
            // Removing tabs and spaces first is why the token pattern below expects varNOW with no
            // gap.
            html = Regex.Replace(html, "\t| ", "");
            String token = Regex.Replace(html, "^.*?varNOW=.TOKEN:.+?([A-Z0-9]+).*$", "$1");

            Dictionary<String, String> post = new Dictionary<String, String>() {
                {"unfollowAmebaId",amebaid},
                {"token",token},
            };

            html = await hc.Navigate("https://now.ameba.jp/api/unfollow", post);

            if(Regex.IsMatch(html, "status=.?success")) {
                return Status.SUCCESS;
            } else {
                return Status.ERROR;
            }
           
        }

    }
}
