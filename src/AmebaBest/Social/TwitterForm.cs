/*
 * Posts a status to Twitter with the access token saved in the social settings (Setting.postStatus):
 * nothing is sent without a saved token, and the token goes in an Authorization header (Bearer).
 */
using System.Threading.Tasks;

namespace AmebaBest.Social
{
    static class TwitterForm
    {
        /// <summary>
        /// Twitter のツイートを投稿
        /// </summary>
        public static Task post(string text)
        {
            return Setting.postStatus("twitter", "https://api.twitter.com/1.1/statuses/update.json", "Bearer", text);
        }
    }
}
