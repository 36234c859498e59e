/*
 * Runs a SQL text against an OLE DB or a SQL Server source, picked by the DBTYPE argument, and
 * returns the filled DataSet. Each call opens and closes its own connection from a connection
 * string fixed in this class.
 */
using System.Data;
using Npgsql;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace acc_pgsql
{
	public static class DBGlobals
	{
		private static string ACCESS_CONN 		= @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=C:\drarovel\RPM-97.mdb;User Id=admin;Password=;";
		private static string SQL_CONN 			= @"Data Source=db-server.example;Initial Catalog=access;Persist Security Info=True;User ID=appuser;Password=YOUR_SQL_PASSWORD;";
		private static string POSTGRESS_CONN		= @"Server={0};Database=accessdb_v2;Port={1};User Id=dbuser;Password=YOUR_PASSWORD;";


		public static DataSet SelectDS(DBTYPE db, string sql)
		{
			var ds = new DataSet();


			// For DBTYPE.POSTGRESS, or any other value, no case matches and the new, empty DataSet
			// is returned.
			switch(db)
			{
				case DBTYPE.OLEDB:

					using(var conn = new OleDbConnection(ACCESS_CONN))
					{
						conn.Open();

						var cmd = new OleDbCommand(sql);
						cmd.Connection = conn;
						var adp = new OleDbDataAdapter(cmd);
						adp.Fill(ds);

						conn.Close();
						conn.Dispose();
					}

					return ds;
				case DBTYPE.SQLDB:
					using(var conn = new SqlConnection(SQL_CONN))
					{
						conn.Open();

						var cmd = new SqlCommand(sql);
						cmd.Connection = conn;
						cmd.CommandType = CommandType.Text;
						var adp = new SqlDataAdapter(cmd);
						adp.Fill(ds);

						conn.Close();
						conn.Dispose();

					}

					return ds;
			}
			return ds;
		}
		
	}

	/// <summary>
	/// Values start at 1, so default(DBTYPE), which is 0, matches no case in SelectDS.
	/// </summary>
	public enum DBTYPE 
	{
		OLEDB = 1,
		SQLDB = 2,
		POSTGRESS = 3,
	}
}
