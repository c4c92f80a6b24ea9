/*
 * Posts a status message by pulling a token from the status page's HTML, sending it with the text
 * as form fields, and returning Status.SUCCESS if the reply shows success, otherwise
 * Status.ERROR.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AmebaCommon {
  class Now {
    public static async Task<int> Do(string entryText) {
      var html = await hc.Navigate("http://now.ameba.jp/");
      var token = Regex.Replace(html, @"^.*?TOKEN : ""(.*?)"".*$", "$1",
          RegexOptions.IgnoreCase);
      Dictionary<string, string> post = new Dictionary<string, string>();
      post.Add("entryText", entryText);
      post.Add("token", token);

      html = await hc.Navigate("http://now.ameba.jp/api/entryPost", post);
      if(Regex.IsMatch(html, "status=.?success")) {
        return Status.SUCCESS;
      }

      return Status.ERROR;
    }
  }
}
