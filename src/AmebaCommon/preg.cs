/*
 * Wraps Regex so callers get plain strings: matches returns the text of every match in order, and
 * match returns the first. Each call builds a new Regex, so an invalid pattern throws
 * ArgumentException at that call.
 */
using AmebaBest;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AmebaCommon
{
	internal class preg
	{
		/// <summary>
		/// 正規表現のパターンにマッチしたすべての結果を配列に格納する。
		/// </summary>
		/// <param name="subject">検索対象文字列</param>
		/// <param name="pattern">パターン</param>
		/// <param name="options">検索オプション</param>
		/// <returns>マッチした検索結果の文字列</returns>
		public static string[] matches(string subject, string pattern, RegexOptions options)
		{
			Regex regex = new Regex(pattern, options);
			MatchCollection matchCollection = regex.Matches(subject);
			List<string> list = new List<string>();
			foreach (Match match in matchCollection)
			{
				// Only the whole match is kept and capture groups are dropped. No match gives an
				// empty array.
				list.Add(match.Value);
			}
			return list.ToArray();
		}

		/// <summary>
		/// 正規表現のパターンにマッチしたすべての結果を配列に格納する。
		/// </summary>
		/// <param name="subject">検索対象文字列</param>
		/// <param name="pattern">パターン</param>
		/// <returns>マッチした検索結果の文字列</returns>
		public static string[] matches(string subject, string pattern)
		{
			Regex regex = new Regex(pattern);
			MatchCollection matchCollection = regex.Matches(subject);
			List<string> list = new List<string>();
			foreach (Match match in matchCollection)
			{
				list.Add(match.Value);
			}
			return list.ToArray();
		}

		/// <summary>
		/// 正規表現のパターンに最初にマッチした結果を返す。
		/// </summary>
		/// <param name="subject">検索対象文字列</param>
		/// <param name="pattern">パターン</param>
		/// <returns>マッチした検索結果の文字列</returns>
		public static string match(string subject, string pattern)
		{
			Regex regex = new Regex(pattern);
			Match match = regex.Match(subject);
			// A failed Match has String.Empty as its Value, so no match returns an empty string,
			// not null.
			return match.Value;
		}
		/// <summary>
		/// 正規表現のパターンに最初にマッチした結果を返す。
		/// </summary>
		/// <param name="subject">検索対象文字列</param>
		/// <param name="pattern">パターン</param>
		/// <param name="options">検索オプション</param>
		/// <returns>マッチした検索結果の文字列</returns>
		public static string match(string subject, string pattern, RegexOptions options)
		{
			Regex regex = new Regex(pattern, options);
			Match match = regex.Match(subject);
			return match.Value;
		}
	}
}
