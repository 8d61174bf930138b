// Stand-in for the maker's database library (Raltebex.DBInterface), which cannot be had:
// DBHelper over SQLite (Microsoft.Data.Sqlite), columns and properties named by each IRecord.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DBIT;
using Microsoft.Data.Sqlite;

namespace Raltebex.DBInterface
{
    public static class DBHelper
    {
        /// <summary>
        /// The database file, beside the program unless set otherwise.
        /// </summary>
        public static string DBFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPCClient.db");

        static DBHelper()
        {
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_sqlite3());
        }

        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DBFile);
            conn.Open();
            return conn;
        }

        private static int Execute(string sql, IRecord rec, IEnumerable<int> cols)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                if (rec != null)
                {
                    foreach (int i in cols)
                    {
                        object value = rec.GetType().GetProperty(rec.ColObjNames[i]).GetValue(rec, null);
                        cmd.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
                    }
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the table of each record that the database does not hold yet.
        /// </summary>
        public static void CreateTables(params IRecord[] recs)
        {
            foreach (IRecord rec in recs)
            {
                string[] cols = rec.ColDBNames.Select((c, i) => i == rec.KeyColIndex
                    ? c + (rec.AutoKey ? " INTEGER PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY") : c).ToArray();
                Execute(string.Format("CREATE TABLE IF NOT EXISTS {0} ({1})", rec.TableName, string.Join(",", cols)), null, null);
            }
        }

        /// <summary>
        /// Inserts the record, leaving out an auto-numbered key; returns the rows added.
        /// </summary>
        public static int AddRecord(IRecord rec)
        {
            List<int> cols = Enumerable.Range(0, rec.ColDBNames.Length).Where(i => !(rec.AutoKey && i == rec.KeyColIndex)).ToList();
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", rec.TableName,
                string.Join(",", cols.Select(i => rec.ColDBNames[i])), string.Join(",", cols.Select(i => "@p" + i)));
            return Execute(sql, rec, cols);
        }

        /// <summary>
        /// Updates the row with the record's key; returns the rows changed.
        /// </summary>
        public static int ModifyRecord(IRecord rec)
        {
            int key = rec.KeyColIndex;
            List<int> cols = Enumerable.Range(0, rec.ColDBNames.Length).Where(i => i != key).ToList();
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2}=@p{3}", rec.TableName,
                string.Join(",", cols.Select(i => rec.ColDBNames[i] + "=@p" + i)), rec.ColDBNames[key], key);
            cols.Add(key);
            return Execute(sql, rec, cols);
        }

        /// <summary>
        /// Deletes the rows that the where clause matches; returns their count.
        /// </summary>
        public static int DelRecord(string table, string where)
        {
            return Execute(string.Format("DELETE FROM {0} WHERE {1}", table, where), null, null);
        }

        /// <summary>
        /// The largest value of the column, 0 for an empty table.
        /// </summary>
        public static int GetMaxID(string table, string column)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(string.Format("SELECT IFNULL(MAX({0}),0) FROM {1}", column, table), conn))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The rows of the table as records of the type named nameSpace.table, every property filled
        /// from its column; an empty where clause gives every row.
        /// </summary>
        public static List<IRecord> GetRecords(string nameSpace, string table, string where)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(nameSpace + "." + table)).First(t => t != null);
            List<IRecord> list = new List<IRecord>();
            string sql = "SELECT * FROM " + table + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    IRecord rec = (IRecord)Activator.CreateInstance(type);
                    for (int i = 0; i < rec.ColDBNames.Length; i++)
                    {
                        object value = reader[rec.ColDBNames[i]];
                        System.Reflection.PropertyInfo prop = type.GetProperty(rec.ColObjNames[i]);
                        if (value != DBNull.Value)
                            prop.SetValue(rec, Convert.ChangeType(value, prop.PropertyType), null);
                    }
                    list.Add(rec);
                }
            }
            return list;
        }
    }
}
