/*
 * Reads one blog article page for saving. getDetail fetches the entry page and picks out the
 * article number from the URL, then the title, the displayed creation time, the theme name and
 * the body HTML from the page. The body runs up to the closing articleText marker, so divs nested
 * inside the body are kept. A part that is missing from the page is left empty.
 */
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace AmebaCommon
{
    class SaveArticle
    {
        public string article_number = "";
        public string title = "";
        public string create_time = "";
        public string theme_name = "";
        public string body = "";

        /// <summary>
        /// 記事詳細取得（http://ameblo.jp/ID/entry-番号.html）
        /// </summary>
        public async Task getDetail(string url)
        {
            //記事番号はURLから
            article_number = pick(url, @"^.*?entry-(\d+)\.html.*$");

            var html = await hc.Navigate(url);

            title = pick(html, @"^.*?<h1 class=""articleTitle"">(.*?)</h1>.*$");
            create_time = pick(html, @"^.*?<span class=""articleTime""><time[^>]*>(.*?)</time></span>.*$");
            theme_name = pick(html, @"^.*?<span class=""articleTheme""><a[^>]*>(.*?)</a></span>.*$");
            // 入れ子の div があっても本文の終わりの印まで取る
            body = pick(html, @"^.*?<div class=""articleText"">(.*?)</div><!--/articleText-->.*$");
        }

        /// <summary>
        /// パターンにマッチしたら $1、しなければ空文字
        /// </summary>
        private static string pick(string subject, string pattern)
        {
            if (subject == null || !Regex.IsMatch(subject, pattern, RegexOptions.Singleline))
            {
                return "";
            }
            return Regex.Replace(subject, pattern, "$1", RegexOptions.Singleline);
        }
    }
}
