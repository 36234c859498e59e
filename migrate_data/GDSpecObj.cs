using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace migrate_data
{
    /// <summary>
    /// Fills a pgdspec from one source row and builds the staging insert for it.
    /// </summary>
    public class GDSpecObj
    {
        pgdspec spec = new pgdspec();

        /// <summary>
        /// A column sets the property whose name it matches with spaces and case ignored, converted
        /// to the property's type; columns with no such property are skipped.
        /// </summary>
        public void SetVals(DataRow dr)
        {
            foreach (var prop in spec.GetType().GetProperties())
            {
                DataColumn col = Column(dr, prop.Name);
                if (col == null)
                    continue;

                Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                prop.SetValue(spec, dr[col] == DBNull.Value ? null : Convert.ChangeType(dr[col], type));
            }
        }

        public string ReturnQuery()
        {
            var values = spec.GetType().GetProperties().Select(p => Literal(p.GetValue(spec)));
            return string.Format("Insert Into tempdspec({0}) values({1})", string.Join(", ", new SQLCreator().GetProperties(spec)), string.Join(", ", values));
        }

        internal static DataColumn Column(DataRow dr, string name)
        {
            return dr.Table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName.Replace(" ", ""), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Callers hand the statement on as one string, so values are written as literals: text
        /// and dates quoted with single quotes doubled, flags as 1 or 0, a missing value as null.
        /// </summary>
        internal static string Literal(object val)
        {
            if (val == null || val == DBNull.Value)
                return "null";
            if (val is bool)
                return (bool)val ? "1" : "0";
            if (val is DateTime)
                return "'" + ((DateTime)val).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (val is string)
                return "'" + ((string)val).Replace("'", "''") + "'";
            return Convert.ToString(val, CultureInfo.InvariantCulture);
        }
    }
}
