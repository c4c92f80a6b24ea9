/*
 * Compares follow lists fetched from the blog account and publishes articles, all driven by button
 * clicks on the form. The reader tab fetches favorites and readers, shows the favorites that are
 * not readers, fills detail and page-rank columns of a grid, and releases the ticked IDs through
 * RemoveReader, optionally blacklisting them. The follow tab fetches followers and following and
 * lists follows that are not returned, for release through Unfollow. Shared state lives in static
 * arrays on RemoveReader and Unfollow, which the Difference handlers reset and refill. The article
 * handler clicks the page's publish button and then announces the title on the checked networks.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Win32;
using System.Data.SQLite;
using AmebaBest.Ameba;
using AmebaBest.Social;

namespace AmebaBest
{
	public partial class MainForm : Form
	{
		private async void btnRemoveReaderDifference_Click(object sender, EventArgs e)
		{
			// The button stays disabled while the lists load so a second click cannot start an
			// overlapping fetch; the finally block re-enables it even when a fetch throws.
			btnRemoveReaderDifference.Enabled = false;
			try
			{
				if (!Ameba.Login.isLogin())
				{
					Common.alert("先にログインして下さい。");
				}
				else
				{
					lbRemoveReaderDifference.Items.Clear();
					lbRemoveReaderFavorite.Items.Clear();
					lbRemoveReaderReader.Items.Clear();
					dgvRemoveReader.Rows.Clear();
					RemoveReader.init();
					// The favorites list is fetched before the reader list, each awaited in turn.
					RemoveReader.favorite = await RemoveReader.getID("http://blog.ameba.jp/ucs/blgfavorite/favoritelist.do?pageID=[page]", 999999);
					RemoveReader.reader = await RemoveReader.getID("http://blog.ameba.jp/ucs/reader/readerlist.do?pageID=[page]", 999999);
					// An empty favorites result gets exactly one more fetch, and whatever that
					// returns is used, even if it is still empty.
					if (RemoveReader.favorite.Length == 0)
					{
						RemoveReader.favorite = await RemoveReader.getID("http://blog.ameba.jp/ucs/blgfavorite/favoritelist.do?pageID=[page]", 999999);
					}
					this.lbRemoveReaderReader.Items.AddRange(RemoveReader.reader);
					this.lblRemoveReaderReader.Text = RemoveReader.reader.Length.ToString();
					this.lbRemoveReaderFavorite.Items.AddRange(RemoveReader.favorite);
					this.lblRemoveReaderFavorite.Text = RemoveReader.favorite.Length.ToString();
					// Keeps favorites missing from the reader list, in favorites order. For
					// example, favorites {a, b, c} and readers {b} give {a, c}; a duplicate
					// favorite stays duplicated.
					ArrayList difference = new ArrayList();
					foreach (string item in RemoveReader.favorite)
					{
						if (Array.IndexOf<string>(RemoveReader.reader, item) == -1)
						{
							difference.Add(item);
						}
					}
					RemoveReader.difference = (string[])difference.ToArray(typeof(string));
					this.lbRemoveReaderDifference.Items.AddRange(RemoveReader.difference);
					this.lblRemoveReaderDifference.Text = RemoveReader.difference.Length.ToString();
				}
			}
			finally
			{
				btnRemoveReaderDifference.Enabled = true;
			}
		}

		/// <summary>
		/// Rows are ranked one at a time, each request awaited before the next, using column 6 as
		/// input and writing column 5.
		/// </summary>
		private async void btnRemoveReaderGooglePageRank_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in this.dgvRemoveReader.Rows)
			{
				string rank = await PageRank.GetPageRank(row.Cells[6].Value.ToString());
				string value;
				// An empty rank string is shown as a dash.
				if (!(rank == ""))
				{
					value = rank;
				}
				else
				{
					value = "-";
				}
				row.Cells[5].Value = value;
			}
		}

		private async void btnRemoveReaderDetail_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in this.dgvRemoveReader.Rows)
			{
				// The first three elements of the detail array go to columns 2 to 4.
				object[] detail = await RemoveReader.getDetail(row.Cells[6].Value.ToString());
				row.Cells[2].Value = detail[0];
				row.Cells[3].Value = detail[1];
				row.Cells[4].Value = detail[2];
			}
		}

		private async void btnRemoveReaderRelease_Click(object sender, EventArgs e)
		{
			ArrayList ticked = new ArrayList();
			foreach (DataGridViewRow row in this.dgvRemoveReader.Rows)
			{
				// Column 0 is the tick box; a cell that was never ticked holds null, so null is
				// tested before the cast.
				if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
				{
					ticked.Add(row.Cells[1].Value);
				}
			}
			if (ticked.Count == 0)
			{
				Common.alert("先に解除するIDを選択して下さい。");
				return;
			}
			// The count label shows how many IDs are sent; false means the IDs are not
			// blacklisted.
			string[] ids = (string[])ticked.ToArray(typeof(string));
			this.lblRemoveReaderCountEntire.Text = ids.Length.ToString();
			await RemoveReader.releaseReader(ids, false);
		}

		private async void btnRemoveReaderReleaseBlackList_Click(object sender, EventArgs e)
		{
			ArrayList ticked = new ArrayList();
			foreach (DataGridViewRow row in this.dgvRemoveReader.Rows)
			{
				if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
				{
					ticked.Add(row.Cells[1].Value);
				}
			}
			if (ticked.Count == 0)
			{
				Common.alert("先に解除するIDを選択して下さい。");
				return;
			}
			string[] ids = (string[])ticked.ToArray(typeof(string));
			this.lblRemoveReaderCountEntire.Text = ids.Length.ToString();
			// True also blacklists the IDs, so the blacklist box is reloaded afterwards to show
			// them.
			await RemoveReader.releaseReader(ids, true);
			this.lbBlackListId.Items.Clear();
			this.lbBlackListId.Items.AddRange(BlackList.idView());
		}

		private async void btnUnfollowDifference_Click(object sender, EventArgs e)
		{
			btnUnfollowDifference.Enabled = false;
			try
			{
				if (!Ameba.Login.isLogin())
				{
					Common.alert("先にログインして下さい。");
				}
				else
				{
					lbUnfollowDifference.Items.Clear();
					lbUnfollowFollowers.Items.Clear();
					lbUnfollowFollowing.Items.Clear();
					chklbUnfollowReleaseList.Items.Clear();
					// Emptying the arrays first means a failed fetch leaves empty lists rather
					// than results from an earlier run.
					Unfollow.followers = new string[0];
					Unfollow.following = new string[0];
					Unfollow.difference = new string[0];
					// Both requests start before either is awaited, so the two lists download at
					// the same time.
					Task<string[]> taskFollowers = Unfollow.getID("http://now.ameba.jp/" + AmebaCommon.Login.current_id + "/followers/?pageNo=[page]#mainArea", 999999);
					Task<string[]> taskFollowing = Unfollow.getID("http://now.ameba.jp/" + AmebaCommon.Login.current_id + "/following/?pageNo=[page]#mainArea", 999999);
					Unfollow.followers = await taskFollowers;
					this.lbUnfollowFollowers.Items.AddRange(Unfollow.followers);
					this.lblUnfollowFollowers.Text = Unfollow.followers.Length.ToString();
					Unfollow.following = await taskFollowing;
					this.lbUnfollowFollowing.Items.AddRange(Unfollow.following);
					this.lblUnfollowFollowing.Text = Unfollow.following.Length.ToString();
					ArrayList difference = new ArrayList();
					// Keeps follows missing from the followers list. For example, following {x, y}
					// and followers {y, z} give {x}.
					foreach (string item in Unfollow.following)
					{
						if (Array.IndexOf<string>(Unfollow.followers, item) == -1)
						{
							difference.Add(item);
						}
					}
					Unfollow.difference = (string[])difference.ToArray(typeof(string));
					this.lbUnfollowDifference.Items.AddRange(Unfollow.difference);
					this.lblUnfollowDifference.Text = Unfollow.difference.Length.ToString();
				}
			}
			finally
			{
				btnUnfollowDifference.Enabled = true;
			}
		}

		private async void btnUnfollowRelease_Click(object sender, EventArgs e)
		{
			if (this.chklbUnfollowReleaseList.CheckedItems.Count == 0)
			{
				Common.alert("先に解除するIDを選択して下さい。");
				return;
			}
			this.lblUnfollowCountEntire.Text = this.chklbUnfollowReleaseList.CheckedItems.Count.ToString();
			string[] ids = Common.chklbParse(this.chklbUnfollowReleaseList.CheckedItems);
			// The label is set again from the parsed array, so it reflects what chklbParse
			// returned.
			this.lblUnfollowCountEntire.Text = ids.Length.ToString();
			await Unfollow.releaseFollow(ids);
		}

		private async void btnArticleSend_Click(object sender, EventArgs e)
		{
			// Acts only when the browser shows the entry creation page, compared as an exact URL
			// string.
			if (this.wbArticle.Url.ToString() != "http://blog.ameba.jp/ucs/entry/srventryinsertinput.do")
			{
				Common.alert("記事作成画面ではありません。");
				return;
			}
			foreach (HtmlElement element in this.wbArticle.Document.GetElementsByTagName("input"))
			{
				// The publish button is found by its input type and visible label.
				if (element.GetAttribute("Type") == "submit" && element.GetAttribute("value") == "全員に公開")
				{
					// The title is read before the click, while the form is still loaded.
					string title = this.wbArticle.Document.GetElementById("title").GetAttribute("value");
					element.InvokeMember("click");
					Task taskNow = null;
					Task taskMixi = null;
					string tweetText = title + " を投稿しました。";
					if (this.cbArticleNow.Checked)
					{
						// The Now and Mixi posts are started here and awaited later so they run at
						// the same time; the Twitter post is not awaited.
						taskNow = AmebaCommon.Now.Do(tweetText);
					}
					if (this.cbArticleMixi.Checked)
					{
						taskMixi = MixiForm.post(tweetText);
					}
					if (this.cbArticleTwitter.Checked)
					{
						TwitterForm.post(tweetText);
					}
					this.rtbNowTweet.Text = "";
					if (taskNow != null)
					{
						await taskNow;
					}
					if (taskMixi != null)
					{
						await taskMixi;
					}
					// Navigating away and breaking ensure only the first matching button is used.
					this.wbArticle.Navigate("about:blank");
					break;
				}
			}
		}
	}
}
