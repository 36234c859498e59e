/*
 * Collects the public property names of an object's runtime type, each wrapped in double quotes,
 * so id becomes "id".
 */
using System.Collections.Generic;

namespace migrate_data
{
    public class SQLCreator
    {
        public List<string> GetProperties<T>(T obj)
        {
            List<string> lstProperties = new List<string>();
            foreach (var prop in obj.GetType().GetProperties())
            {
                lstProperties.Add(string.Format("\"{0}\"",prop.Name));
            }

            return lstProperties;
        }
    }
}
