/*
 * Saves blog articles as local HTML pages and forwards article lookups to the shared AmebaCommon
 * library. Do first writes the shared stylesheet, then fetches and writes each article one URL at
 * a time, and finally builds an index page from the titles and article numbers it gathered along
 * the way. The article pages link to the stylesheet with a relative path, so the css, article and
 * index outputs must all stay under the same directory.
 */
using AmebaCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace AmebaBest.Ameba
{
    class SaveArticle
    {
        /// <summary>
        /// Passes the id straight to the AmebaCommon call and returns its dictionary unchanged.
        /// </summary>
        public static async Task<Dictionary<string, string>> getArticle(string amebaid)
        {
            return await AmebaCommon.EditArticle.getArticle(amebaid);
        }

        /// <summary>
        /// Each URL is awaited before the next one starts, so the index lists articles in the same
        /// order as urls; an empty array still produces the css folder, the article folder and an
        /// index with an empty list.
        /// </summary>
        public static async Task Do(string directory, string[] urls)
        {
            SaveArticle.putCss(directory);
            ArrayList article_numbers = new ArrayList();
            ArrayList titles = new ArrayList();
            //記事保存ディレクトリ作成
            if (!Directory.Exists(directory + "/article"))
            {
                Directory.CreateDirectory(directory + "/article");
            }
            //記事数分まわす
            foreach (string url in urls)
            {
                //記事詳細取得
                AmebaCommon.SaveArticle saveclient = new AmebaCommon.SaveArticle();
                await saveclient.getDetail(url);
                //記事html出力
                StreamWriter sw = new StreamWriter(directory + "/article/" + saveclient.article_number + ".html", false, Encoding.UTF8);
                sw.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
                sw.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"ja\" lang=\"ja\">");
                sw.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                sw.WriteLine("<title>" + saveclient.title + "</title>");
                // Article pages sit one folder below the output directory, hence the
                // parent-relative path to the stylesheet.
                sw.WriteLine("<link rel=\"stylesheet\" type=\"text/css\" href=\"../css/style.css\" media=\"all\" />");
                sw.WriteLine("<h1>" + saveclient.title + "</h1>");
                sw.WriteLine("<p class=\"updatetime\">" + saveclient.create_time + "</p>");
                sw.WriteLine("<p class=\"category\">" + saveclient.theme_name + "</p>");

                // Only the body is HTML-decoded before writing, so entity-encoded markup turns
                // into real tags; title, time and theme are written as they come.
                sw.WriteLine(HttpUtility.HtmlDecode(saveclient.body));

                sw.WriteLine("</html>");
                sw.Close();

                // Both lists are appended in the same step, so index i in each refers to the same
                // article when putIndex pairs them.
                titles.Add(saveclient.title);
                article_numbers.Add(saveclient.article_number);
            }
            //index.html作成
            SaveArticle.putIndex(directory, (string[])article_numbers.ToArray(typeof(string)), (string[])titles.ToArray(typeof(string)));
        }

        /// <summary>
        /// Rewrites style.css on every run, replacing any earlier copy.
        /// </summary>
        private static void putCss(string directory)
        {
            if (!Directory.Exists(directory + "/css"))
            {
                Directory.CreateDirectory(directory + "/css");
            }

            StreamWriter sw = new StreamWriter(directory + "/css/style.css", false, Encoding.UTF8);
            sw.Write("* {margin: 0px 0px 0px 0px;padding: 0px 0px 0px 0px;}body {margin: 50px;color: #666666;}h1 {margin: 0px 0px 30px 0px;padding: 0px 0px 5px 0px;font-size: large;border-bottom: 1px dotted #999999;}img {border: 0px;}.updatetime {margin: 0px 0px 15px 0px;}.category {margin: 0px 0px 30px 0px;}table {margin-top: 0.2em;margin-bottom: 1em;border-collapse: collapse;border: solid 1px #999999;}table th {border: solid 1px #999999;background: #e6e6e6;text-align: center;color: #666666;padding: 5px;}table td {border: solid 1px #999999;padding: 5px;}.no {text-align: center;}.state {text-align: center;}.nextpage {margin: 10px 0px 0px 0px;}");
            sw.Close();
        }

        /// <summary>
        /// Loops over article_numbers, so titles must be at least as long; Do always passes two
        /// arrays of equal length.
        /// </summary>
        private static void putIndex(string directory, string[] article_numbers, string[] titles)
        {
            StreamWriter sw = new StreamWriter(directory + "/index.html", false, Encoding.UTF8);
            sw.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            sw.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"ja\" lang=\"ja\">");
            sw.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
            sw.WriteLine("<title>保存された記事一覧</title>");
            sw.WriteLine("<link rel=\"stylesheet\" type=\"text/css\" href=\"css/style.css\" media=\"all\" />");
            sw.WriteLine("<ul>");
            for (int i = 0; i < article_numbers.Length; i++)
            {
                sw.WriteLine("<li><a href=\"article/" + article_numbers[i] + ".html\">" + titles[i] + "</a></li>");
            }
            sw.WriteLine("</ul>");
            sw.WriteLine("</html>");
            sw.Close();
        }
    }
}
