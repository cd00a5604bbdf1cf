namespace ZnDatabaseConnection
{
    /// <summary>IDs of the dictionaries in cf_dictmain (read with ZnGeneralSql.GetDictDt).</summary>
    public static class ZnDatabaseSysDict
    {
        /// <summary>The departments that write orders (cf_dictmain ID 152).</summary>
        public const int 开单科室 = 152;
    }
}
