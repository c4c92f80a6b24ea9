/*
 * Wraps one AmebaCommon.RemoveReader instance, made by init, so the favorites list fetched through
 * getID is still held when releaseReader removes entries from it. favorite, reader and difference
 * hold the lists the reader tab shows. releaseReader updates the progress label after every id and
 * carries on after an id that fails.
 */
using System;
using System.Threading.Tasks;

namespace AmebaBest.Ameba
{
    class RemoveReader
    {
        public static string[] favorite = { };
        public static string[] reader = { };
        public static string[] difference = { };

        private static AmebaCommon.RemoveReader client;

        /// <summary>
        /// 新しいインスタンスを作る（取得済みの一覧は破棄される）
        /// </summary>
        public static void init()
        {
            client = new AmebaCommon.RemoveReader();
        }

        public static async Task<string[]> getID(string url, int num)
        {
            if (client == null) init();
            return await client.getID(url, num);
        }

        /// <summary>
        /// [最終更新日時, お気に入り表示, 読者表示] を返す
        /// </summary>
        public static async Task<object[]> getDetail(string url)
        {
            return await AmebaCommon.RemoveReader.getDetail(url);
        }

        /// <summary>
        /// 読者解除（blacklist が true ならブラックリストにも登録）
        /// </summary>
        public static async Task releaseReader(string[] ids, bool blacklist)
        {
            if (client == null) init();
            int count = 0;
            foreach (string id in ids)
            {
                try
                {
                    await client.releaseReader(id);
                    if (blacklist)
                    {
                        BlackList.regist(id);
                    }
                }
                catch (Exception e)
                {
                    Common.exception(e);
                }
                count++;
                MainForm.dlblSetText(MainForm.mainform.lblRemoveReaderCountNow, count.ToString());
            }
        }
    }
}
