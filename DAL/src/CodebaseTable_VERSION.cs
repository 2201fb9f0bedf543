/*
 * Holds a table name and a version string, both starting empty.
 */
namespace DAL
{
    public class CodebaseTable_VERSION 
    {
        private string tableName = string.Empty;
        private string version = string.Empty;
    }
}
