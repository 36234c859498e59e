/*
 * Runs the PostgreSQL paths against accessdb_v2 over the SSH route the code uses: seed-data
 * generation, query batches through PGSqlHelper_Accessor.RunPGSql, and statement runs through
 * PGHelper.MakeSSHTunnel. Tables are built and filled with Support.Pg before each call, and
 * captured console output shows what the code prints.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using migrate_data;
using Npgsql;
using Renci.SshNet.Common;
using Xunit;

namespace acc_pgsql
{
    /// <summary>Through sshd on this machine into PostgreSQL's accessdb_v2, as the code connects.</summary>
    public class PostgresTests
    {
        [Fact]
        public void GenerateSeedDataPrintsOneInsertPerRowQuotingByColumnType()
        {
            Support.FreshFolder();
            // Invariant culture fixes how numbers, booleans and times print, so the expected lines
            // do not depend on the machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Support.Pg("drop table if exists seed_test");
            Support.Pg("create table seed_test(id bigint, name text, active boolean, created timestamp with time zone)");
            // Support.Pg connects as dbadmin; the grant lets dbuser read the new table.
            Support.Pg("grant select on seed_test to dbuser");
            Support.Pg("insert into seed_test values(@p0, @p1, @p2, @p3)", 1L, "O'Neil", true, new DateTime(2020, 1, 2, 3, 4, 5, 123, DateTimeKind.Utc));
            Support.Pg("insert into seed_test values(@p0, @p1, @p2, @p3)", 2L, null, null, new DateTime(2021, 6, 7, 8, 9, 10, DateTimeKind.Utc));

            var output = Support.Output(() => PGSqlGenerator_Accessor.GenerateSeedData("seed_test"));

            // Values are quoted by column type: bigint bare, text in single quotes with the
            // apostrophe doubled, boolean as True, timestamptz quoted with +00, and nulls as NULL;
            // the second row's zero milliseconds are left out.
            Assert.Equal(new[] {
                "Insert Into \"seed_test\"(\"id\", \"name\", \"active\", \"created\") values(1, 'O''Neil', True, '2020-01-02 03:04:05.123+00');",
                "Insert Into \"seed_test\"(\"id\", \"name\", \"active\", \"created\") values(2, NULL, NULL, '2021-06-07 08:09:10+00');",
            }, output.Trim().Split('\n'));
        }

        [Fact]
        public void RunPGSqlReturnsOneTablePerQueryInOrder()
        {
            Support.FreshFolder();

            var ds = PGSqlHelper_Accessor.RunPGSql(new List<string> { "select 1 as a", "select 'x' as b, 2 as c" });

            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal(1, ds.Tables[0].Rows[0]["a"]);
            Assert.Equal("x", ds.Tables[1].Rows[0]["b"]);
        }

        [Fact]
        public void RunPGSqlLogsAFailingQueryAndRethrows()
        {
            var dir = Support.FreshFolder();

            // The first query succeeds and the second fails; the exception reaches the caller.
            Assert.Throws<PostgresException>(() => PGSqlHelper_Accessor.RunPGSql(new List<string> { "select 1", "select * from no_such_table" }));

            // Before rethrowing, the failure text goes to logs/error.log under the folder
            // FreshFolder set.
            Assert.Contains("no_such_table", File.ReadAllText(Path.Combine(dir, "logs", "error.log")));
        }

        [Fact]
        public void RunPGSqlRefusesAnSshHostWhoseKeyIsNotInKnownHosts()
        {
            // known_hosts lists this machine's sshd under 127.0.0.1 only, not under localhost.
            var host = PGSqlHelper_Accessor._ipaddress;
            PGSqlHelper_Accessor._ipaddress = "localhost";
            try
            {
                Assert.Throws<SshConnectionException>(() => PGSqlHelper_Accessor.RunPGSql(new List<string> { "select 1" }));
            }
            finally
            {
                // Restoring the host in finally keeps later tests on the original address even
                // when the assert fails.
                PGSqlHelper_Accessor._ipaddress = host;
            }
        }

        [Fact]
        public void MakeSSHTunnelRunsEachStatementAndKeepsThoseBeforeAFailure()
        {
            Support.Pg("drop table if exists tunnel_test");
            Support.Pg("create table tunnel_test(pn text, cust text)");
            // Both rows start with a null cust, so the last assert can tell that P2 was never
            // updated.
            Support.Pg("insert into tunnel_test values(@p0, null), (@p1, null)", "P1", "P2");

            var output = Support.Output(() => new PGHelper().MakeSSHTunnel("pn", new List<string> {
                "update tunnel_test set cust = 'c1' where pn = 'P1'",
                "update no_such_table set cust = 'x'",
                "update tunnel_test set cust = 'c2' where pn = 'P2'" }));

            // Rows are counted from 0, and each success prints its command result.
            Assert.StartsWith("Row 0 Updatede - Command Result: 1", output);
            Assert.Contains("no_such_table", output);
            // The failure prints its error instead of a Row 1 line, and P2 staying null shows the
            // third statement never ran.
            Assert.DoesNotContain("Row 1", output);
            Assert.Equal("c1", Support.Pg("select cust from tunnel_test where pn = 'P1'"));
            Assert.Null(Support.Pg("select cust from tunnel_test where pn = 'P2'"));
        }
    }
}
