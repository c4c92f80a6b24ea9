/*
 * Runs SQL on ./ameba.db. select returns every row as an array of strings; execute returns false
 * on failure. New SQL passes its values in args as @p0, @p1 ... and binds them as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace AmebaBest
{
    /// <summary>
    /// Every call opens its own connection and closes it before returning, so no connection is
    /// shared between calls.
    /// </summary>
    class SQLite
    {
        /// <summary>
        /// The relative path is resolved against the process's current working directory.
        /// </summary>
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

        /// <summary>
        /// Exceptions from opening or querying are not caught here, unlike execute.
        /// </summary>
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
                            // SQL NULL becomes "", so callers cannot tell a NULL column from an
                            // empty string.
                            row[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Any exception is passed to Common.exception and reported as false instead of thrown.
        /// </summary>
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
