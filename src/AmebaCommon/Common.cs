/*
 * Removes duplicate strings from a list while keeping the order in which they first appear.
 */
using AmebaBest;
using System;
using System.Collections.Generic;

namespace AmebaCommon
{
	class Common
	{
		/// <summary>
		/// 配列要素をユニークにする。
		/// </summary>
		/// <param name="array">ユニーク化する配列</param>
		public static List<string> array_unique(List<string> array)
		{
			List<string> result = new List<string>();
			foreach (string item in array)
			{
				// The linear IndexOf makes the method quadratic, and the comparison is
				// case-sensitive.
				if (result.IndexOf(item) == -1) result.Add(item);
			}
			return result;
		}
    }
}
