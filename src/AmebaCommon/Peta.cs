/*
 * Stamps a visit mark through the service's add page and gathers member IDs from paged visitor
 * lists. getID swaps "[page]" in the URL for a page count. Each getPetaId call may set
 * last_page_flag on the Peta that getID created, which ends the loop once that page's IDs have
 * been added.
 */
using AmebaBest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaCommon
{
	class Peta
	{
		public async static Task<int> Do(string amebaid, string service){
			string data = await hc.Navigate("http://peta.ameba.jp/p/addPeta.do?targetAmebaId=" + amebaid + "&service=" + service);

			// The checks run in order: first a refusal set by the member, then the "done for
			// today" page. That page is the daily limit when it also shows the 500-a-day notice.
			if (Regex.IsMatch(data, "このユーザーの設定により、ペタをつけることができません。")) { return Status.DENIED; }

			if (Regex.IsMatch(data, "明日もペタしてね"))
			{
				if (Regex.IsMatch(data, "1日500ペタ以上つけることはできません")) { return Status.LIMIT; }
				return Status.ALREADY;
			}
			// The completion path taken from the page, prefixed with the peta host, becomes the
			// second request.
			string completeUrl = Regex.Replace(data, "^.*?(/p/addPetaComplete\\.do.*?)\".*$", "http://peta.ameba.jp/$1", RegexOptions.IgnoreCase);
			data = await hc.Navigate(completeUrl);

			if (data.Contains("明日もペタしてね")) return Status.SUCCESS;
			return Status.ERROR;
		}

		private bool last_page_flag = false;
		/// <summary>
		/// ペタ貰ったアメーバIDを取得する。
		/// </summary>
		/// <param name="url">アメーバのURL</param>
		/// <param name="num">取得数(初期値:999999)</param>
		/// <param name="enableRoot">許可するスキン(初期値:null)</param>
		/// <param name="isToday">今日のペタのみか(初期値:false)</param>
		/// <returns>アメーバIDの配列</returns>
		public async static Task<string[]> getID(string url, int num = 999999, string[] enableRoot = null,bool isToday = false)
		{
			int count = 1;
			List<string> list_id = new List<string>();
			Peta peta = new Peta();
			while (peta.last_page_flag == false)
			{
				string page = Regex.Replace(url,Regex.Escape("[page]"), count.ToString());
				string[] ids = await peta.getPetaId(page,enableRoot,isToday);
				if (ids.Length == 0) break;
				list_id.AddRange(ids);
				// Keeps only the first copy of each ID. With num 10 and 12 IDs, index 10 is
				// removed twice, leaving 10 and ending the loop.
				list_id = Common.array_unique(list_id);
				while (list_id.Count > num)
				{
					list_id.RemoveAt(num);
				}
				if (list_id.Count == num) break;
				++count;
			}
			return list_id.ToArray();
		}

		/// <summary>
		/// アメーバIDを取得
		/// </summary>
		/// <param name="url">アメーバのURL</param>
		/// <param name="enableRoot">許可するスキン</param>
		/// <param name="isToday">今日貰ったペタのみか</param>
		/// <returns>アメーバIDの配列</returns>
		private async Task<string[]> getPetaId(string url, string[] enableRoot, bool isToday)
		{
			string data = await hc.Navigate(url);

			if (Regex.IsMatch(data, "<span class=\"next disabled\">次へ"))
			{
				this.last_page_flag = true;
			}
			if (isToday)
			{
				// The two-digit day, such as "07", matches the date image name.
				string day = DateTime.Now.ToString("dd");
				if (!Regex.IsMatch(data, "ucs/img/date_" + day + ".gif\""))
				{
					this.last_page_flag = true;
					return new string[0];
				}
				// Keeps only the text between today's date image and the month image.
				data = Regex.Replace(data, "^.*?ucs/img/date_" + day + ".gif\".*?>(.*?)/ucs/img/month.*$", "$1");
			}

			List<string> array = new List<string>();
			string[] entries = preg.matches(data, "<li class=\"clearFix\"><h3>.*?<p class=\"dateTxt\">.+?</li>", RegexOptions.IgnoreCase);
			foreach (string m in entries)
			{
				if (enableRoot != null)
				{
					// The rootName text, with its inner tags stripped, must exactly equal an
					// allowed skin.
					string rootName = Regex.Replace(Regex.Replace(m, "^.+<p class=\"rootName\">(.*?)</p>.+$", "$1"), "<.+?>", "");
					if (Array.IndexOf<string>(enableRoot, rootName) > -1)
					{
						array.Add(Regex.Replace(m, "^.*?http://profile\\.ameba\\.jp/(.*?)/.*$", "$1"));
					}
				}
				else
				{
					array.Add(Regex.Replace(m, "^.*?http://profile\\.ameba\\.jp/(.*?)/.*$", "$1"));
				}
			}

			return array.ToArray();
		}
	}
}
