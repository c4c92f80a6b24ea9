/*
 * Reader registration and amember application. Both ask the service for an input page; when the
 * page shows an image of a number (Status.INUMBER), imageUrl and key are kept and send posts the
 * number the user read with the options. The reply page becomes a Status code; a wrong number
 * brings a new image, so send answers INUMBER again.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AmebaCommon
{
	class Register
	{
		public string imageUrl = "";
		private string key = "";
		private readonly string inputUrl;
		private readonly string endUrl;
		private readonly string idField;

		private Register(string inputUrl, string endUrl, string idField)
		{
			this.inputUrl = inputUrl;
			this.endUrl = endUrl;
			this.idField = idField;
		}

		/// <summary>
		/// 読者登録
		/// </summary>
		public static Register Reader()
		{
			return new Register("http://blog.ameba.jp/ucs/reader/readerinsertinput.do?bnm=", "http://blog.ameba.jp/ucs/reader/readerinsertend.do", "bnm");
		}

		/// <summary>
		/// アメンバー申請
		/// </summary>
		public static Register Amember()
		{
			return new Register("http://ucsamember.ameba.jp/amemberApplyInput.do?amebaId=", "http://ucsamember.ameba.jp/amemberApplyEnd.do", "amebaId");
		}

		/// <summary>
		/// 入力ページを開く(画像があれば新しい画像になる)
		/// </summary>
		public async Task<int> input(string amebaid)
		{
			return parse(await hc.Navigate(inputUrl + amebaid));
		}

		/// <summary>
		/// 画像の数字とオプションを送る
		/// </summary>
		public async Task<int> send(string amebaid, string inumber, Dictionary<string, string> options)
		{
			Dictionary<string, string> post = new Dictionary<string, string>(options);
			post[idField] = amebaid;
			post["key"] = key;
			post["inumber"] = inumber;
			return parse(await hc.Navigate(endUrl, post));
		}

		private int parse(string html)
		{
			if (Regex.IsMatch(html, "が完了しました")) return Status.SUCCESS;
			if (Regex.IsMatch(html, "既に(読者登録済み|申請済み)です")) return Status.ALREADY;
			if (Regex.IsMatch(html, "申請を受け付けていません")) return Status.DENIED;
			Match image = Regex.Match(html, "id=\"inumberImg\" src=\"(.+?)\"");
			if (!image.Success) return Status.ERROR;
			imageUrl = image.Groups[1].Value;
			key = Regex.Replace(html, "^.*?name=\"key\" value=\"(.*?)\".*$", "$1");
			return Status.INUMBER;
		}
	}
}
