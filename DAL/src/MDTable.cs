namespace DAL
{
    /// <summary>
    /// Table names
    /// </summary>
    public static class MDTable
    {
        public const string ABBREVIATION_TABLE = "ABBRCODE";
    }
}
