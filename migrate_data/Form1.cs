/*
 * Copies rows from an Access database into SQL Server and then writes Postgres SQL, with each
 * button handler running one step. The buttons are labelled Step 1 to Step 5, but nothing in the
 * code enforces that order. SqlInsert, getval and getdata hold all the shared database access:
 * each call opens a new connection to the source picked by dbtype, runs one text command and
 * closes it. The handlers build SQL text from rows read through getdata and run it through
 * SqlInsert, or hand the text to file writers and to PGHelper. Progress and failures are written
 * to the console, and Step 3 also writes them to the two text boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using Renci.SshNet;
using Renci.SshNet.Common;
using dbtype = acc_pgsql.DBTYPE;
namespace migrate_data
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every dbtype.OLEDB call connects with this string; the Jet 4.0 OLE DB provider it names
        /// reads .mdb files.
        /// </summary>
        string ACCESS_CONN = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=C:\\drarovel\\RPM-97.mdb;User Id=admin;Password=;";
        /// <summary>
        /// Every dbtype.SQLDB call connects with this string, and so does the parameterised update
        /// in btn_FetchParts_Click, which opens its own connection with it.
        /// </summary>
        string SQL_CONN = "Data Source=app-server.example;Initial Catalog=access;Persist Security Info=True;User ID=<db-user>;Password=<db-password>;";
        /// <summary>
        /// SYSOBJECTS rows with xtype 'U' are user tables, so this query lists the table names of
        /// the SQL Server database.
        /// </summary>
        string SQL_Tables = "SELECT name FROM SYSOBJECTS WHERE xtype = 'U'";
        DataSet data = new DataSet();

        /// <summary>
        /// Holds one failed source row from button1_Click: the row ID, the part number, rev (filled
        /// from the ERN column), the exception message and the query text built for that row.
        /// </summary>
        struct drarovel { public int id { get; set; }  public string number { get; set; }   public string rev { get; set; }     public string error { get; set; }     public string qry { get; set; }     }

        struct fieldinfo { public string name { get; set; }  public Type type { get; set; }}

        /// <summary>
        /// Holds one z_parts row whose date could not be parsed or saved: the raw date text, the
        /// row's myid and the exception message; btn_FetchParts_Click serializes a list of these to
        /// JSON.
        /// </summary>
        public class DateFailure
        {
            public DateFailure()
            { 
            
            }

            public DateFailure(string strdate, int id, string strError)
            { 
                date = strdate;
                myid = id;
                error = strError;
            }

	        private string datevar;
            public string date 
	        { 
		        get{ return datevar;}
		        set{ datevar=value;}
	        }	
	        private int myidvar;
            public int myid 
	        { 
		        get{ return myidvar;}
		        set{ myidvar=value;}
	        }	
	        private string errorvar;
            public string error 
	        { 
		        get{ return errorvar;}
		        set{ errorvar=value;}
	        }	
        }

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs sql as a non-query on a fresh connection and returns the affected row count, boxed
        /// as an object. For any dbtype other than the two handled, it runs nothing and returns a
        /// plain new object rather than a count. Exceptions from Open or Execute reach the caller,
        /// and the using block still disposes the connection.
        /// </summary>
        object SqlInsert(dbtype db, string sql)
        {
            object result = new object();
            switch (db)
            {
                case dbtype.OLEDB:
                    using (OleDbConnection conn = new OleDbConnection(ACCESS_CONN))
                    {
                        conn.Open();
                        OleDbCommand OLEDBcmd = new OleDbCommand(sql);
                        OLEDBcmd.Connection = conn;
                        result = OLEDBcmd.ExecuteNonQuery();
                        conn.Close();
                        conn.Dispose();
                    }
                    return result;
                case dbtype.SQLDB:
                    using (SqlConnection conn = new SqlConnection(SQL_CONN))
                    {
                        conn.Open();
                        SqlCommand SQLcmd = new SqlCommand(sql);
                        SQLcmd.Connection = conn;
                        SQLcmd.CommandType = CommandType.Text;
                        result = SQLcmd.ExecuteNonQuery();
                        conn.Close();
                        conn.Dispose();
                    }
                    return result;
                default:
                    return result;
            }
        }

        /// <summary>
        /// Works like SqlInsert but uses ExecuteScalar, so it returns the first column of the first
        /// row. That is null when the query returns no rows and DBNull.Value when the value itself
        /// is null.
        /// </summary>
        object getval(dbtype db, string sql)
        {
            object result = new object();
            switch (db)
            {
                case dbtype.OLEDB:
                    using (OleDbConnection conn = new OleDbConnection(ACCESS_CONN))
                    {
                        conn.Open();
                        OleDbCommand OLEDBcmd = new OleDbCommand(sql);
                        OLEDBcmd.Connection = conn;
                        result = OLEDBcmd.ExecuteScalar();
                        conn.Close();
                        conn.Dispose();
                    }
                    return result;
                case dbtype.SQLDB:
                    using (SqlConnection conn = new SqlConnection(SQL_CONN))
                    {
                        conn.Open();
                        SqlCommand SQLcmd = new SqlCommand(sql);
                        SQLcmd.Connection = conn;
                        SQLcmd.CommandType = CommandType.Text;
                        result = SQLcmd.ExecuteScalar();
                        conn.Close();
                        conn.Dispose();
                    }
                    return result;
                default:
                    return result;
            }
        }

        /// <summary>
        /// The OLEDB branch fills a new DataTable and adds it to the set, while the SQLDB branch
        /// fills the DataSet itself, which adds one table per result set. Callers read Tables[0]
        /// either way; the default branch returns an empty DataSet, where Tables[0] throws.
        /// </summary>
        DataSet getdata(dbtype db, string sql)
        {
            DataSet Data = new DataSet();
            switch (db)
            {
                case dbtype.OLEDB:
                    using (OleDbConnection conn = new OleDbConnection(ACCESS_CONN))
                    {
                        DataTable t = new DataTable();
                        conn.Open();
                        OleDbCommand OLEDBcmd = new OleDbCommand(sql);
                        OLEDBcmd.Connection = conn;
                        OleDbDataAdapter adapter = new OleDbDataAdapter(OLEDBcmd);
                        adapter.Fill(t);
                        Data.Tables.Add(t);
                        conn.Close();
                        conn.Dispose();
                    }
                    return Data;
                case dbtype.SQLDB:
                    using (SqlConnection conn = new SqlConnection(SQL_CONN))
                    {
                        conn.Open();
                        SqlCommand SQLcmd = new SqlCommand(sql);
                        SQLcmd.Connection = conn;
                        SQLcmd.CommandType = CommandType.Text;
                        SqlDataAdapter adapter = new SqlDataAdapter(SQLcmd);
                        adapter.Fill(Data);
                        conn.Close();
                        conn.Dispose();
                    }
                    return Data;
                default:
                    return Data;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For every z_parts row with a non-null [Date], parses the value and writes it to
        /// createDate of the row with the same myid. Each row opens its own connection inside the
        /// try, so one bad row is recorded and the loop goes on to the next.
        /// </summary>
        private void btn_FetchParts_Click(object sender, EventArgs e)
        {
            string sql_qry = "Update z_parts set createDate = @createDate where myid = @myid";
            DataSet dates = getdata(dbtype.SQLDB, "Select [Date], myid from z_parts where [Date] is not null");
            List<DateFailure> failures = new List<DateFailure>();

            foreach (DataRow dr in dates.Tables[0].Rows)
            {
                string date;
                DateTime mydts;
                // The raw text is taken before the try so the catch can store it even when parsing
                // fails.
                date = dr.ItemArray[0].ToString();
                try
                {
                    // DateTime.Parse uses the current culture, so "03/04/2020" becomes 4 March
                    // under en-US and 3 April under en-GB. Text it cannot read throws
                    // FormatException, which ends in the catch.
                    mydts = DateTime.Parse(dr.ItemArray[0].ToString());
                    using (SqlConnection conn = new SqlConnection(SQL_CONN))
                    {
                        conn.Open();
                        SqlCommand SQLcmd = new SqlCommand(sql_qry);
                        SQLcmd.Parameters.AddWithValue("@createDate", mydts);
                        SQLcmd.Parameters.AddWithValue("@myid", Convert.ToInt32(dr.ItemArray[1]));
                        SQLcmd.Connection = conn;
                        SQLcmd.CommandType = CommandType.Text;
                        SQLcmd.ExecuteNonQuery();
                        conn.Close();
                        conn.Dispose();
                    }
                }
                catch (Exception err)
                {
                    failures.Add(new DateFailure(date, Convert.ToInt32(dr.ItemArray[1]), err.Message));
                }
            }
            // JsonConvert writes the public properties, so one failure prints as
            // [{"date":"abc","myid":7,"error":"..."}]; an empty list prints [].
            Console.Write(JsonConvert.SerializeObject(failures));
        }    

        /// <summary>
        /// Reads the IDs of selected General Design Specs rows, then re-reads each whole row by ID.
        /// GDSpecObj turns each row into a statement, which runs against SQL Server. Failures are
        /// written to a CSV file.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int counter = 1;
            // The ID list limits the run to at most ten rows. Of those, only rows with a part
            // number above 0 and ERN above -1 are kept.
            string dspecs = "select ID, [RPM Part Number], [General Design Specs].ERN as ERN from [General Design Specs] where [RPM Part Number] > 0 and ERN > -1 and ID in (10253,21872,31531,32342,36717,36277,36642,38719,39439,39822);";
            List<DataRow> success = new List<DataRow>();
            List<drarovel> failures = new List<drarovel>();
            DataSet drarovel_data = getdata(dbtype.OLEDB, dspecs);
            foreach (DataRow dr in drarovel_data.Tables[0].Rows)
            {
                // obj is created outside the try so the catch can still call ReturnQuery and save
                // the query text with the failure.
                GDSpecObj obj = new GDSpecObj();
                try
                {
                    // The numeric ID from the first query is formatted straight into the SQL text.
                    DataSet drarovel_object = getdata(dbtype.OLEDB, string.Format("select * from [General Design Specs] where ID = {0};", dr.ItemArray[0]));
                    foreach (DataRow dro in drarovel_object.Tables[0].Rows)
                    {
                        success.Add(dro);
                        obj.SetVals(dro);
                        string query = obj.ReturnQuery();
                        SqlInsert(dbtype.SQLDB, query);
                        System.Console.WriteLine(query);
                    }
                    // The counter moves once per source row, so "Success" is printed only after
                    // every inner row for that ID was inserted.
                    Console.WriteLine(string.Format("{0} Success", counter));
                }
                catch (Exception err)
                {
                    // Item 2 is the ERN column from the first query, so the rev field carries ERN.
                    failures.Add(new drarovel { id = Convert.ToInt32(dr.ItemArray[0]), number = dr.ItemArray[1].ToString(), rev = dr.ItemArray[2].ToString(), error = err.Message, qry = obj.ReturnQuery()});
                    Console.WriteLine(string.Format("{0} Fail", counter));
                }
                counter++;           
            }

            StringBuilder csv = new StringBuilder();
            foreach (drarovel d in failures)
            {
                // Each failure becomes one line of four quoted fields (id, number, rev, error),
                // for example "10253", "A1", "0", "message".
                csv.AppendLine(string.Format("\"{0}\", \"{1}\", \"{2}\", \"{3}\"", d.id.ToString(), d.number.ToString(), d.rev.ToString(), d.error));
            }
            // The StreamWriter constructor replaces any existing file, so each run keeps only its
            // own failures. With no failures the file holds a single empty line.
            using (StreamWriter sw = new StreamWriter(@"c:\drarovel\errors.csv"))
            {
                sw.WriteLine(csv.ToString());
            }

            Console.Write(failures.ToString());
        }

        /// <summary>
        /// Repeats the Step 2 pattern for Motor Specs rows through MDrarovelObj.Qry. Success and
        /// failure lines are collected in two builders, and after each row the whole text so far is
        /// written to the matching text box.
        /// </summary>
        private void btn_mspec_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            StringBuilder successcsv = new StringBuilder();
            StringBuilder failcsv = new StringBuilder();
            int counter = 1;
            // This filter keeps part numbers above -1, where Step 2 keeps only those above 0. The
            // ID list limits the run to nine rows.
            string mspec = "select ID, [RPM Part Number], [Motor Specs].ERN as ERN from [Motor Specs] WHERE [RPM Part Number] > -1 and [Motor Specs].ERN > -1 and [Motor Specs].ID in (1712,1666,1675,1679,1688,1690,1692,1697,1698) ;";
            DataSet mspec_data = getdata(dbtype.OLEDB, mspec);
            foreach (DataRow dr in mspec_data.Tables[0].Rows)
            {
                MDrarovelObj obj = new MDrarovelObj();
                try
                {
                    DataSet mspec_object = getdata(dbtype.OLEDB, string.Format("select * from [Motor Specs] where ID = {0};", dr.ItemArray[0]));
                    foreach (DataRow dro in mspec_object.Tables[0].Rows)
                    {
                        obj.SetVals(dro);
                        sql = obj.Qry();
                        SqlInsert(dbtype.SQLDB, sql);
                        
                        string success_message = string.Format("Try #: {0} Success for Part#: {1}, ID={2}", counter, dr.ItemArray[1], dr.ItemArray[0]);
                        successcsv.AppendLine(success_message);
                        txt_Success.Text = successcsv.ToString();
                        Console.WriteLine(success_message);
                        // The counter moves once per inserted row here and once per failed source
                        // row in the catch. If one ID returned two rows, the try numbers would
                        // skip ahead by two.
                        counter++;
                    }
                }
                catch (Exception err)
                {
                    string fail_message = string.Format("Try #: {0} Failed for Part#: {1}, ID={2}, ERROR: {3}", counter, dr.ItemArray[1], dr.ItemArray[0], err.Message);
                    failcsv.AppendLine(fail_message);
                    txt_fail.Text = failcsv.ToString();
                    Console.WriteLine(fail_message);
                    counter++;
                }
            }
        }

        /// <summary>
        /// Reads every BOM row with a non-null ID and asks one shared Bom instance for an insert
        /// statement per row. Each statement runs on its own connection, and error lines are
        /// printed together at the end with start and finish times.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            StringBuilder errCsv = new StringBuilder();
            DateTime start = DateTime.Now;
            DateTime end;
            int counter = 1;
            // With counter 3 and index 2, this template gives "Try: 3, Status: success, index2";
            // there is no space before the index.
            string log = "Try: {0}, Status: {1}, index{2}";

            Bom b = new Bom();
            string boms = "select * from BOM where ID is not null;";
            DataSet bom_data = getdata(dbtype.OLEDB, boms);
            Console.WriteLine(start);
            // i is the zero-based row index and counter equals i + 1 on every pass.
            for (int i = 0; i <= bom_data.Tables[0].Rows.Count - 1; i++)
            {
                try
                {
                    // boms first holds the select text and is then reused for each statement. The
                    // catch appends whatever text boms holds at that moment.
                    boms = b.InsertStatement(bom_data.Tables[0].Rows[i]);

                    SqlInsert(dbtype.SQLDB, boms);
                    System.Console.WriteLine(string.Format(log, counter, "success", i));
                }
                catch (Exception e1)
                {
                    System.Console.WriteLine(string.Format(log, counter, "fail: " + e1.Message, i));
                    errCsv.AppendLine(string.Format(log, counter, "fail: " + e1.Message, i) + "   " + boms);
                }
                counter++;
            }
            end = DateTime.Now;
            System.Console.WriteLine(errCsv.ToString());
            System.Console.WriteLine(string.Concat("Started: ", start , "        finished: ", end));
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // SQL Server builds one complete Postgres insert statement per row as text. A doubled
            // quote inside a T-SQL literal is a single quote, so text columns come out wrapped in
            // quotes, with the quotes inside them doubled by replace. A null source value becomes
            // the bare word null, create and update dates become now(), and user ids become -1.
            // The inner join keeps only BOM rows whose drarovelId is present in tempdspec.
            string csvqry = "select 'Insert Into \"Bom\"(\"old\", \"new\", \"partNumberId\", \"viewLocationId\", \"designSpecId\", \"createDate\", \"createUserId\", \"updateDate\", \"updateUserId\")'" + 
                                "\t+ 'values('" + 

"\t+ case when b.[old] IS null then 'null' else '''' + replace(b.[old], '''', '''''') + '''' end + ', '" +

"\t+ case when b.[new] IS null then 'null' else '''' + replace(b.[new], '''', '''''') + '''' end + ', '" +

"\t+ case when b.[partId] IS null then 'null' else cast(b.[partId] as varchar(50)) end" +
"\t+ ', '" +


"\t+ case when b.[viewLocationId] IS null then 'null' else cast(b.[viewLocationId] as varchar(50)) end" +
"\t+ ', '" +

"+ case when b.[drarovelId] IS null then 'null' else cast(b.[drarovelId] as varchar(50)) end" +
" + ', now(), -1, now(), -1);'"+

"  from z_bom b inner join tempdspec gd on gd.id = b.drarovelId";

            // {0} takes the batch number, so each file name in the series ends in its batch
            // number.
            string path = @"\\192.168.0.220\jdoe\drarovel\boms\insertboms{0}.sql";
            int count = 1;

            string newPath = string.Format(path, count);
            // The whole result set is loaded into memory before any line is written.
            DataSet ds = getdata(dbtype.SQLDB, csvqry);
            // li counts the lines written to the current file, starting at 1.
            int li = 1;
            Console.WriteLine(string.Format("Batch: {0}", count));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The check runs before each write, so rows 1 to 25000 go to batch 1 and row 25001
                // starts batch 2, with li reset to 1.
                if (li > 25000) 
                {
                    li = 1;
                    count += 1;
                    newPath = string.Format(path, count);
                    Console.WriteLine(string.Format("Batch: {0}", count));
                }

                // File.AppendText creates a missing file or appends to an existing one, so running
                // again adds to files from an earlier run. The file is opened and closed once per
                // row.
                using (StreamWriter sw = File.AppendText(newPath))
                {
                    sw.WriteLine(dr.ItemArray[0].ToString());
                    Console.Write(string.Format("Counter: {0};", li));
                }
                li++;
            }
            
        }

        /// <summary>
        /// Reads 18 columns from Part Numbers and builds one Postgres update per row, keyed on the
        /// part number. The updates are written to a file, and the text of a second SQL file is
        /// added as the last item. The whole list then goes to PGHelper.MakeSSHTunnel.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            List<string> qries = new List<string>();
            string pn = "SELECT [Part Numbers].[RPM Part Number], [Part Numbers].Customer, [Part Numbers].[Customer Part Number], [Part Numbers].[Primary Vendor], [Part Numbers].[Primary Vendor Part #], [Part Numbers].[Secondary Vendor], [Part Numbers].[Secondary Vendor Part #], [Part Numbers].[RPM PART UNFIN], [Part Numbers].[DELCO PART UNFIN], [Part Numbers].[DELCO PART FIN], [Part Numbers].[CAT PART], [Part Numbers].[CUM PART], [Part Numbers].[D R PART], [Part Numbers].[DDC PART], [Part Numbers].[PARKER PART], [Part Numbers].[Parker Part Description], [Part Numbers].[Komatsu Part], [Part Numbers].[OTHER PART] FROM [Part Numbers];";
            DataTable data = getdata(dbtype.OLEDB, pn).Tables[0];
            // {17} is already wrapped in quotes in the template, and item 0 goes in without quote
            // doubling. A blank part number therefore gives where "partNumber1" = 'null', which is
            // the text null, not SQL NULL.
            string sql = "Update \"PartNumber\" set \"cust\" = {0}, \"custpn\" = {1}, \"pvend\" = {2}, \"pvendpn\" = {3}, \"secvend\" = {4}, \"secvendpn\" = {5}, \"rpmptunfin\" = {6}, \"delcoptunfin\" = {7}, \"delcoptfin\" = {8}, \"catpt\" = {9}, \"cumpt\" = {10}, \"drpt\" = {11}, \"ddcpt\" = {12}, \"parkerpt\" = {13}, \"pakerptdescription\" = {14}, \"komatsupt\" = {15}, \"otherpt\" = {16} where \"partNumber1\" = '{17}';";
            for (int i = 0; i < data.Rows.Count; i++) 
            {
                DataRow dr = data.Rows[i];
                // Item 0, the part number, fills {17}, and items 1 to 17 fill {0} to {16} in
                // order. The column order in pn and the template must therefore stay in step. A
                // value that is blank after trimming becomes null. Single quotes in values are
                // doubled, so O'Neil stays one string literal.
                string sn = string.Format(sql, dr.ItemArray[1].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[1].ToString().Trim().Replace("'", "''") + "'", 
                    dr.ItemArray[2].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[2].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[3].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[3].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[4].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[4].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[5].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[5].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[6].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[6].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[7].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[7].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[8].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[8].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[9].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[9].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[10].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[10].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[11].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[11].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[12].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[12].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[13].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[13].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[14].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[14].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[15].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[15].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[16].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[16].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[17].ToString().Trim().Length == 0 ? "null" : "'" + dr.ItemArray[17].ToString().Trim().Replace("'", "''") + "'",
                    dr.ItemArray[0].ToString().Trim().Length == 0 ? "null" : dr.ItemArray[0].ToString().Trim()
                    );
                // The list holds the statements in source row order, one per row.
                qries.Add(sn);
            }

            string writepath = @"\\nas.example\jdoe\Access_to_Postgres_sql_files\UpdatePartNumbers.sql";
            // The file is overwritten with the update statements only, because the insert text is
            // added to qries after this write.
            using (StreamWriter sw = new StreamWriter(writepath))
            {
                foreach (string str in qries)
                {
                    sw.WriteLine(str);
                }
            }
            string insertpath = @"\\nas.example\jdoe\Access_to_Postgres_sql_files\XCustomerParts.sql";
            // ReadAllText returns the whole file as one string, so the inserts travel as a single
            // list item after all the updates.
            string insert_sql = System.IO.File.ReadAllText(insertpath);
            Console.WriteLine(insert_sql);
            qries.Add(insert_sql);
            PGHelper pghelp = new PGHelper();
            // The list passed here holds every update plus the insert text, in that order, with
            // "pn" as the first argument.
            pghelp.MakeSSHTunnel("pn",qries);
        }
    }
}
