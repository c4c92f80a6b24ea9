/*
 * Collects followed blogs or readers page by page, removes one followed blog, and reads a blog
 * page's latest date and two flags. getID loops through pages via getReaderId, which raises
 * last_page_flag on the final page, and stores what it gathered in dfavorite or dreader depending
 * on the URL. releaseReader reads dfavorite, so getID must first run on a favoritelist.do URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace AmebaCommon {
  class RemoveReader {
    /// <summary>
    /// Keyed by ID; each array holds the second and fourth onclick arguments (blog id and public
    /// type) with their quotes stripped.
    /// </summary>
    public Dictionary<string, string[]> dreader;
    public Dictionary<string, string[]> dfavorite;
    /// <summary>
    /// Set by getReaderId when a page has no paging area or shows the disabled next link, and reset
    /// at the start of each getID call.
    /// </summary>
    private bool last_page_flag;

    public RemoveReader() {
      dreader = null;
      dfavorite = null;
      last_page_flag = false;
    }

    /// <summary>
    /// Replaces [page] with 1, 2, ... and collects up to num IDs; e.g. with num 25 and 20 per page,
    /// page 2 brings the list to 40, which is cut to 25 and returned.
    /// </summary>
    public async Task<string[]> getID(string sourceUrl, int num) {
      int page = 1;
      last_page_flag = false;
      List<string> ret = new List<string>();
      Dictionary<string, string[]> pageEntries;
      Dictionary<string, string[]> collected = new Dictionary<string, string[]>();
      while(!last_page_flag) {
        pageEntries = await getReaderId(Regex.Replace(sourceUrl, @"\[page\]", page.ToString()));
        if(pageEntries.Count > 0) {
          foreach(var id in pageEntries.Keys) {
            collected[id] = pageEntries[id];
          }
          ret.AddRange(pageEntries.Keys.ToArray());
          // Only the returned list is trimmed, so the stored dictionary can hold more than num
          // entries.
          while(ret.Count > num) {
            ret.RemoveAt(num);
          }
          if(ret.Count == num) {
            if(Regex.IsMatch(sourceUrl, "favoritelist.do", RegexOptions.IgnoreCase)) {
              dfavorite = collected;
            } else {
              dreader = collected;
            }
            return ret.ToArray();
          }
        } else {
          // An empty page ends the loop even while last_page_flag is still false.
          break;
        }
        ++page;
      }
      if(Regex.IsMatch(sourceUrl, "favoritelist.do", RegexOptions.IgnoreCase)) {
        dfavorite = collected;
      } else {
        dreader = collected;
      }
      return ret.ToArray();
    }

    private async Task<Dictionary<string, string[]>> getReaderId(string sourceUrl) {
      Dictionary<string, string[]> ret = new Dictionary<string, string[]>();
      var html = await hc.Navigate(sourceUrl);
      if(Regex.IsMatch(html, "<span class=\"next disabled\">次へ</span>") ||
          !Regex.IsMatch(html, "<div class=\"pagingArea\">")) {
        last_page_flag = true;
      }
      var matches = preg.matches(html,
          @"onclick=""removeBox.this,.+?'.;return false;", RegexOptions.IgnoreCase);
      string amebaid;
      string[] arguments;
      foreach(var match in matches) {
        // Takes the text inside the first parentheses and splits it on commas; fewer than four
        // parts throws IndexOutOfRangeException.
        arguments = Regex.Replace(match, "^.+\\((.+?)\\).+$", "$1").Split(',');
        amebaid = Regex.Replace(arguments[2], "'", "");
        arguments = new string[] {
          Regex.Replace(arguments[1], "'", ""),
          Regex.Replace(arguments[3], "'", "")
        };
        // Add throws ArgumentException if one page lists the same ID twice.
        ret.Add(amebaid, arguments);
      }
      return ret;
    }

    // 読者一件削除
    public async Task releaseReader(string amebaid) {
      var html = await hc.Navigate("http://blog.ameba.jp/ucs/blgfavorite/favoritelist.do");
      var token = Regex.Replace(html,
          "^.*?org\\.apache\\.struts\\.taglib\\.html\\.TOKEN\" value=\"([0-9a-z]+?)\".+$",
          "$1");
      var nowPage = Regex.Replace(html,
          "^.+hiddenInput.+?nowPage.+?value=\"(.*?)\".+$",
          "$1");
      var maxPage = Regex.Replace(html,
          "^.+hiddenInput.+?maxPage.+?value=\"(.*?)\".+$",
          "$1");
      var prevPage = Regex.Replace(html,
          "^.+hiddenInput.+?prevPage.+?value=\"(.*?)\".+$",
          "$1");
      var nextPage = Regex.Replace(html,
          "^.+hiddenInput.+?nextPage.+?value=\"(.*?)\".+$",
          "$1");
      Dictionary<string, string> post = new Dictionary<string, string>();
      post.Add("org.apache.struts.taglib.html.TOKEN", token);
      post.Add("nowPage", nowPage);
      post.Add("maxPage", maxPage);
      post.Add("prevPage", prevPage);
      post.Add("nextPage", nextPage);
      // Throws KeyNotFoundException unless the last favoritelist getID call collected this ID.
      post.Add("blogId", dfavorite[amebaid][0]);
      post.Add("blogName", amebaid);
      post.Add("publicType", dfavorite[amebaid][1]);
      await hc.Navigate("http://blog.ameba.jp/ucs/blgfavorite/favoritedelete.do", post);
    }

    /// <summary>
    /// Returns [date string, favorite flag, reader flag]. With no date found, the date is
    /// DateTime.MinValue formatted as 0001-01-01 00:00:00, and a parse error yields ["", false,
    /// false].
    /// </summary>
    public static async Task<object[]> getDetail(string sourceUrl) {
      var html = await hc.Navigate(sourceUrl);
      try {
        DateTime dt;
        if(Regex.IsMatch(html, "class=\"date\">(.+?)</span>")) {
          // Drops a weekday in full-width parentheses so DateTime.Parse accepts the text.
          dt = DateTime.Parse(Regex.Replace(Regex.Replace(html,
              "^.*?class=\"date\">(.+?)</span>.*$", "$1"), "（[日月火水木金土]）", ""));
        } else if(Regex.IsMatch(html, "pubdate=\"pubdate\".*?>(.+?)</time>")) {
          dt = DateTime.Parse(Regex.Replace(html,
              "^.*?pubdate=\"pubdate\".*?>(.+?)</time>.*$", "$1"));
        } else {
          dt = DateTime.MinValue;
        }
        var time = dt.ToString("yyyy-MM-dd HH:mm:ss");
        var favorite = Regex.IsMatch(html, ">お気に入りブログ<");
        var dokusha = Regex.IsMatch(html, ">このブログの読者<");
        // Blocks the calling thread for half a second on each successful call.
        System.Threading.Thread.Sleep(500);
        return new object[] { time, favorite, dokusha };
      } catch(Exception) {
      }
      return new object[] { "", false, false };
    }
  }
}
