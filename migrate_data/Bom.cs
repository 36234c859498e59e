using System.Data;
using System.Linq;

namespace migrate_data
{
    public class Bom
    {
        /// <summary>
        /// The z_bom columns that Step 5 reads; each is taken from the BOM column of the same name,
        /// spaces and case ignored, and is null where the row has no such column.
        /// </summary>
        string[] columns = { "old", "new", "partId", "viewLocationId", "drarovelId" };

        public string InsertStatement(DataRow dr)
        {
            var values = columns.Select(c => GDSpecObj.Column(dr, c)).Select(col => GDSpecObj.Literal(col == null ? null : dr[col]));
            return string.Format("Insert Into z_bom([old], [new], [partId], [viewLocationId], [drarovelId]) values({0})", string.Join(", ", values));
        }
    }
}
