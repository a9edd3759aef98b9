using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using Mono.Data.Sqlite;

namespace EVBERA.Common.Data
{
    /// <summary>
    /// Opens the portal's SQLite database (connection string "default" of web.config) and runs
    /// parameterised SQL: each "?" in the text takes the next argument, in order.
    /// </summary>
    public static class DbManager
    {
        private static readonly object CreateLock = new object();

        private static string DataDirectory
        {
            get { return Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data"); }
        }

        /// <summary>
        /// Creates the database from App_Data/schema.sql when its file does not exist yet.
        /// </summary>
        public static void EnsureCreated()
        {
            lock (CreateLock)
            {
                var file = new SqliteConnectionStringBuilder(ConnectionString).DataSource;
                if (File.Exists(file)) return;
                var schema = File.ReadAllText(Path.Combine(DataDirectory, "schema.sql"));
                var temp = file + ".new";
                File.Delete(temp);
                using (var connection = new SqliteConnection("Data Source=" + temp))
                {
                    connection.Open();
                    using (var command = new SqliteCommand(schema, connection)) command.ExecuteNonQuery();
                }
                File.Move(temp, file);
            }
        }

        private static string ConnectionString
        {
            get
            {
                return ConfigurationManager.ConnectionStrings["default"].ConnectionString
                    .Replace("|DataDirectory|", DataDirectory + Path.DirectorySeparatorChar);
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] args)
        {
            var command = new SqliteCommand(sql, connection);
            foreach (var arg in args)
            {
                command.Parameters.Add(new SqliteParameter { Value = arg is Guid ? arg.ToString() : arg ?? DBNull.Value });
            }
            return command;
        }

        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>Runs a statement; returns the number of rows it changed.</summary>
        public static int ExecuteNonQuery(string sql, params object[] args)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, args))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs an insert; returns the new row's id.</summary>
        public static int Insert(string sql, params object[] args)
        {
            using (var connection = Open())
            {
                using (var command = Command(connection, sql, args)) command.ExecuteNonQuery();
                using (var command = new SqliteCommand("SELECT last_insert_rowid()", connection))
                    return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>The first column of the first row, or null.</summary>
        public static object ExecuteScalar(string sql, params object[] args)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, args))
            {
                var value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>Maps each row of the result.</summary>
        public static List<T> ExecuteList<T>(string sql, Func<IDataRecord, T> map, params object[] args)
        {
            var list = new List<T>();
            using (var connection = Open())
            using (var command = Command(connection, sql, args))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read()) list.Add(map(reader));
            }
            return list;
        }
    }
}
