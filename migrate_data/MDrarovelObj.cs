namespace migrate_data
{
    /// <summary>
    /// The Motor Specs rows fill the same pgdspec and land in the same staging table.
    /// </summary>
    public class MDrarovelObj : GDSpecObj
    {
        public string Qry()
        {
            return ReturnQuery();
        }
    }
}
