using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using Mono.Data.Sqlite;
using Npgsql;
using Xunit;

// Tests change the working folder and Console.Out, which the code under test reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace acc_pgsql
{
    static class Support
    {
        /// <summary>Makes a new empty folder the working folder.</summary>
        public static string FreshFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "accpgsql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>What the call writes to the console.</summary>
        public static string Output(Action run)
        {
            var old = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                run();
            }
            finally
            {
                Console.SetOut(old);
            }
            return writer.ToString();
        }

        /// <summary>Runs one statement on accessdb_v2 as dbadmin, values as @p0, @p1, ...; returns the
        /// first value it selects, or null.</summary>
        public static object Pg(string sql, params object[] values)
        {
            using (var conn = new NpgsqlConnection("Server=127.0.0.1;Database=accessdb_v2;User Id=dbadmin;Password=<db-password>;"))
            {
                conn.Open();
                var result = Bind(new NpgsqlCommand(sql, conn), values).ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        /// <summary>Runs one statement on the Access stand-in file of the working folder.</summary>
        public static void Access(string sql, params object[] values)
        {
            using (var conn = new SqliteConnection(@"Data Source=C:\drarovel\RPM-97.mdb"))
            {
                conn.Open();
                Bind(new SqliteCommand(sql, conn), values).ExecuteNonQuery();
            }
        }

        /// <summary>Runs one statement on the SQL Server staging stand-in; returns what it selects.</summary>
        public static DataTable Staging(string sql, params object[] values)
        {
            var table = new DataTable();
            using (var conn = new SqlConnection("Data Source=app-server.example;Initial Catalog=access;User ID=test;Password=test;"))
            {
                new SqlDataAdapter(Bind(new SqlCommand(sql, conn), values)).Fill(table);
            }
            return table;
        }

        static T Bind<T>(T cmd, object[] values) where T : DbCommand
        {
            for (int i = 0; i < values.Length; i++)
            {
                var parameter = cmd.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }
    }
}
