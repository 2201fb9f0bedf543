/*
 * TESTER returns the boolean it is given, unchanged, whatever the registry lookup finds.
 */
namespace DAL
{
    public class CodebaseTable_TEST 
    {
        public bool TESTER(bool test)
        {
            string db_directory = MDRegistry.GetMDDatabaseDirectory();
            return test;
        }
    }
}
