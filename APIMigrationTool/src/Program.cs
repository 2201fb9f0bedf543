/*
 * Console tool that turns the stored account credentials into one EAPI account per member code and
 * reports the outcome through the process exit code. ProcessCodeDBFFile runs fixed stages in
 * order, and each stage logs and returns early on failure. First it reads the account ID, user ID
 * and password from the registry and stops when one is empty or the password already looks
 * encrypted. Next it stops with EAPIExists when EAPI accounts are already stored, then loads the
 * CODE table rows through LoadMemberCodes and stops with InvalidMnapiCode when there are none.
 * Finally it writes credentials for each matching row and re-stores the account password in
 * encrypted form.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

//registry calls
using Microsoft.Win32;
using System.Reflection;

namespace APIMigrationTool
{
    /// <summary>
    /// Each value is returned from Main as the process exit code.
    /// </summary>
    enum ExitCode : int
    {
        Success = 0,
        Error = 1,
        EAPIExists = 2,
        InvalidMnapiCode = 3
    }

    class Program
    {
        static int Main(string[] args)
        {
            int returnValue = (int)ExitCode.Error;

            returnValue = ProcessCodeDBFFile();

            return returnValue;
        }

        static void Run()
        {
            int returnValue = (int)ExitCode.Error;

            returnValue = ProcessCodeDBFFile();

            Console.WriteLine(returnValue);
        }

        static int ProcessCodeDBFFile()
        {
            // Starts at Error, so each early return in the first three stages yields 1.
            int returnValue = (int)ExitCode.Error;

            string eapiUser = String.Empty;
            string eapiPwd = String.Empty;
            string memberCode = String.Empty;
            string message = String.Empty;

            //Get MNAPI Credentials from Registry
            string accountID = String.Empty;
            string userID = String.Empty;
            string userPassword = String.Empty;
            string isDefault = String.Empty;
            try
            {
                accountID = MDRegistry.GetMDAccountID();
                userID = MDRegistry.GetMDAccountUserID();
                userPassword = MDRegistry.GetMDAccountUserPassword();

                // accountID can never be empty here, because GetMDAccountID returns "0" for a
                // missing or non-numeric value. Only an empty user ID or password fails this test.
                if (accountID.Length < 1
                    || userID.Length < 1
                    || userPassword.Length < 1)
                {
                    throw new Exception(@"Either AccountID, UserName or Password is invalid.");
                }

                //Determine if userPassword has been encrypted if it has then no need to process
                if (Tools.IsBase64String(userPassword))
                {
                    // The Base64 shape is read as the sign that PasswordEncrypt already ran, since
                    // its output is always Base64. A plain password whose length is a multiple of
                    // 4 and which uses only Base64 characters, such as abcd1234, is also treated
                    // as encrypted.
                    throw new Exception(@"MNAPI Password has already been encrypted");
                }
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                message = method.Name + @": Retrieving MNAPI Creds - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }

            //Determine if EAPI Credentials Exist and if they do then no further processing required
            try
            {
                // This check runs before anything is written, so a run after a successful
                // migration stops here with code 2.
                if (MDRegistry.EAPICredentialsExist())
                {
                    returnValue = (int)ExitCode.EAPIExists;
                }
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                message = method.Name + @": EAPICredentialsExist - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }
            if (returnValue == (int)ExitCode.EAPIExists)
            {
                message = "EAPICredentialsExist = true";
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }

            //Load Member Codes from Code.dbf
            DataTable CodeDataTable = new DataTable();
            try
            {
                CodeDataTable = LoadMemberCodes();

                // SelectMDTableRecord_CODE catches its own errors and returns an empty table. A
                // failed query therefore also ends here as InvalidMnapiCode, exit code 3.
                if (CodeDataTable.Rows.Count == 0)
                {
                    returnValue = (int)ExitCode.InvalidMnapiCode;
                }
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                message = method.Name + @": Loading Member Codes from CODE.DBF - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }
            if (returnValue == (int)ExitCode.InvalidMnapiCode)
            {
                message = "No Existing MNAPI Codes found.";
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }

            try
            {
                string activeService = String.Empty;
                string message2 = String.Empty;

                //Process Member Codes to EAPI Credentials,
                //Then Add EAPI Credentials to EAPIAccount Registry
                foreach (DataRow row in CodeDataTable.Rows)
                {
                    // Columns 0 and 1 are CODE and SERVICE by their position in the SELECT list.
                    // "primary" is found by name, because DataTable column lookup falls back to a
                    // case-insensitive match.
                    memberCode = row[0].ToString();
                    activeService = row[1].ToString();
                    isDefault = row["primary"].ToString();

                    //Only process the CALBETEC service row
                    if (activeService == @"CALBETEC")
                    {
                        // GenerateEAPICredentials either returns true or throws, and a throw lands
                        // in the catch below.
                        if (Tools.GenerateEAPICredentials(accountID, memberCode, userID, userPassword, out eapiUser, out eapiPwd))
                        {
                            // Only the exact text "True", which Boolean.ToString yields, sets the
                            // default. DBNull gives an empty string and counts as false.
                            Boolean setDefault = (isDefault == "True" ? true : false);
                            // Each matching row writes the subkey named by its member code, so a
                            // repeated code overwrites the earlier row's values.
                            MDRegistry.SetEAPIAccountRegistry(accountID, memberCode, eapiUser, eapiPwd, setDefault);
                            // One successful row is enough for Success. If a later step throws,
                            // the catch below returns that 0 rather than 1.
                            returnValue = (int)ExitCode.Success;
                        }
                    }
                }

                // Both branches store the encrypted password, so the next run stops at the Base64
                // check even after a failed migration. This branch runs only when no row
                // succeeded, and the method then returns 1.
                if (returnValue == (int)ExitCode.Success)
                {
                    //Encrypt existing MNAPI Password
                    string enPwd = Tools.PasswordEncrypt(userPassword);
                    // Writes to the same ACCOUNT\PASSWORD value that GetMDAccountUserPassword
                    // reads.
                    MDRegistry.SetKeyValue(MDRegistryPath.REGISTRY_PATH, MDRegistryPath.REGISTRY_ACCOUNT_PATH, MDRegistryPath.REGISTRY_ACCOUNT_PASSWORD, enPwd, Registry.CurrentUser);

                    message2 = "EAPI Credentials succesfully generated.";
                    Tools.WriteApplicaitonLog(message2, true);
                }
                else
                {
                    //Encrypt existing MNAPI Password
                    string enPwd = Tools.PasswordEncrypt(userPassword);
                    MDRegistry.SetKeyValue(MDRegistryPath.REGISTRY_PATH, MDRegistryPath.REGISTRY_ACCOUNT_PATH, MDRegistryPath.REGISTRY_ACCOUNT_PASSWORD, enPwd, Registry.CurrentUser);

                    message2 = "Unable to create EAPI Credentials.";
                    Tools.WriteApplicaitonLog(message2, true);
                }
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                message = method.Name + @": ProcessCodeDBFFile - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                return returnValue;
            }


            return returnValue;
        }

        static DataTable LoadMemberCodes()
        {
            DataTable dt = new DataTable();
            try
            {
                //Get directory path stored in registry.
                string dbKeyPath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
                // Reads the same DATABASE\DIRECTORY value as MDRegistry.GetMDDatabaseDirectory. A
                // missing value leaves Data Source empty.
                string dbKeyDir = MDRegistry.GetKeyValue(dbKeyPath , "DIRECTORY",Registry.CurrentUser);

                // Create and open connection associated with database name.
                string localFolder = dbKeyDir;

                //Create connnection string
                OleDbConnectionStringBuilder connString = new OleDbConnectionStringBuilder();
                // The Visual FoxPro OLE DB provider treats Data Source as a folder of free tables,
                // so the CODE table in the query resolves to CODE.dbf in that folder.
                connString["Provider"] = "VFPOLEDB.1";
                connString["Data Source"] = localFolder;

                string connStr = connString.ConnectionString;

                // A new record has an empty Code, so the SELECT gets no WHERE clause and returns
                // every row of the table.
                CodebaseTable_CODE record = new CodebaseTable_CODE();

                try
                {
                    using (OleDbConnection conn = new OleDbConnection(connStr))
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            // Make sure connection is open.
                            if (conn.State == ConnectionState.Open)
                            {
                                // Get member code rows.
                                dt = record.SelectMDTableRecord_CODE(conn, cmd, record);
                            }
                            conn.Close();
                        }
                    }
                }
                catch (Exception ee)
                {
                    MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                    string message = method.Name + @": LoadMemberCodes(1) - Exception : " + ee.Message;
                    method = null;
                    Tools.WriteApplicaitonLog(message, true);
                    // The error is logged here, logged again by the outer catch and then once more
                    // by ProcessCodeDBFFile, so one connection failure gives three log lines.
                    throw ee;
                }

                return dt;

            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                string message = method.Name + @": LoadMemberCodes(2) - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                throw ee;
            }
        }
    }
}
