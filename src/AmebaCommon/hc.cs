/*
 * Forwards both Navigate overloads unchanged to AmebaBest.hc.Navigate, so code in AmebaCommon
 * reaches it through the short name hc.
 */
using AmebaBest;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AmebaCommon
{
	internal class hc
	{
		public async static Task<string> Navigate(string url, string referer = null)
		{
			return await AmebaBest.hc.Navigate(url, referer);
		}

		public async static Task<string> Navigate(string url, Dictionary<string, string> dPost, string referer = null)
		{
			return await AmebaBest.hc.Navigate(url, dPost, referer);
		}
	}
}
