namespace DAL
{
    public static class MDLogging
    {
        /// <summary>
        /// Log severity levels passed to CodebaseTable_LOG.LogMessage
        /// </summary>
        public enum LogLevels
        {
            Fatal = 1,
            Debug = 4
        }
    }
}
