/*
 * Changes a blog post's creation date by loading its edit form, pulling every form field out of
 * the page with regular expressions, and posting them all back with only the date replaced. Do
 * takes the entry id from the post address, fetches the form, fills a field dictionary and submits
 * it to the path named by the public-save button. getArticle walks the numbered entry-list pages
 * from 1 upward, collecting each heading's link and title until a page has no next-page link. The
 * two methods share no state and can be called independently.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

using System.Web;

namespace AmebaCommon
{
    class EditArticle
    {
        public static async Task Do(string url, string entry_created_datetime)
        {
            // Keeps the text between "entry-" and ".html", so ".../entry-12345678.html" gives
            // "12345678"; if the address does not match, Replace returns it unchanged and the
            // whole string becomes the id.
            var id = Regex.Replace(url, "http.*?entry-([0-9].+?).html", @"$1");

            // The entry list is requested before the edit form, and its response is not used.
            await hc.Navigate("http://blog.ameba.jp/ucs/entry/srventrylist.do", null);

            var html = await hc.Navigate("http://blog.ameba.jp/ucs/entry/srventryupdateinput.do?id=" + id, null);

            var inputs = preg.matches(html, @"<input.*?>", RegexOptions.IgnoreCase);
            var selects = preg.matches(html, @"<select.*?</select>", RegexOptions.IgnoreCase);

            // Every field starts empty, so a field missing from the form is still posted, with an
            // empty value; return_action is never read from the page.
            string org_apache_struts_taglib_html_TOKEN = "";
            string token = "";
            string return_action = ""; 
            string proc = "";
            string entry_id = "";
            string blog_id = "";
            string user_id = "";
            string blog_name = "";
            string editor_flg = "";
            string prId = "";
            string publish_flg = "";
            string entry_title = "";
            string theme_id = "";
            string theme_name = "";

            // Captures the inner text of the textarea whose id begins with entryTextArea; with no
            // match, Replace returns the whole page text.
            string entry_text = Regex.Replace(html, @"^.*<textarea.*?id=""entryTextArea.*?>(.*?)</textarea>.*$", "$1", RegexOptions.IgnoreCase);

            var next_url = "";
            // Finds the theme select and takes the value of the first option tag marked
            // selected="selected".
            foreach (string e in selects)
            {
                if (Regex.IsMatch(e, "name=\"theme_id\""))
                {
                    var r = preg.matches(e, "<option.*?</option>");
                    foreach (string s in r)
                    {
                        if (Regex.IsMatch(s, "selected=\"selected\""))
                        {
                            theme_id = Regex.Replace(s, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                            break;
                        }
                    }
                }
            }

            // Each input tag is tested against every field name, so a later tag with the same name
            // overwrites an earlier value.
            foreach (string x in inputs)
            {
                if (Regex.IsMatch(x, "name=\"org.apache.struts.taglib.html.TOKEN\"",RegexOptions.IgnoreCase))
                {
                    // The greedy prefix makes this capture the last value attribute in the tag; a
                    // tag without one is returned whole.
                    org_apache_struts_taglib_html_TOKEN = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "id=\"title\"", RegexOptions.IgnoreCase))
                {
                    entry_title = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "id=\"theme_name\"", RegexOptions.IgnoreCase))
                {
                    theme_name = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"token\"", RegexOptions.IgnoreCase))
                {
                    token = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"proc\"", RegexOptions.IgnoreCase))
                {
                    proc = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"entry_id\"", RegexOptions.IgnoreCase))
                {
                    entry_id = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"blog_id\"", RegexOptions.IgnoreCase))
                {
                    blog_id = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"user_id\"", RegexOptions.IgnoreCase))
                {
                    user_id = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"blog_name\"", RegexOptions.IgnoreCase))
                {
                    blog_name = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"editor_flg\"", RegexOptions.IgnoreCase))
                {
                    editor_flg = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"prId\"", RegexOptions.IgnoreCase))
                {
                    prId = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                if (Regex.IsMatch(x, "name=\"publish_flg\"", RegexOptions.IgnoreCase))
                {
                    publish_flg = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }
                // A theme_id input, when present, replaces the value taken from the select above.
                if (Regex.IsMatch(x, "name=\"theme_id\"", RegexOptions.IgnoreCase))
                {
                    theme_id = Regex.Replace(x, "^.*value=\"(.*?)\".*$", "$1", RegexOptions.IgnoreCase);
                }

                if (Regex.IsMatch(x, "value=\"全員に公開\"", RegexOptions.IgnoreCase))
                {
                    // Reads the button's changeSave call: for "changeSave('a', 'ucs/entry/x.do',
                    // '0')" the second argument "ucs/entry/x.do" becomes next_url and the third,
                    // "0", replaces publish_flg.
                    next_url = Regex.Replace(x, "^.*?changeSave\\('(.+?)', '(.+?)', '(.+?)'.*$", "$2", RegexOptions.IgnoreCase);
                    publish_flg = Regex.Replace(x, "^.*?changeSave\\('(.+?)', '(.+?)', '(.+?)'.*$", "$3", RegexOptions.IgnoreCase);
                }

            }
            var posts = new Dictionary<string,string>();

            posts.Add("org.apache.struts.taglib.html.TOKEN", org_apache_struts_taglib_html_TOKEN);
            posts.Add("token", token);
            posts.Add("return_action", return_action);
            posts.Add("proc", proc);
            posts.Add("entry_id", entry_id);
            posts.Add("blog_id", blog_id);
            posts.Add("user_id", user_id);
            posts.Add("blog_name", blog_name);
            posts.Add("editor_flg", editor_flg);
            posts.Add("prId", prId);
            posts.Add("publish_flg", publish_flg);
            posts.Add("entry_title", HttpUtility.HtmlDecode(entry_title));
            posts.Add("theme_id", theme_id);
            posts.Add("theme_name", theme_name);
            // The textarea body, like the title above, comes HTML-escaped in the page, so it is
            // decoded before being posted back as the post text.
            posts.Add("entry_text", HttpUtility.HtmlDecode(entry_text));
            // The new date is passed through as given, with no parsing or formatting.
            posts.Add("entry_created_datetime", entry_created_datetime);

            // next_url is relative to the blog host; if no public-save button was found it stays
            // empty and the fields are posted to the host root.
            await hc.Navigate("http://blog.ameba.jp/" + next_url, posts);

        }

        public static async Task<Dictionary<string,string>> getArticle(string amebaid)
        {
            var articles = new Dictionary<string, string>();

            var isEnd = false;

            // Requests pages 1, 2, 3 and so on; if page 3 has no next-page link, isEnd stays true
            // and the loop ends after page 3.
            for (var i = 1; isEnd == false; i++)
            {
                var html = await hc.Navigate("http://ameblo.jp/"+amebaid+"/entrylist-" + i.ToString() + ".html", null);
                // Limits the search to the article block, so headings elsewhere on the page are
                // not collected.
                html = preg.match(html, "<article>.*?</article>");
                var h1s = preg.matches(html, "<h1>.*?</h1>");
                foreach (string e in h1s)
                {
                    // Takes the heading's last href; a heading without one is kept whole as the
                    // key.
                    var url = Regex.Replace(e, "^.*href=\"(.*?)\".*$", "$1");
                    // Takes the anchor's inner text, strips any tags left inside it and decodes its
                    // entities, so "<a href=x><b>Hi &amp; Bye</b></a>" yields "Hi & Bye".
                    var title = HttpUtility.HtmlDecode(Regex.Replace(Regex.Replace(e, @"^.*?<a.*?>(.*?)</a>.*$", "$1"), "<.*?>", ""));
                    // Keyed by address; the same address appearing twice across pages makes Add
                    // throw.
                    articles.Add(url, title);
                }

                var links = preg.matches(html, "<a .*?</a>");
                // Assumes this is the last page until a link carrying pagingNext followed by the
                // next-page label is found.
                isEnd = true;
                foreach (string x in links)
                {
                    if (Regex.IsMatch(x,"pagingNext.*?次ページ"))
                    {
                        isEnd = false;
                        break;
                    }
                }

            }

            return articles;
        }
    }
}
