/*
 * The footprint, group footprint, like and follow tabs (reader registration and amember use the
 * same loop). Each ID in the list is acted on in turn: blacklisted IDs are counted and passed over,
 * IDs the skip settings match are passed over, an ID whose action throws counts as an error, and
 * the resulting Status values are counted. Each ID waits between the min and max seconds, with a
 * rest after every given number of people.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One Random is shared by every run; the waits in doEach draw from it.
        /// </summary>
        private static Random random = new Random();

        /// <summary>
        /// IDに順に処理を行う。counters は Status ごとの表示ラベル(無い Status は数えない)。
        /// min が null なら待機せず、people が 0 か null なら休憩しない。Status.LIMIT で終了する。
        /// </summary>
        private async Task doEach(Button button, string[] ids, int maxNum, NumericUpDown min, NumericUpDown max,
            NumericUpDown people, NumericUpDown rest, Label now, Label entire, Label blackList,
            Dictionary<int, Label> counters, Func<string, Task<int>> action)
        {
            // The login check comes before the button is disabled, so returning here leaves the
            // button usable.
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            // The button stays disabled for the whole run; the finally block turns it back on
            // after a LIMIT return or an exception.
            button.Enabled = false;
            try
            {
                // The blacklist is read once at the start, so ids added to it during the run are
                // not seen until the next run.
                string[] black = Ameba.BlackList.idView();
                // Blacklisted and skipped ids still use up places in this total; for example 800
                // ids with maxNum 500 give 500 places, and the ids after the 500th are never
                // looked at.
                int total = Math.Min(ids.Length, maxNum);
                var counts = new Dictionary<int, int>();
                int blackCount = 0;
                int done = 0;
                // The group tab passes null for now and entire, so those labels are only updated
                // when present, while blackList is written without a check and must not be null.
                if (entire != null) entire.Text = total.ToString();
                foreach (Label label in counters.Values) label.Text = "0";
                blackList.Text = "0";

                for (int i = 0; i < total; i++)
                {
                    // The position is 1-based and moves forward for blacklisted and skipped ids
                    // too.
                    if (now != null) now.Text = (i + 1).ToString();
                    string id = ids[i];
                    // Array.IndexOf compares whole strings exactly, so an id that differs only in
                    // case or spacing is not treated as blacklisted.
                    if (Array.IndexOf(black, id) != -1)
                    {
                        blackList.Text = (++blackCount).ToString();
                        continue;
                    }
                    // A skipped id is not counted anywhere, gets no wait and does not advance
                    // done.
                    if (await Ameba.Skip.isSkip(id, false))
                    {
                        continue;
                    }

                    int status;
                    try
                    {
                        status = await action(id);
                    }
                    catch (Exception e)
                    {
                        // 一件の失敗はエラーとして数え、次のIDへ進む
                        Common.exception(e);
                        status = AmebaCommon.Status.ERROR;
                    }
                    // Every status is counted, even one with no label; for example ERROR on the ペタ
                    // tab is counted but never shown.
                    counts[status] = (counts.ContainsKey(status) ? counts[status] : 0) + 1;
                    if (counters.ContainsKey(status)) counters[status].Text = counts[status].ToString();
                    // LIMIT is counted first and then ends the run at once, leaving the rest of
                    // the ids untouched.
                    if (status == AmebaCommon.Status.LIMIT)
                    {
                        Common.alert("本日の上限に達しました。");
                        return;
                    }

                    // 一件ごとの待機と、指定人数ごとの休憩
                    if (min != null) await Task.Delay(random.Next((int)min.Value * 1000, (int)max.Value * 1000 + 1));
                    // The wait above draws whole milliseconds from min to max inclusive, because
                    // the upper bound of Random.Next is exclusive; min 5 and max 30 give 5000 to
                    // 30000 ms, and max must not be below min. done counts only ids whose action
                    // ran, errors included.
                    done++;
                    // With people 100 and rest 300, a 300-second pause follows the 100th, 200th
                    // and later acted ids; the like and follow tabs pass null, so they never rest.
                    if (people != null && people.Value > 0 && done % (int)people.Value == 0)
                    {
                        await Task.Delay((int)rest.Value * 1000);
                    }
                }
            }
            finally
            {
                button.Enabled = true;
            }
        }

        private async void btnPetaDo_Click(object sender, EventArgs e)
        {
            // The radio buttons are checked in the order now, profile, then blog, and blog is the
            // default.
            string service = rbPetaNow.Checked ? "now" : rbPetaProfile.Checked ? "profile" : "blog";
            await doEach(btnPetaDo, Common.lbParse(lbId.Items), (int)nudPetaMaxNum.Value, nudPetaMin, nudPetaMax,
                nudPetaPeople, nudPetaRestTime, lblPetaCountNow, lblPetaCountEntire, lblPetaCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblPetaCountSuccess },
                    { AmebaCommon.Status.DENIED, lblPetaCountDenied },
                    { AmebaCommon.Status.ALREADY, lblPetaCountAlready },
                }, id => AmebaCommon.Peta.Do(id, service));
        }

        /// <summary>
        /// 入力(IDかURL)からグルっぽIDを取り出す。無ければ警告して空を返す。
        /// </summary>
        private string petaGroupId()
        {
            // The first branch finds groupId=digits anywhere in a URL, and the second accepts text
            // made only of digits, with spaces allowed around them.
            Match m = Regex.Match(txtPetaGroupId.Text, "groupId=([0-9]+)|^\\s*([0-9]+)\\s*$");
            if (!m.Success)
            {
                Common.alert("グルっぽIDを入力して下さい。");
                return "";
            }
            // "…?groupId=12345&page=2" gives 12345 from group 1, and " 678 " gives 678 from group
            // 2.
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        private void btnPetaGroupSearch_Click(object sender, EventArgs e)
        {
            string groupId = petaGroupId();
            // An empty string means the alert has already been shown.
            if (groupId == "") return;
            wbPetaGroup.Navigate("http://group.ameba.jp/members/?groupId=" + groupId + "&page=1");
        }

        private async void btnPetaGroupDo_Click(object sender, EventArgs e)
        {
            string groupId = petaGroupId();
            if (groupId == "") return;
            // Login is checked here as well because collecting the member pages below needs to
            // happen before doEach runs its own check.
            if (!Ameba.Login.isLogin())
            {
                Common.alert("先にログインして下さい。");
                return;
            }
            // 指定ページから、最大数に達するか空のページまでメンバーを集める
            var ids = new List<string>();
            // The loop starts at the chosen page and can collect more than the maximum; for
            // example with 20 ids per page and a maximum of 50 it reads three pages and gets 60
            // ids, and doEach then uses only the first 50.
            for (int page = (int)nudPetaGroupPage.Value; ids.Count < nudPetaGroupMaxNum.Value; page++)
            {
                string[] members = await AmebaCommon.Extraction.getGroupId("http://group.ameba.jp/members/?groupId=" + groupId + "&page=" + page);
                if (members.Length == 0) break;
                ids.AddRange(members);
            }
            await doEach(btnPetaGroupDo, ids.ToArray(), (int)nudPetaGroupMaxNum.Value, nudPetaGroupMin, nudPetaGroupMax,
                nudPetaGroupPeople, nudPetaGroupRestTime, null, null, lblPetaGroupCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblPetaGroupCountSuccess },
                    { AmebaCommon.Status.DENIED, lblPetaGroupCountDenied },
                    { AmebaCommon.Status.ALREADY, lblPetaGroupCountAlready },
                    { AmebaCommon.Status.ERROR, lblPetaGroupCountError },
                }, id => AmebaCommon.Peta.Do(id, "group"));
        }

        /// <summary>
        /// The like tab passes null for people and rest, so it waits between ids but never takes a
        /// longer rest.
        /// </summary>
        private async void btnLikeDo_Click(object sender, EventArgs e)
        {
            await doEach(btnLikeDo, Common.lbParse(lbId.Items), (int)nudLikeMaxNum.Value, nudLikeMin, nudLikeMax,
                null, null, lblLikeCountNow, lblLikeCountEntire, lblLikeCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblLikeCountSuccess },
                    { AmebaCommon.Status.DENIED, lblLikeCountDenied },
                    { AmebaCommon.Status.ALREADY, lblLikeCountAlready },
                }, AmebaCommon.Like.Do);
        }

        /// <summary>
        /// The follow tab has no DENIED label, so that status is counted but not shown.
        /// </summary>
        private async void btnFollowDo_Click(object sender, EventArgs e)
        {
            await doEach(btnFollowDo, Common.lbParse(lbId.Items), (int)nudFollowMaxNum.Value, nudFollowMin, nudFollowMax,
                null, null, lblFollowCountNow, lblFollowCountEntire, lblFollowCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblFollowCountSuccess },
                    { AmebaCommon.Status.ALREADY, lblFollowCountAlready },
                    { AmebaCommon.Status.ERROR, lblFollowCountError },
                }, AmebaCommon.Follow.add);
        }
    }
}
