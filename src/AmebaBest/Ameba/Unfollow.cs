/*
 * Wraps the shared follow library to fetch account ids and to unfollow a list of them, updating
 * success and error counters on the main form after each account.
 */
using System;
using System.Threading.Tasks;
using AmebaCommon;

namespace AmebaBest.Ameba
{
    class Unfollow
    {
        public static string[] followers = { };
        public static string[] following = { };
        public static string[] difference = { };

        /// <summary>
        /// Passes num through unchanged; when it is omitted, the default of 999999 is sent.
        /// </summary>
        public static async Task<string[]> getID(string sourceUrl, int num = 999999)
        {
            return await AmebaCommon.Follow.getID(sourceUrl, num);
        }
        /// <summary>
        /// フォロー解除
        /// </summary>
        public static async Task releaseFollow(string[] amebaids)
        {
            // The counters are local, so each call starts again from zero.
            int countSuccess = 0;
            int countError = 0;
            foreach (string amebaid in amebaids)
            {
                int result = await AmebaCommon.Follow.release(amebaid);
                // Only -3 and 1 are counted, so any other result falls into neither counter and
                // the processed total can be lower than the number of ids handled.
                switch (result)
                {
                    case AmebaCommon.Status.ERROR:
                        countError++;
                        break;
                    case AmebaCommon.Status.SUCCESS:
                        countSuccess++;
                        break;
                }
                // All three labels are refreshed after every id, so the form shows progress while
                // the loop runs.
                MainForm.dlblSetText(MainForm.mainform.lblUnfollowCountNow, (countSuccess + countError).ToString());
                MainForm.dlblSetText(MainForm.mainform.lblUnfollowCountSuccess, countSuccess.ToString());
                MainForm.dlblSetText(MainForm.mainform.lblUnfollowCountError, countError.ToString());
            }
        }
    }
}
