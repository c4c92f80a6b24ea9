/*
 * Synchronous page fetch used by the license checks. wc.Navigate GETs the URL with
 * System.Net.WebClient, decodes the reply as UTF-8 and returns the body; errors propagate to the
 * caller.
 */
using System;
using System.Text;

namespace AmebaBest
{
    static class WebClient
    {
        public static class wc
        {
            public static string Navigate(string url)
            {
                using (var client = new System.Net.WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url);
                }
            }
        }
    }
}
