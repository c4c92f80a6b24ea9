/*
 * Posts a status to Mixi with the access token saved in the social settings. Without a saved
 * token nothing is sent. The text goes as the form field status, the token in an Authorization
 * header (OAuth); any failure, including an error status from the API, is only reported to the
 * console, so callers need not handle errors.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace AmebaBest.Social
{
    static class MixiForm
    {
        const string URL = "https://api.mixi-platform.com/2/voice/statuses/update";

        /// <summary>
        /// mixi のつぶやきを投稿
        /// </summary>
        public static async Task post(string text)
        {
            try
            {
                string token = Setting.token("mixi");
                if (token == "")
                {
                    return;
                }
                using (var http = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Post, URL))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("OAuth", token);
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
