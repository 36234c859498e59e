/*
 * Opens an SSH session, forwards a local port to PostgreSQL on the SSH host, and runs the given
 * SQL statements in order over that tunnel, printing each one's affected-row count. The SSH client
 * and database connection last only for one call and are disposed when their using blocks end. Any
 * exception while connecting to the database or running statements is caught and printed, so the
 * remaining statements are skipped.
 */
using System.Windows.Forms;
using System;
using Renci.SshNet;
using Npgsql;
using System.Data;
using System.Configuration;
using System.Collections.Generic;

namespace migrate_data
{
    public class PGHelper
    {
        public void MakeSSHTunnel(string tblName = null, List<string> sql = null )
        {
            using (var client = new SshClient(ConfigurationManager.AppSettings["SshHost"], "dbadmin", "<ssh-password>"))
            {
                int count = 0;
                client.HostKeyReceived += acc_pgsql.PGSqlHelper.CheckHostKey;
                client.Connect();

                // This overload binds no fixed local port, so one is picked when the forward
                // starts; the remote end is port 5432 as seen from the SSH host.
                var ipPort = new ForwardedPortLocal("127.0.0.1", "127.0.0.1", 5432);
                client.AddForwardedPort(ipPort);

                if (client.IsConnected)
                {
                    ipPort.Start();
                    // BoundPort is only meaningful after Start, which is why the connection string
                    // is built here.
                    string connectionString = String.Format("Server={0};Database=accessdb_v2;Port={1};User Id=dbadmin;Password=<db-password>;",
                                                ipPort.BoundHost, ipPort.BoundPort);
                    try
                    {

                        using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
                        {
                            conn.Open();

                            NpgsqlCommand command = conn.CreateCommand();
                            command.CommandType = System.Data.CommandType.Text;

                            // A null list throws here and lands in the catch below.
                            foreach (string s in sql)
                            {
                                command.CommandText = s;
                                var rows = command.ExecuteNonQuery();
                                // count is zero-based and counts statements, while rows is the
                                // affected row count from that statement.
                                Console.WriteLine(String.Format("Row {0} Updatede - Command Result: {1}", count, rows));
                                count++;
                            }
                            Console.Write("Yes");
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                    }

                }
                else
                {
                    Console.Write("Broken");
                }
            }   
        }

        /// <summary>
        /// Only for clients the caller owns.
        /// </summary>
        public void CloseSSHTunnel(SshClient client)
        {
            client.Disconnect();
        }
    }
}
