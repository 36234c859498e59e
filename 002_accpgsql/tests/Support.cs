using System;
using System.IO;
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
                var cmd = new NpgsqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                var result = cmd.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }
    }
}
