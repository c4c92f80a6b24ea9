/*
 * Likes the newest article of a member: the blog's top page gives the newest entry's number, which
 * is sent with the member's ID to the like API. The reply becomes a Status code like Peta.Do's.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaCommon
{
	class Like
	{
		public async static Task<int> Do(string amebaid)
		{
			string html = await hc.Navigate("http://ameblo.jp/" + amebaid + "/");
			// 最新記事の番号
			Match entry = Regex.Match(html, "ameblo\\.jp/" + Regex.Escape(amebaid) + "/entry-([0-9]+)\\.html");
			if (!entry.Success) return Status.ERROR;

			Dictionary<string, string> post = new Dictionary<string, string>() {
				{"amebaId", amebaid},
				{"entryId", entry.Groups[1].Value},
			};
			string res = await hc.Navigate("http://blog.ameba.jp/iine/api/add.do", post);

			if (Regex.IsMatch(res, "status=.?success")) return Status.SUCCESS;
			if (Regex.IsMatch(res, "status=.?already")) return Status.ALREADY;
			if (Regex.IsMatch(res, "status=.?denied")) return Status.DENIED;
			return Status.ERROR;
		}
	}
}
