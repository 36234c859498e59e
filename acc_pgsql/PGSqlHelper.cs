using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.IO;
using System.Linq;
using Npgsql;
using Renci.SshNet;
using Renci.SshNet.Common;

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
				client.HostKeyReceived += CheckHostKey;
				client.Connect();

				var sshPort = new ForwardedPortLocal(_localip, _localip, _port);
				client.AddForwardedPort(sshPort);

				if (client.IsConnected)
				{
					// The port must be started before the connection string is built, because
					// BoundHost and BoundPort are read from it.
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

							// One command object is reused, but each statement fills its own new
							// DataTable, so a statement that returns no rows still adds a table.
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
						// The message is written to logs/error.log before the exception is thrown
						// again.
						FileHelper.Log(ex.Message, true);
						throw ex;
					}
					
				}
				else
				{
					throw new Exception("Unable to establish Connection to remote database.");
				}

			}
		}

		/// <summary>
		/// Trusts the SSH server only when the user's .ssh/known_hosts, as OpenSSH keeps it, lists
		/// the host key it presents for the host connected to.
		/// </summary>
		public static void CheckHostKey(object sender, HostKeyEventArgs e)
		{
			var host = ((BaseClient)sender).ConnectionInfo.Host;
			var knownHosts = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ssh", "known_hosts");
			var key = Convert.ToBase64String(e.HostKey);

			// Each known_hosts line is split on spaces: field 0 is a comma-separated host list and
			// field 2 the base64 key. A hashed host entry does not equal the plain host name, so
			// it does not match.
			e.CanTrust = File.Exists(knownHosts) && File.ReadLines(knownHosts)
				.Select(line => line.Split(' '))
				.Any(fields => fields.Length > 2 && fields[0].Split(',').Contains(host) && fields[2] == key);
		}
		
	}
}
