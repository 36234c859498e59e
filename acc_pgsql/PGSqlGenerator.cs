/*
 * Builds one INSERT statement per row of a PostgreSQL table and prints them all to the console.
 * GenerateSeedData sends two queries in a single RunPGSql call and gets their tables back in that
 * order: first the column names and types from INFORMATION_SCHEMA.COLUMNS, then every row of the
 * table. From the column list it builds one INSERT template holding |n| placeholders. It then
 * fills a fresh copy of that template for each data row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace acc_pgsql
{
	public static class PGSqlGenerator
	{
		static string _tblDescription = @"select column_name, data_type, character_maximum_length, column_default, is_nullable from INFORMATION_SCHEMA.COLUMNS where table_name = '{0}' order by ordinal_position;";


		public static void GenerateSeedData(string tblName)
		{
			var seeddata 	= new StringBuilder();
			// Single quotes in the name are doubled so the name stays one string literal in the
			// catalog query.
			var desc 	= string.Format(_tblDescription, tblName.Replace("'", "''"));
			var sqllist 	= new List<string>();

			sqllist.Add(desc);
			sqllist.Add(string.Format(@"select * from ""{0}""", tblName.Replace(@"""", @"""""")));

			var ds = PGSqlHelper.RunPGSql(sqllist);

			var colset	= new List<PGColumn>();

			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				var column = new PGColumn();

				column.name = dr.ItemArray[0].ToString();

				// Only bigint and boolean values are written bare; every other type, including any
				// type not listed, gets a quoted slot.
				switch(dr.ItemArray[1].ToString())
				{
					case "bigint" :
						column.singlequotesneeded = false;
						break;
					case "timestamp with time zone":
						column.singlequotesneeded = true;
						break;
					case "text":
						column.singlequotesneeded = true;
						break;
					case "boolean":
						column.singlequotesneeded = false;
						break;
					default : 
						column.singlequotesneeded = true;
						break;
				}

				colset.Add(column);
			}

			// Double quotes are doubled here too, as in the select above.
			var sqlinit		= string.Format(@"Insert Into ""{0}""(", tblName.Replace(@"""", @""""""));
			var insertclause 	= "values(";

			// For columns id bigint and note text the template becomes: Insert Into "t"("id",
			// "note") values(|0|, '|1|');
			for (int x = 0; x < colset.Count; x++)
			{
				if(x == 0)
				{
					sqlinit += @"""" + colset[x].name + @"""";

					if(colset[x].singlequotesneeded)
						insertclause += string.Format(@"'{0}'","|"+x+@"|");
					else
						insertclause += string.Format(@"{0}","|"+x+@"|");

					continue;
				}

				sqlinit += @", """ + colset[x].name + @"""";

				if(colset[x].singlequotesneeded)
					insertclause += string.Format(@", '{0}'", "|"+x+@"|");
				else
					insertclause += string.Format(@", {0}", "|"+x+@"|");

			}
			sqlinit		+= ")";
			insertclause 	+= ");";

			var sql = string.Format(@"{0} {1}", sqlinit, insertclause);

			// Placeholder x is filled from column x of the data table, so the select * columns
			// must come in the same order as the catalog rows, which are sorted by
			// ordinal_position.
			foreach(DataRow dr in ds.Tables[1].Rows)
			{
				var rowsql = sql;

				for(int x = 0; x < ds.Tables[1].Columns.Count; x++)
				{
					// The bars delimit the index, so |1| does not match inside |10| when a table
					// has ten or more columns.
					var repstring = string.Format("|{0}|", x);
					
					// A null value becomes the bare word NULL, in a quoted slot too; single quotes
					// in a value are doubled so it stays one string literal. Dates and times keep
					// their fraction; timestamp with time zone values are read in UTC, so say so.
					if(dr.IsNull(x))
						rowsql = rowsql.Replace("'" + repstring + "'", "NULL").Replace(repstring, "NULL");
					else if(dr.ItemArray[x] is DateTime)
						rowsql = rowsql.Replace(repstring, ((DateTime)dr.ItemArray[x]).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture)
							+ (ds.Tables[0].Rows[x].ItemArray[1].ToString() == "timestamp with time zone" ? "+00" : ""));
					else
						rowsql = rowsql.Replace(repstring, dr.ItemArray[x].ToString().Replace("'", "''"));
				}

				seeddata.AppendLine(rowsql);
			}

			Console.WriteLine(seeddata.ToString());
		}
		

		#region STRUCTS
		public struct PGColumn
		{
			public string name {get;set;}
			public bool singlequotesneeded {get;set;}
		}
		#endregion
	}
}
