/*
 * Wraps one SQLite file per instance. The constructor fixes the connection string and, under a
 * process-wide lock, builds the file from schema scripts if it is missing. Each query method then
 * opens a new connection, runs one command and disposes both. The three static paths also act as
 * keys that pick the build script, so only a path string equal to one of them gets tables; any
 * other new path gets just its folder.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace GalnoRa
{
    /// <summary>
    /// SQLite 数据库操作：每个实例对应一个数据库文件，文件不存在时按 schema 目录中的脚本建库
    /// </summary>
    public class SQLiteDBHelper
    {
        /// <summary>
        /// 本地定额数据库
        /// </summary>
        public static string de = AppDomain.CurrentDomain.BaseDirectory + @"smFile\sm.de";
        /// <summary>
        /// 例子数据库（样板库）
        /// </summary>
        public static string lizi = AppDomain.CurrentDomain.BaseDirectory + @"smFile\lizi.de";
        /// <summary>
        /// 设置数据库（综合费用、预算级别、区域）
        /// </summary>
        public static string info = AppDomain.CurrentDomain.BaseDirectory + @"dll\infoys.dll";

        /// <summary>
        /// Static so it is shared by all instances: two threads in this process cannot both find
        /// the file missing and both run the build script.
        /// </summary>
        private static readonly object createLock = new object();
        private readonly string connectionString;

        public SQLiteDBHelper(string dbPath)
        {
            string path = dbPath.Replace('\\', Path.DirectorySeparatorChar);
            // The forms' background workers write the same file at once: wait for a lock instead of failing.
            connectionString = "Data Source=" + path + ";BusyTimeout=30000";
            lock (createLock)
            {
                // The script is chosen from the unconverted dbPath, so only a string identical to
                // de, lizi or info gets a script; the same file spelled another way gets none.
                if (!File.Exists(path))
                    Create(path, dbPath == de ? "de" : dbPath == lizi ? "lizi" : dbPath == info ? "info" : null);
            }
        }

        private void Create(string path, string schema)
        {
            // The folder must exist before SQLite can create the file; with no schema, the file is
            // only created empty when a connection first opens it.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (schema == null)
                return;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema");
            string script = File.ReadAllText(Path.Combine(dir, schema + ".sql"));
            // de 和 lizi 共用的表、视图和数据在 common.sql
            if (schema != "info")
                script = File.ReadAllText(Path.Combine(dir, "common.sql")) + script;
            // For de this runs common.sql followed by de.sql as one command, and its first open is
            // what creates the file.
            ExecuteNonQuery(script);
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        public DataTable ExecuteDataTable(string sql)
        {
            return ExecuteDataTable(sql, null);
        }

        public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = Command(connection, sql, parameters))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                // Fill finds the connection already open and leaves it open; the using blocks
                // close it afterwards.
                adapter.Fill(table);
            }
            return table;
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, SQLiteParameter[] parameters)
        {
            // The connection is opened here, before the command exists, and is disposed by the
            // caller's using block, so every call pays for one open and one close.
            connection.Open();
            SQLiteCommand command = new SQLiteCommand(sql, connection);
            if (parameters != null)
                command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
