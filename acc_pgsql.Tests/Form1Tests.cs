/*
 * Drives migrate_data's Form1 button handlers directly and checks what they write to the staging
 * database, PostgreSQL, output files and the form's text boxes. Each test seeds its tables through
 * Support, presses one handler through Press, then reads the results back. Most tests start with
 * FreshFolder because the handlers work relative to the working folder. Row turns a staged row
 * into a plain array so whole rows compare with one Assert.Equal.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;
using migrate_data;
using Xunit;

namespace acc_pgsql
{
    /// <summary>
    /// migrate_data's buttons, pressed through their handlers, over an Access stand-in file in the
    /// working folder and the SQL Server staging stand-in.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// A new Form1 per press keeps text from earlier tests out of the boxes; the private
        /// handler is invoked by name with the form as sender and EventArgs.Empty, and the wrapper
        /// is returned so a test can read private fields such as txt_Success.
        /// </summary>
        static PrivateObject Press(string handler)
        {
            var form = new PrivateObject(new Form1());
            form.Invoke(handler, form.Target, EventArgs.Empty);
            return form;
        }

        static object[] Row(DataTable table, int index)
        {
            // DBNull becomes null here, so an expected array can say null for an empty column, as
            // in the BOM row with only old and drarovelId set.
            return table.Rows[index].ItemArray.Select(v => v == DBNull.Value ? null : v).ToArray();
        }

        [Fact]
        public void FetchPartsWritesParsedDatesAndLeavesBadOnesUnchanged()
        {
            Support.Staging("delete from z_parts");
            Support.Staging("insert into z_parts([Date], myid) values(@p0, @p1)", "2020-03-04", 1);
            Support.Staging("insert into z_parts([Date], myid) values(@p0, @p1)", "2021-12-31 10:30", 2);
            Support.Staging("insert into z_parts([Date], myid) values(@p0, @p1)", "not a date", 3);

            Press("btn_FetchParts_Click");

            var dates = Support.Staging("select createDate from z_parts order by myid");
            // Dates read back as text with seconds, and a date-only value gets a midnight time:
            // 2020-03-04 becomes 2020-03-04 00:00:00, and 2021-12-31 10:30 becomes 2021-12-31
            // 10:30:00.
            Assert.Equal("2020-03-04 00:00:00", dates.Rows[0][0]);
            Assert.Equal("2021-12-31 10:30:00", dates.Rows[1][0]);
            // The third row's text does not parse, so its createDate stays null.
            Assert.Equal(DBNull.Value, dates.Rows[2][0]);
        }

        [Fact]
        public void FixGNumbsStagesListedSpecsAndWritesFailuresToErrorsCsv()
        {
            Support.FreshFolder();
            Support.Staging("delete from tempdspec");
            Support.Access("create table [General Design Specs](ID int, [RPM Part Number] int, ERN int, [Reason For Change] text, [Customer Notification] int, [Same As Id] text, [Approved Date] text)");
            Support.Access("insert into [General Design Specs] values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)", 10253, 500, 1, "O'Neil's fix", 1, null, "2020-05-06");
            Support.Access("insert into [General Design Specs] values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)", 21872, 501, 0, "plain", 0, "abc", null);
            // Row 99999 is not expected in tempdspec, which the row count of 1 checks.
            Support.Access("insert into [General Design Specs] values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)", 99999, 502, 0, "not listed", 0, null, null);

            Press("button1_Click");

            var staged = Support.Staging("select id, reasonForChange, customerNotification, approvedDate, sameAsId from tempdspec");
            Assert.Equal(1, staged.Rows.Count);
            // Staged values read back as text: the apostrophe in the reason comes back single,
            // customer notification reads 1, the approved date gains a midnight time, and the
            // missing same-as id stays null.
            Assert.Equal(new object[] { "10253", "O'Neil's fix", "1", "2020-05-06 00:00:00", null }, Row(staged, 0));
            // errors.csv starts with the failed row's ID, part number and ERN, each quoted and
            // separated by comma and space; the rest of the line is not checked.
            Assert.StartsWith("\"21872\", \"501\", \"0\", \"", File.ReadAllText(@"c:\drarovel\errors.csv"));
        }

        [Fact]
        public void FixMNumbersStagesMotorSpecsAndFillsSuccessAndFailureBoxes()
        {
            Support.FreshFolder();
            Support.Staging("delete from tempdspec");
            Support.Access("create table [Motor Specs](ID int, [RPM Part Number] int, ERN int, Voltage text, [Make From] text)");
            Support.Access("insert into [Motor Specs] values(@p0, @p1, @p2, @p3, @p4)", 1666, 700, 0, "12V", "5");
            Support.Access("insert into [Motor Specs] values(@p0, @p1, @p2, @p3, @p4)", 1675, 701, 0, "24V", "x");

            var form = Press("btn_mspec_Click");

            // The first motor spec reads back with its ID, voltage and Make From, all as text.
            Assert.Equal(new object[] { "1666", "12V", "5" }, Row(Support.Staging("select id, voltage, makeFrom from tempdspec"), 0));
            // Trim ignores whitespace the handler adds around the message.
            Assert.Equal("Try #: 1 Success for Part#: 700, ID=1666", ((TextBox)form.GetField("txt_Success")).Text.Trim());
            // Tries are numbered across both boxes, so the second row's failure is try 2; the
            // error text after the prefix varies and is not compared.
            Assert.StartsWith("Try #: 2 Failed for Part#: 701, ID=1675, ERROR: ", ((TextBox)form.GetField("txt_fail")).Text);
        }

        [Fact]
        public void FixBomStagesEachBomRowWithAnId()
        {
            Support.FreshFolder();
            Support.Staging("delete from z_bom");
            Support.Access("create table BOM(ID int, Old text, New text, [Part ID] int, [View Location ID] int, [Drarovel ID] int)");
            Support.Access("insert into BOM values(@p0, @p1, @p2, @p3, @p4, @p5)", 1, "A-1", "B-1", 10, 2, 10253);
            Support.Access("insert into BOM values(@p0, @p1, @p2, @p3, @p4, @p5)", 2, "O'X", null, null, null, 1666);
            // This row has no ID and is expected to be left out, so only two of the three rows are
            // staged.
            Support.Access("insert into BOM values(@p0, @p1, @p2, @p3, @p4, @p5)", null, "no id", null, null, null, 1);

            Press("button2_Click");

            // Ordering by old puts A-1 before O'X and fixes row positions; numbers come back as
            // text and missing values as null.
            var staged = Support.Staging("select [old], [new], partId, viewLocationId, drarovelId from z_bom order by [old]");
            Assert.Equal(2, staged.Rows.Count);
            Assert.Equal(new object[] { "A-1", "B-1", "10", "2", "10253" }, Row(staged, 0));
            Assert.Equal(new object[] { "O'X", null, null, null, "1666" }, Row(staged, 1));
        }

        [Fact]
        public void GeneratePostgresSqlFileWritesABomInsertPerJoinedRow()
        {
            Support.FreshFolder();
            Support.Staging("delete from z_bom");
            Support.Staging("delete from tempdspec");
            Support.Staging("insert into tempdspec(id) values(@p0)", 10253);
            Support.Staging("insert into z_bom values(@p0, @p1, @p2, @p3, @p4)", "A-1", "B-1", 10, 2, 10253);
            Support.Staging("insert into z_bom values(@p0, @p1, @p2, @p3, @p4)", null, "B'2", null, 3, 10253);
            // Only z_bom rows whose drarovelId matches a tempdspec id, here 10253, are expected in
            // the file; the row with 777 has no match.
            Support.Staging("insert into z_bom values(@p0, @p1, @p2, @p3, @p4)", "C", "D", 1, 1, 777);

            Press("button3_Click");

            var columns = "Insert Into \"Bom\"(\"old\", \"new\", \"partNumberId\", \"viewLocationId\", \"designSpecId\", \"createDate\", \"createUserId\", \"updateDate\", \"updateUserId\")";
            // Line order in the file is not fixed, so lines are sorted ordinally first. Each line
            // quotes the Postgres names, puts drarovelId into designSpecId and partId into
            // partNumberId, writes nulls bare, doubles the apostrophe in B'2, and fills the audit
            // columns with now() and -1.
            Assert.Equal(new[] {
                columns + "values('A-1', 'B-1', 10, 2, 10253, now(), -1, now(), -1);",
                columns + "values(null, 'B''2', null, 3, 10253, now(), -1, now(), -1);",
            }, File.ReadAllLines(@"\\192.168.0.220\jdoe\drarovel\boms\insertboms1.sql").OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void Button4WritesPartNumberUpdatesAndRunsThemWithXCustomerPartsOnPostgres()
        {
            Support.FreshFolder();
            var access = new[] { "RPM Part Number", "Customer", "Customer Part Number", "Primary Vendor", "Primary Vendor Part #", "Secondary Vendor", "Secondary Vendor Part #", "RPM PART UNFIN", "DELCO PART UNFIN", "DELCO PART FIN", "CAT PART", "CUM PART", "D R PART", "DDC PART", "PARKER PART", "Parker Part Description", "Komatsu Part", "OTHER PART" };
            // The two arrays pair up by position: each Access column maps to the Postgres column
            // at the same index, so RPM Part Number matches partNumber1, the key of the update.
            var pg = new[] { "partNumber1", "cust", "custpn", "pvend", "pvendpn", "secvend", "secvendpn", "rpmptunfin", "delcoptunfin", "delcoptfin", "catpt", "cumpt", "drpt", "ddcpt", "parkerpt", "pakerptdescription", "komatsupt", "otherpt" };
            Support.Access("create table [Part Numbers](" + string.Join(", ", access.Select(c => "[" + c + "] text")) + ")");
            // Only the first four Access columns get values, and Customer Part Number is a single
            // space.
            Support.Access("insert into [Part Numbers]([RPM Part Number], Customer, [Customer Part Number], [Primary Vendor]) values(@p0, @p1, @p2, @p3)", "P-1", "O'Neil", " ", "V1");
            Support.Pg("drop table if exists \"PartNumber\"");
            Support.Pg("create table \"PartNumber\"(" + string.Join(", ", pg.Select(c => "\"" + c + "\" text")) + ")");
            Support.Pg("insert into \"PartNumber\"(\"partNumber1\") values(@p0)", "P-1");
            // XCustomerParts.sql is written before the press, so its statement is there for the
            // handler to run.
            File.WriteAllText(@"\\nas.example\jdoe\Access_to_Postgres_sql_files\XCustomerParts.sql", "update \"PartNumber\" set \"otherpt\" = 'x' where \"partNumber1\" = 'P-1';");

            var output = Support.Output(() => Press("button4_Click"));

            // The blank Customer Part Number is written as null, like the fourteen columns past
            // the fourth that were never set; the apostrophe is doubled and the part number goes
            // in the where clause.
            Assert.Equal("Update \"PartNumber\" set \"cust\" = 'O''Neil', \"custpn\" = null, \"pvend\" = 'V1', " + string.Join(", ", pg.Skip(4).Select(c => "\"" + c + "\" = null")) + " where \"partNumber1\" = 'P-1';",
                File.ReadAllLines(@"\\nas.example\jdoe\Access_to_Postgres_sql_files\UpdatePartNumbers.sql").Single());
            Assert.Contains("Row 1 Updatede - Command Result: 1", output);
            // concat_ws skips nulls, so the null custpn leaves three fields; otherpt keeps x
            // although the generated update sets it to null, which shows the XCustomerParts.sql
            // statement took effect after that update.
            Assert.Equal("O'Neil|V1|x", Support.Pg("select concat_ws('|', \"cust\", \"custpn\", \"pvend\", \"otherpt\") from \"PartNumber\""));
        }
    }
}
