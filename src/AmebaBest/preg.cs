/*
 * Wraps Regex with four helpers that return only match text. The matches overloads collect the
 * Value of every non-overlapping match, left to right, into an array that is empty when nothing
 * matches. The match overloads return the first match's Value, which is String.Empty when there is
 * no match. Each call builds a new Regex, so an invalid pattern throws ArgumentException at the
 * call site.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AmebaBest
{
    class preg
    {
        /// <summary>
        /// 正規表現:すべてのマッチを配列(ならず者対策用)
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="pattern"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public static string[] matches(string subject, string pattern, RegexOptions options)
        {
            // The options, such as IgnoreCase or Multiline, change how the pattern is parsed; they
            // are fixed when the Regex is built.
            Regex regex = new Regex(pattern, options);
            MatchCollection mc = regex.Matches(subject);

            List<string> result = new List<string>();
            // Group captures are dropped; only each whole match is kept.
            foreach (Match m in mc)
            {
                result.Add(m.Value);
            }
            return result.ToArray();
        }

        /// <summary>
        /// 正規表現:すべてのマッチを配列
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static string[] matches(string subject, string pattern)
        {
            Regex regex = new Regex(pattern);
            MatchCollection mc = regex.Matches(subject);

            List<string> result = new List<string>();
            foreach (Match m in mc)
            {
                result.Add(m.Value);
            }
            return result.ToArray();
        }

        /// <summary>
        /// 正規表現:マッチ(1つ目)
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static string match(string subject, string pattern)
        {
            Regex regex = new Regex(pattern);
            Match first = regex.Match(subject);
            // A failed Match still has a Value, so the caller gets an empty string rather than
            // null.
            return first.Value;
        }
        /// <summary>
        /// 正規表現:マッチ(1つ目)
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static string match(string subject, string pattern, RegexOptions options)
        {
            Regex regex = new Regex(pattern, options);
            Match first = regex.Match(subject);
            return first.Value;
        }
    }
}
