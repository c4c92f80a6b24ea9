/*
 * Scrapes blog IDs from ranking, reader-list, group and search pages, and category names and paths
 * from the ranking category page. getID picks one of the four private page readers by the source
 * URL's prefix, fills its page placeholder and calls it page by page, merging each page's IDs into
 * one list until the requested count is reached or a page adds nothing. Each reader fetches HTML
 * through hc.Navigate, cuts it down to the list area and trims each matched anchor to the bare ID.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;

namespace AmebaCommon
{
    class Extraction
    {
        /// <summary>
        /// ランキング 大カテゴリ 中カテゴリ 小カテゴリを取得
        /// </summary>
        public static async Task<string[][]> getCategory()
        {
            string str = await hc.Navigate("http://ranking.ameba.jp/genre/category");
            // Each match is one category anchor, so both output arrays below have one slot per
            // match.
            string[] matches = preg.matches(str, "<dt.*?>.*?ranking.ameba.*?</a>", RegexOptions.IgnoreCase);

            string[] names = new string[matches.Length];
            string[] paths = new string[matches.Length];
            for (int i = 0; i < matches.Length; i++)
            {
                names[i] = Regex.Replace(matches[i], "<.*?>", "");
                // Keeps only the path after the ranking host, without the closing quote: a link to
                // ranking.ameba.jp/abc" gives abc.
                paths[i] = Regex.Replace(preg.match(matches[i], "ranking.ameba.jp/.*?\""), "ranking.ameba.jp/|\"", "");
            }

            // The two arrays are parallel: [0][i] is the visible name and [1][i] its path.
            return new string[][] { names, paths };
        }

        /// <summary>
        /// ブログIDを取得
        /// </summary>
        public static async Task<string[]> getID(int number, string sourceUrl)
        {
            //IDを格納するリスト
            List<string> list = new List<string>();

            //取得ページ
            int page = 1;

            while (true)
            {
                //URL確認
                string[] subIDs;
                // IndexOf returning 0 means the URL starts with that prefix; the first matching
                // branch decides which page reader is used.
                if (0 == sourceUrl.IndexOf("http://ranking."))
                {
                    subIDs = await Extraction.getRankingId(sourceUrl.Replace("[page]", page.ToString()));
                }
                else if (0 == sourceUrl.IndexOf("http://ameblo.jp/"))
                {
                    subIDs = await Extraction.getOtherReaderId(sourceUrl.Replace("[page]", page.ToString()));
                }
                else if (0 == sourceUrl.IndexOf("http://group."))
                {
                    subIDs = await Extraction.getGroupId(sourceUrl.Replace("[page]", page.ToString()));
                }
                else if (0 == sourceUrl.IndexOf("http://search."))
                {
                    // Search pages are addressed by result offset instead of page number, 50 per
                    // page: page 3 gives [start] = 100.
                    subIDs = await Extraction.getSearchId(sourceUrl.Replace("[start]", ((page - 1) * 50).ToString()));

                    //取得が0件であれば処理を抜ける
                    if (subIDs.Length == 0)
                    {
                        break;
                    }

                    //重複チェック
                    list.AddRange(subIDs);
                    // Search results can overlap between pages, so duplicates are dropped instead
                    // of ending the loop as in the other branches.
                    list = Common.array_unique(list);

                    //件数より多ければ件数にリストを切る
                    while (list.Count > number)
                    {
                        // Cuts the list to the first number entries, for example 60 entries with
                        // number 50 leaves 50.
                        list.RemoveAt(number);
                    }

                    //件数と同じであれば処理を抜ける
                    if (list.Count == number)
                    {
                        break;
                    }

                    //ページを続ける
                    page = page + 1;
                    continue;
                }
                else
                {
                    // An unknown prefix returns an empty array without any request.
                    return new string[0];
                }

                //取得が0件であれば処理を抜ける
                if (subIDs.Length == 0)
                {
                    // An empty page ends the loop, keeping whatever was collected so far.
                    break;
                }

                //既に取得済みのIDが出たら終了
                for (int i = 0; i < subIDs.Length; i++)
                {
                    // A repeated ID is taken to mean the source has started repeating, so the list
                    // is returned at once and the repeated ID is not added.
                    if (list.IndexOf(subIDs[i]) != -1)
                    {
                        return list.ToArray();
                    }

                    list.Add(subIDs[i]);

                    if (list.Count >= number)
                    {
                        // Stops partway through a page so the list never holds more than number
                        // entries.
                        break;
                    }
                }

                //件数に達していれば処理を抜ける
                if (list.Count >= number)
                {
                    break;
                }

                //ページを続ける
                page = page + 1;
            }

            return list.ToArray();
        }

        /// <summary>
        /// キーワード検索の対象を取得
        /// </summary>
        public static string keyWordTarget(bool article)
        {
            // Chooses between the two keyword search targets: "blog" when article is true,
            // otherwise "title".
            if (article)
            {
                return "blog";
            }
            else
            {
                return "title";
            }
        }

        /// <summary>
        /// ランキングのIDを取得する
        /// </summary>
        private async static Task<string[]> getRankingId(string sourceUrl)
        {
            string str = await hc.Navigate(sourceUrl);
            string[] matches = preg.matches(str, "<dd class=\"title\">.*?/ameblo.jp/.*?</dd>", RegexOptions.IgnoreCase);
            for (int i = 0; i < matches.Length; i++)
            {
                // Drops everything up to and including ameblo.jp/, then everything from the next
                // slash on: a link to ameblo.jp/abc/ gives abc.
                matches[i] = Regex.Replace(Regex.Replace(matches[i], "^.*?ameblo.jp/", ""), "/.*?$", "");
            }

            return matches;
        }

        /// <summary>
        /// その他読者のIDを取得する
        /// </summary>
        private async static Task<string[]> getOtherReaderId(string sourceUrl)
        {
            string str = await hc.Navigate(sourceUrl);
            // Removes the page head up to the reader-list heading so that only anchors after it
            // are matched.
            string listArea = Regex.Replace(str, "^.*?<h1><span class=\"listPageTitle\">このブログの読者一覧.*?</h1>", "", RegexOptions.IgnoreCase);
            // Cuts at the first closing list tag, so only the first list after the heading is
            // searched.
            listArea = Regex.Replace(listArea, "</ul>.*$", "", RegexOptions.IgnoreCase);

            string[] matches = preg.matches(listArea, "<h2>.*?/ameblo.jp/.*?</a>", RegexOptions.IgnoreCase);

            for (int i = 0; i < matches.Length; i++)
            {
                matches[i] = Regex.Replace(Regex.Replace(matches[i], "^.*?ameblo.jp/", ""), "/.*?$", "");
            }

            return matches;
        }

        /// <summary>
        /// グループのIDを取得する
        /// </summary>
        internal async static Task<string[]> getGroupId(string sourceUrl)
        {
            string str = await hc.Navigate(sourceUrl);
            string listArea = Regex.Replace(str, "^.*?<h2 class=\"memberList clearFix\">", "", RegexOptions.IgnoreCase);
            listArea = Regex.Replace(listArea, "</ul>.*$", "", RegexOptions.IgnoreCase);

            string[] matches = preg.matches(listArea, "<a .*?/profile.ameba.jp/.*?</a>", RegexOptions.IgnoreCase);

            for (int i = 0; i < matches.Length; i++)
            {
                matches[i] = Regex.Replace(Regex.Replace(matches[i], "^.*?profile.ameba.jp/", ""), "\">.*?$", "");
            }

            return matches;
        }

        /// <summary>
        /// 検索結果のIDを取得する
        /// </summary>
        private async static Task<string[]> getSearchId(string sourceUrl)
        {
            string str = await hc.Navigate(sourceUrl);
            string listArea = Regex.Replace(str, "^.*?<ul class=\"seachResult\"", "", RegexOptions.IgnoreCase);
            listArea = Regex.Replace(listArea, "</ul>.*$", "", RegexOptions.IgnoreCase);
            string[] matches = preg.matches(listArea, "<a .*?/ameblo.jp/.*?</a>", RegexOptions.IgnoreCase);

            for (int i = 0; i < matches.Length; i++)
            {
                // Cuts at the first slash or quote, so ameblo.jp/abc/ and ameblo.jp/abc" both give
                // abc.
                matches[i] = Regex.Replace(Regex.Replace(matches[i], "^.*?ameblo.jp/", ""), "/.*?$|\".*?$", "");
            }

            return matches;
        }
    }
}
