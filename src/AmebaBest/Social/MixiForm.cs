/*
 * Posts a status to Mixi with the access token saved in the social settings (Setting.postStatus):
 * nothing is sent without a saved token, and the token goes in an Authorization header (OAuth).
 */
using System.Threading.Tasks;

namespace AmebaBest.Social
{
    static class MixiForm
    {
        /// <summary>
        /// mixi のつぶやきを投稿
        /// </summary>
        public static Task post(string text)
        {
            return Setting.postStatus("mixi", "https://api.mixi-platform.com/2/voice/statuses/update", "OAuth", text);
        }
    }
}
