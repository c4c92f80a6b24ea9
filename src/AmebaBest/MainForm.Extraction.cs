/*
 * Gathers blog user IDs from the source picked in the extraction combo box and appends them to
 * lbId. It builds a page-URL template for that source and awaits the matching fetcher in
 * AmebaCommon.Extraction or Peta, or Ameba.RemoveReader, Amember or Unfollow. Sources tied to the
 * user's own account check Ameba.Login.isLogin() first and stop with an alert if the user is not logged in.
 * The start button is disabled for the whole run, so a second extraction cannot begin until this
 * one ends.
 */
using System;

namespace AmebaBest
{
    public partial class MainForm
    {
        /// <summary>
        /// Being async void, the method hands control back to the UI as soon as a fetch is awaited.
        /// The continuation then resumes on the form's thread, so the AddRange calls after each
        /// await update lbId from that thread. No exception can reach the caller, because every
        /// case runs inside the try block.
        /// </summary>
        private async void execExtraction()
        {
            btnExtractionStart.Enabled = false;

            // The list is cleared before the source is checked. If the login check or the group ID
            // check then fails, the old IDs are already gone.
            if (cbSettingslbIdReset.Checked)
            {
                lbId.Items.Clear();
            }

            try
            {
                // The cases match the combo box's display strings exactly. If nothing is selected,
                // SelectedItem is null and ToString throws inside the try, so the error goes to
                // Common.exception. A string that matches no case adds nothing.
                switch (cbExtractionMethod.SelectedItem.ToString())
                {
                    case "ランキング(デイリー総合)":
                        // Each template holds a [page] placeholder, and getID replaces it while it
                        // fetches pages until it has the count from nudExtractId.
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://ranking.ameba.jp/genre/daily?page=[page]"));
                        break;
                    case "ランキング(月間総合)":
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://ranking.ameba.jp/genre/monthly?page=[page]"));
                        break;
                    case "ランキング":
                        // CategoryID is indexed by the category combo box's SelectedIndex, so its
                        // order must match the order of that combo box's items.
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://ranking.ameba.jp/" + CategoryID[cbExtractionCategory.SelectedIndex] + "?page=[page]"));
                        break;
                    case "読者になったブログ":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            // A return inside the try still runs the finally block, so the button
                            // is re-enabled. The method ends there, though, so lbIdUpdateCount at
                            // the end is skipped.
                            return;
                        }
                        // RemoveReader.init() is always called right before RemoveReader.getID,
                        // for both reader lists.
                        Ameba.RemoveReader.init();
                        lbId.Items.AddRange(await Ameba.RemoveReader.getID(@"http://blog.ameba.jp/ucs/blgfavorite/favoritelist.do?pageID=[page]", (int)nudExtractId.Value));
                        break;
                    case "あなたのブログの読者":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }
                        Ameba.RemoveReader.init();
                        lbId.Items.AddRange(await Ameba.RemoveReader.getID(@"http://blog.ameba.jp/ucs/reader/readerlist.do?pageID=[page]", (int)nudExtractId.Value));
                        break;
                    case "他IDの読者":
                        // The other user's ID text goes into the path without any emptiness check,
                        // unlike the group ID.
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://ameblo.jp/" + txtExtractionOtherId.Text + @"/reader-[page].html"));
                        break;
                    case "ついたペタ":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }
                        // Collects the footprint origin labels whose checkboxes are ticked. The
                        // 'other' box adds an empty string rather than a label.
                        System.Collections.ArrayList sources = new System.Collections.ArrayList();

                        if (cbExtractionPetaBlog.Checked)
                        {
                            sources.Add("ブログから");
                        }
                        if (cbExtractionPetaGroup.Checked)
                        {
                            sources.Add("グルっぽから");
                        }
                        if (cbExtractionPetaNow.Checked)
                        {
                            sources.Add("なうから");
                        }
                        if (cbExtractionPetaProfile.Checked)
                        {
                            sources.Add("プロフィールから");
                        }
                        if (cbExtractionPetaOther.Checked)
                        {
                            sources.Add("");
                        }

