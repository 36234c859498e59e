/*
 * Checks that DBGlobals_Accessor.SelectDS picks its source by DBTYPE: OLEDB reads the Access file,
 * SQLDB reads the staging database, and POSTGRESS yields a DataSet with no tables.
 */
using Xunit;

namespace acc_pgsql
{
    public class DBGlobalsTests
    {
        [Fact]
        public void SelectDSReadsAccessAndSqlServerAndGivesPostgresNothing()
        {
            Support.FreshFolder();
            Support.Access("create table BOM(ID int, Old text)");
            Support.Access("insert into BOM values(@p0, @p1)", 4, "A-4");
            Support.Staging("delete from z_bom");
            Support.Staging("insert into z_bom([old]) values(@p0)", "S-1");

            Assert.Equal("A-4", DBGlobals_Accessor.SelectDS(DBTYPE.OLEDB, "select ID, Old from BOM").Tables[0].Rows[0]["Old"]);
            Assert.Equal("S-1", DBGlobals_Accessor.SelectDS(DBTYPE.SQLDB, "select [old] from z_bom").Tables[0].Rows[0][0]);
            // Even a valid query gives zero tables on this path.
            Assert.Empty(DBGlobals_Accessor.SelectDS(DBTYPE.POSTGRESS, "select 1").Tables);
        }
    }
}
