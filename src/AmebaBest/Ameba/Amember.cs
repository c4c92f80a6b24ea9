/*
 * Collects account ids from the paged amember lists. getID replaces [page] with 1, 2, ... and
 * reads the ids from the amebaId cells of each page, stopping when a page has none or num ids
 * have been gathered, in the same way as AmebaCommon.Follow.getID.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaBest.Ameba
{
    class Amember
    {
        public static async Task<string[]> getID(string url, int num)
        {
            int page = 1;
            List<string> returns = new List<string>();
            while (returns.Count < num)
            {
                var html = await hc.Navigate(Regex.Replace(url, "\\[page\\]", page.ToString()));
                var ids = new List<string>();
                foreach (string td in AmebaCommon.preg.matches(html, "<td class=\"amebaId\">.*?</td>", RegexOptions.IgnoreCase))
                {
                    // <a href="http://ameblo.jp/ID/"> から ID を取り出す
                    var m = Regex.Match(td, "href=\"https?://ameblo\\.jp/([^/\"]+)/?\"", RegexOptions.IgnoreCase);
                    if (m.Success)
                    {
                        ids.Add(m.Groups[1].Value);
                    }
                }
                if (ids.Count == 0)
                {
                    break;
                }
                returns.AddRange(ids);
                page++;
            }
            while (returns.Count > num)
            {
                returns.RemoveAt(num);
            }
            return returns.ToArray();
        }
    }
}
