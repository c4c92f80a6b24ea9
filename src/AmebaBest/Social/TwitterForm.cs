/*
 * Posts a status to Twitter with the access token saved in the social settings. Without a saved
 * token nothing is sent. The text goes as the form field status, the token in an Authorization
 * header (Bearer); any failure, including an error status from the API, is only reported to the
 * console, so callers need not handle errors.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace AmebaBest.Social
{
    static class TwitterForm
    {
        const string URL = "https://api.twitter.com/1.1/statuses/update.json";

        /// <summary>
        /// Twitter のツイートを投稿
        /// </summary>
        public static async Task post(string text)
        {
            try
            {
                string token = Setting.token("twitter");
                if (token == "")
                {
                    return;
                }
                using (var http = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Post, URL))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    request.Content = new FormUrlEncodedContent(new Dictionary<string, string>() {
                        {"status", text},
                    });
                    using (var response = await http.SendAsync(request))
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
            }
            catch (Exception e)
            {
                Common.exception(e);
            }
        }
    }
}
