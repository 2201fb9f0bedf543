namespace Abbreviations
{
    /// <summary>
    /// Log severity levels, as DAL logs errors (1) and debug detail (4).
    /// </summary>
    public enum Severity
    {
        ssLogMsgError = 1,
        ssLogMsgDebug = 4
    }
}
