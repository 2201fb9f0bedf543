namespace DAL
{
    /// <summary>
    /// Log severity levels passed to CodebaseTable_LOG.LogMessage
    /// </summary>
    public static class LogType
    {
        public const short ERROR = 1;
        public const short DETAIL = 4;
    }
}
