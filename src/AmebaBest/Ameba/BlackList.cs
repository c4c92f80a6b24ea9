/*
 * Blacklisted account ids live in the blacklist table, one row per id. regist skips an empty id
 * and one that is already listed, returning false for both; delete and idView work like their
 * counterparts in Login. Every value goes to SQLite as a bound parameter.
 */
using System;

namespace AmebaBest.Ameba {
    class BlackList {
        // ブラックリストに一件登録
        public static bool regist(string id) {
            if(id == null) return false;
            id = id.Trim();
            if(id == "") return false;
            // 登録済みなら何もしない
            if(SQLite.select("SELECT amebaId FROM blacklist WHERE amebaId=@p0;", id).Length > 0) return false;
            return SQLite.execute("INSERT INTO blacklist (amebaId) VALUES (@p0);", id);
        }

        // まとめて登録
        public static void regist(string[] ids) {
            foreach(var id in ids) {
                regist(id);
            }
        }

        public static bool delete(string id) {
            return SQLite.execute("DELETE FROM blacklist WHERE amebaId=@p0;", id);
        }

        public static string[] idView() {
            var result = SQLite.select("SELECT amebaId FROM blacklist;");
            var ids = new string[result.Length];
            for(var i = 0; i < result.Length; i++) {
                ids[i] = result[i][0];
            }
            return ids;
        }
    }
}
