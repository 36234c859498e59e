using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using Npgsql;
using Renci.SshNet;

namespace acc_pgsql
{
	public static class PGSqlHelper
	{
		private static string _ipaddress = ConfigurationManager.AppSettings["SshHost"];
		private static string _username = "dbuser";
		private static string _pwd = "YOUR_PASSWORD";
		private static string _localip = "127.0.0.1";
		private static uint _port = 5432;

		private static string _connString = "Server={0};Database=accessdb_v2;Port={1};User Id={2};Password={3};";


		public static DataSet RunPGSql(List<string> sql)
		{
			using (var client = new SshClient(_ipaddress, _username, _pwd))
			{
				var ds = new DataSet();
				client.Connect();

				// The tunnel listens on the loopback address and forwards to port 5432 on the SSH
				// host; the local port is chosen when it starts, so BoundPort is read only after
				// Start.
				var sshPort = new ForwardedPortLocal(_localip, _localip, _port);
				client.AddForwardedPort(sshPort);

				if (client.IsConnected)
				{
					sshPort.Start();

					string connString = string.Format(_connString,
						sshPort.BoundHost,
						sshPort.BoundPort,
						_username,
						_pwd);

					
					try
					{
						using (var conn = new NpgsqlConnection(connString))
						{
							conn.Open();
							var cmd = conn.CreateCommand();

							cmd.CommandType = CommandType.Text;

							// Each query fills its own table in list order, so callers index
							// results by position: table 0 is the first query.
							foreach (string s in sql)
							{
								var dtbl = new DataTable();
								cmd.CommandText = s;

								var adp = new NpgsqlDataAdapter(cmd);
								adp.Fill(dtbl);

								ds.Tables.Add(dtbl);
							}

							return ds;
						}
					}
					catch(Exception ex)
					{
						FileHelper.Log(ex.Message, true);
						// Rethrowing the caught variable resets the stack trace; the message is
						// logged to error.log first.
						throw ex;
					}
					
				}
				else
				{
					throw new Exception("Unable to establish Connection to remote database.");
				}

			}
		}
		
	}
}