                        // The ArrayList is turned into a string[] for Peta.getID. The last
                        // argument passes whether only today's footprints were requested.
                        lbId.Items.AddRange(await AmebaCommon.Peta.getID(@"http://peta.ameba.jp/p/showPeta.do?pageNo=[page]", (int)nudExtractId.Value, (string[])sources.ToArray(typeof(string)), cbExtractionPetaToday.Checked));
                        break;
                    case "つけたペタ":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }
                        // For footprints the user gave, there is no origin filter (null) and no
                        // today-only restriction.
                        lbId.Items.AddRange(await AmebaCommon.Peta.getID(@"http://peta.ameba.jp/p/showSelfPeta.do?pageNo=[page]", (int)nudExtractId.Value, null, false));
                        break;
                    case "いいね！してくれた人":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }
                        break;
                    case "アメンバー(承認した人)":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }

                        lbId.Items.AddRange(await Ameba.Amember.getID(@"http://ucsamember.ameba.jp/amemberList.do?pageNo=[page]", (int)nudExtractId.Value));
                        break;
                    case "アメンバー(申請した人)":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }

                        lbId.Items.AddRange(await Ameba.Amember.getID(@"http://ucsamember.ameba.jp/ownerList.do?pageNo=[page]", (int)nudExtractId.Value));
                        break;
                    case "アメーバなう(フォローしている人)":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }

                        // The following and follower URLs put AmebaCommon.Login.current_id into
                        // the path. That is a different class from the Ameba.Login used for the
                        // check above.
                        lbId.Items.AddRange(await Ameba.Unfollow.getID(@"http://now.ameba.jp/" + AmebaCommon.Login.current_id + @"/following/?pageNo=[page]#mainArea", (int)nudExtractId.Value));
                        break;
                    case "アメーバなう(フォローされている人)":
                        if (!Ameba.Login.isLogin())
                        {
                            Common.alert("先にログインして下さい。");
                            return;
                        }

                        lbId.Items.AddRange(await Ameba.Unfollow.getID(@"http://now.ameba.jp/" + AmebaCommon.Login.current_id + @"/followers/?pageNo=[page]#mainArea", (int)nudExtractId.Value));
                        break;
                    case "グルっぽ":
                        // Only an empty string is rejected. Whitespace or other text is inserted
                        // into the URL as typed, without encoding.
                        if (txtExtractionGroupId.Text == "")
                        {
                            Common.alert("グルっぽIDを入力して下さい。");
                            return;
                        }
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://group.ameba.jp/members/?groupId=" + txtExtractionGroupId.Text + "&page=[page]"));
                        break;
                    case "キーワード":
                        // The keyword is URL-encoded before it is inserted. This template pages
                        // with a [start] offset and a fixed row=50, rather than with [page].
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://search.ameba.jp/search.html?q=" + System.Web.HttpUtility.UrlEncode(txtExtractionKeyWord.Text) + "&target=" + AmebaCommon.Extraction.keyWordTarget(rbExtractionArticle.Checked) + "&author=all&row=50&start=[start]"));
                        break;
                    case "プロフィール検索":
                        string searchSex;
                        // An empty sex value sends the parameter with no value. Otherwise 0 is
                        // sent for men, and 1 when neither of the first two radio buttons is
                        // checked.
                        if (rbExtractionSearchMAW.Checked)
                        {
                            searchSex = "";
                        }
                        else if (rbExtractionSearchMan.Checked)
                        {
                            searchSex = "0";
                        }
                        else
                        {
                            searchSex = "1";
                        }

                        string searchHometown;
                        // Index 0 of each profile combo box means no filter and gives an empty
                        // value. Any other index is shifted down by one. For example,
                        // SelectedIndex 3 sends "2".
                        if (cmbExtractionSearchHometown.SelectedIndex == 0)
                        {
                            searchHometown = "";
                        }
                        else
                        {
                            searchHometown = (cmbExtractionSearchHometown.SelectedIndex - 1).ToString();
                        }

                        string searchJob;
                        if (cmbExtractionSearchJob.SelectedIndex == 0)
                        {
                            searchJob = "";
                        }
                        else
                        {
                            searchJob = (cmbExtractionSearchJob.SelectedIndex - 1).ToString();
                        }

                        string searchBlood;
                        if (cmbExtractionSearchBlood.SelectedIndex == 0)
                        {
                            searchBlood = "";
                        }
                        else
                        {
                            searchBlood = (cmbExtractionSearchBlood.SelectedIndex - 1).ToString();
                        }

                        // The requested count goes into both getID and the row parameter. The ages
                        // come straight from the up-down controls' Text, without encoding.
                        lbId.Items.AddRange(await AmebaCommon.Extraction.getID((int)nudExtractId.Value, @"http://search.profile.ameba.jp/profileSearch/search?MT=" + System.Web.HttpUtility.UrlEncode(txtExtractionSearchKeyword.Text) + @"&target=all&row=" + nudExtractId.Value + @"&sex=" + searchSex + @"&hometown=" + searchHometown + @"&ageFrom=" + nudExtractionSearchAgefrom.Text + @"&ageTo=" + nudExtractionSearchAgeto.Text + @"&job=" + searchJob + @"&bloodtype=" + searchBlood + @"&blogrow=&start=[start]"));
                        break;
                }
            }
            catch (Exception exe)
            {
                // Any fetch or parsing failure is handed to Common.exception. IDs already added
                // before the failure stay in lbId.
                Common.exception(exe);
            }
            finally
            {
                btnExtractionStart.Enabled = true;
            }

            // This runs after success or after a caught exception, but not after any of the early
            // returns above.
            lbIdUpdateCount();
        }
    }
}
