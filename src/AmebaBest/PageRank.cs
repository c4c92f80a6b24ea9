/*
 * Asks the page-rank query host for a URL's rank: the request carries a checksum of "info:" plus
 * the URL, and the reply's text after its last colon is returned as the rank.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace AmebaBest
{
    public class PageRank
    {
        /// <summary>
        /// Builds the query URL, awaits the reply and keeps only the text after the last colon of
        /// its first line, so "Rank_1:1:4" gives "4". If building the URL throws, the exception is
        /// printed and the unchanged input URL is requested instead.
        /// </summary>
        public static async Task<string> GetPageRank(string url)
        {
            try
            {
                // The checksum is computed over the raw URL rather than the encoded one, and its
                // decimal digits follow a literal "6".
                url = "http://toolbarqueries.google.co.jp/tbr?client=navclient-auto&iqrn=uqfC&ie=UTF-8&oe=UTF-8&querytime=sC&features=Rank:&q=info:" + HttpUtility.UrlEncode(url) + "&ch=6" + PageRank.checkSum("info:" + url);
            }
            catch (Exception e)
            {
                Common.exception(e);
            }
            string rankStr = await hc.Navigate(url);
            // "." doesn't match a newline, and the greedy ".*" reaches the last colon on that
            // line.
            rankStr = Regex.Replace(rankStr, "^.*:", "");
            return rankStr;
        }
        /// <summary>
        /// Folds the string into three running values in 12-character blocks, taking four
        /// characters per value through c2i, and returns the third after mixing. The loop runs
        /// while pos &lt;= length, so a 12-character string takes two rounds (pos 0 and pos 12).
        /// Only the final round (pos &gt; length - 12) shifts the third word left 8 bits and adds
        /// the length. For "info:" (length 5), pos 0 gives third = -432694688 + 0 + 5, and then pos
        /// 12 ends the loop. checked makes any long overflow throw.
        /// </summary>
        private static long checkSum(string url)
        {
            checked
            {
                int length = url.Length;
                long[] value = new long[]
                {
                    -1640531527L,
                    -1640531527L,
                    -432694688L
                };
                int pos = 0;
                while (true)
                {
                    if (pos > length)
                    {
                        break;
                    }
                    long third;
                    if (pos > length - 12)
                    {
                        third = value[2] + (PageRank.c2i(url, pos + 8) << 8) + length;
                    }
                    else
                    {
                        third = value[2] + PageRank.c2i(url, pos + 8);
                    }
                    value = PageRank.mix(value[0] + PageRank.c2i(url, pos), value[1] + PageRank.c2i(url, pos + 4), third);
                    pos += 12;
                }
                return value[2];
            }
        }
        /// <summary>
        /// Reduces each input modulo 2^32, then computes (v0 - v1 - v2) mod 2^32, written as v0 +
        /// (2^32 - v1) + (2^32 - v2) so that no term goes negative for non-negative inputs, and
        /// XORs v3 into it. With v0=5, v1=3, v2=1 and v3=0: (5 + 4294967293 + 4294967295) %
        /// 4294967296 = 1.
        /// </summary>
        private static long mixStep(long v0, long v1, long v2, long v3)
        {
            checked
            {
                v0 %= 4294967296L;
                v1 %= 4294967296L;
                v2 %= 4294967296L;
                v3 %= 4294967296L;
                return ((v0 + (4294967296L - v1) + (4294967296L - v2)) % 4294967296L ^ v3 % 4294967296L) % 4294967296L;
            }
        }
        /// <summary>
        /// Nine mixStep rounds cycle through the three values, each round using the value just
        /// updated, with shifts of 13, 8, 13, 12, 16, 5, 3, 10 and 15 alternating right and left.
        /// Changing the order or any shift amount changes every checksum.
        /// </summary>
        private static long[] mix(long v0, long v1, long v2)
        {
            checked
            {
                v0 %= 4294967296L;
                v1 %= 4294967296L;
                v2 %= 4294967296L;
                v0 = PageRank.mixStep(v0, v1, v2, v2 >> 13);
                v1 = PageRank.mixStep(v1, v2, v0, v0 << 8);
                v2 = PageRank.mixStep(v2, v0, v1, v1 >> 13);
                v0 = PageRank.mixStep(v0, v1, v2, v2 >> 12);
                v1 = PageRank.mixStep(v1, v2, v0, v0 << 16);
                v2 = PageRank.mixStep(v2, v0, v1, v1 >> 5);
                v0 = PageRank.mixStep(v0, v1, v2, v2 >> 3);
                v1 = PageRank.mixStep(v1, v2, v0, v0 << 10);
                v2 = PageRank.mixStep(v2, v0, v1, v1 >> 15);
                return new long[]
                {
                    v0,
                    v1,
                    v2
                };
            }
        }
        /// <summary>
        /// Packs up to four characters starting at k into one number, 8 bits further left per
        /// character: "ab" at 0 gives 97 + (98 &lt;&lt; 8) = 25185. A k equal to the length yields
        /// 0 through an empty substring. A larger k skips Substring, which would throw, and also
        /// returns 0.
        /// </summary>
        private static long c2i(string s, long k)
        {
            checked
            {
                long result = 0L;
                if (k <= s.Length)
                {
                    char[] chars = s.Substring((int)k).ToCharArray();
                    // UBound of the first dimension is Length - 1, so an empty array gives -1 and
                    // the loop adds nothing.
                    int upper = Information.UBound(chars, 1);
                    int i = 0;
                    while (true)
                    {
                        if (i > upper)
                        {
                            break;
                        }
                        if (i >= 4)
                        {
                            break;
                        }
                        result += (long)chars[i] << i * 8;
                        i++;
                    }
                }
                return result;
            }
        }
    }
}
