// Stand-in for System.Data.OleDb (Microsoft.Jet.OLEDB.4.0), which Mono does not implement. Only the
// members the programs call, each handed on to SQLite through Mono.Data.Sqlite: the Data Source of
// the connection string names a SQLite file that stands in for the .mdb. Compiled into both
// programs; these types win over the framework's (warning CS0436).
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            var parts = new DbConnectionStringBuilder { ConnectionString = connectionString };
            sqlite = new SqliteConnection("Data Source=" + parts["Data Source"]);
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    class OleDbCommand
    {
        internal SqliteCommand sqlite;
        OleDbConnection connection;

        public OleDbCommand(string sql)
        {
            sqlite = new SqliteCommand(sql);
        }

        public OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; sqlite.Connection = value.sqlite; }
        }

        public int ExecuteNonQuery()
        {
            return sqlite.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return sqlite.ExecuteScalar();
        }
    }

    class OleDbDataAdapter
    {
        SqliteDataAdapter sqlite;

        public OleDbDataAdapter(OleDbCommand cmd)
        {
            sqlite = new SqliteDataAdapter(cmd.sqlite);
        }

        public int Fill(DataSet ds)
        {
            return sqlite.Fill(ds);
        }

        public int Fill(DataTable table)
        {
            return sqlite.Fill(table);
        }
    }
}
