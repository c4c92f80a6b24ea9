/*
 * Decides whether to pass over a member by reading their page details and page rank, fetching only
 * what the checked settings need. The first check that fails calls resultview, which reports the
 * outcome in auto mode and then waits a random delay, and isSkip returns true. A member who passes
 * every check is reported without a wait. With no skip setting checked, nothing is fetched or
 * reported and the result is false.
 */
using System;
using System.Threading.Tasks;
using AmebaBest.Ameba;

namespace AmebaBest.Ameba
{
	class Skip
	{
		/// <summary>
		/// Created on first use and then reused, so successive waits come from one sequence.
		/// </summary>
		private static Random random;

		public async static Task<bool> isSkip(string amebaid,bool automode)
		{
			var boxSettingsSkipNotUpdate = MainForm.dchkGetCheckBox(MainForm.mainform.chkSettingsSkipNotUpdate);
			var boxSettingsSkipPagerank = MainForm.dchkGetCheckBox(MainForm.mainform.chkSettingsSkipLowPagerank);
			var boxSettingsViewFavorite = MainForm.dchkGetCheckBox(MainForm.mainform.chkSettingsSkipNotViewFavorite);
			var boxSettingsViewReader = MainForm.dchkGetCheckBox(MainForm.mainform.chkSettingsSkipNotViewReader);
			var boxSettingsSkipDay = MainForm.dvalGetNud(MainForm.mainform.nudSettingsSkipNotUpdate);
			var boxSettingsSkipPagerankLimit = MainForm.dvalGetNud(MainForm.mainform.nudSettingsSkipLowPagerank);


			// The settings are in seconds. For example, 2 and 5 give a wait from 2000 to 4999 ms,
			// because Random.Next excludes its upper bound.
			int sleep_min = MainForm.dvalGetNud(MainForm.mainform.nudSettingsSkipMin) * 1000;
			int sleep_max = MainForm.dvalGetNud(MainForm.mainform.nudSettingsSkipMax) * 1000;

			string pageRank = null;
			string lastUpdate = null;
			bool viewFavorite = false;
			bool viewReader = false;
			if (boxSettingsSkipNotUpdate || boxSettingsSkipPagerank || boxSettingsViewFavorite || boxSettingsViewReader)
			{

				if (boxSettingsSkipNotUpdate || boxSettingsViewFavorite || boxSettingsViewReader)
				{
					// Element 0 is the last update text, and elements 1 and 2 are the favorite and
					// reader display flags.
					object[] detail = await RemoveReader.getDetail("http://ameblo.jp/" + amebaid + "/");
					lastUpdate = (string)detail[0];
					viewFavorite = (bool)detail[1];
					viewReader = (bool)detail[2];
					if (boxSettingsSkipNotUpdate)
					{
						// DateTime.Parse throws if the text is null or not a date. With a 30-day
						// limit and a last update 40 days ago, lastUpdateDate is earlier than
						// limitDate, so the member is skipped.
						DateTime lastUpdateDate = DateTime.Parse(lastUpdate);
						TimeSpan day = new TimeSpan(boxSettingsSkipDay, 0, 0, 0);
						DateTime limitDate = DateTime.Now - day;
						if (lastUpdateDate < limitDate)
						{
							resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max);
							return true;
						}
					}
					if (boxSettingsViewFavorite)
					{
						if (!viewFavorite)
						{
							resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max);
							return true;
						}
					}
					if (boxSettingsViewReader)
					{
						if (!viewReader)
						{
							resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max);
							return true;
						}
					}
				}

				// The rank is fetched only after every detail check has passed. A non-numeric rank
				// counts as a skip, and with a limit of 3, rank 3 is skipped while rank 4 is kept.
				if (boxSettingsSkipPagerank)
				{
					pageRank = await PageRank.GetPageRank("http://ameblo.jp/" + amebaid + "/");
					int rank;
					if (!int.TryParse(pageRank, out rank))
					{
						resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max);
						return true;
					}else{
						if (rank <= boxSettingsSkipPagerankLimit)
						{
							resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max);
							return true;
						}
					}
				}


				resultview(amebaid, lastUpdate, viewFavorite, viewReader, pageRank, automode, sleep_min, sleep_max,false);
				return false;
			}
			return false;
		}
		private static void resultview(string amebaid, string lastUpdate, bool viewFavorite, bool viewReader, string pageRank, bool automode, int sleep_min, int sleep_max, bool skipFlag=true)
		{
			if (random == null) random = new Random();

			if (automode)
			{
				// Detail fields appear only once fetched, and a null lastUpdate also hides both
				// flags. "無し" marks a member who is not skipped.
				AutoMode.report("詳細:" + amebaid + ((lastUpdate == null) ? "" : " 最終更新日" + lastUpdate) + ((pageRank == null) ? "" : "ページランク" + pageRank) + ((lastUpdate == null) ? "" : " お気に入り表示" + ((!viewFavorite) ? "NO" : "OK")) + ((lastUpdate == null) ? "" : " 読者表示" + ((!viewReader) ? "NO" : "OK")) + " スキップ" + ((!skipFlag) ? "無し" : ""));
			}
			if (skipFlag)
			{
				// Throws when sleep_min exceeds sleep_max, and the Sleep blocks the calling thread
				// for the whole wait.
				int num = random.Next(sleep_min, sleep_max);
				if (automode) AutoMode.report("待機 : " + Common.number_format(num) + "ms");
				System.Threading.Thread.Sleep(num);
			}
		}
    }
}
