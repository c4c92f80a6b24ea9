/*
 * ./ameba.db への SQL 実行。select は全行を文字列の配列で返し、execute は失敗時に false を返す。
 * 新しい SQL は値を @p0, @p1 ... として args で渡し、パラメータとして結び付ける。
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace AmebaBest
{
    class SQLite
    {
        const string connectionString = "Data Source=./ameba.db";

        static SQLiteCommand command(SQLiteConnection con, string sql, object[] args)
        {
            var cmd = new SQLiteCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            }
            return cmd;
        }

        public static string[][] select(string sql, params object[] args)
        {
            var rows = new List<string[]>();
            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (var cmd = command(con, sql, args))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows.ToArray();
        }

        public static bool execute(string sql, params object[] args)
        {
            try
            {
                using (var con = new SQLiteConnection(connectionString))
                {
                    con.Open();
                    using (var cmd = command(con, sql, args))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Common.exception(e);
                return false;
            }
        }
    }
}
