/*
 * Runs the APIMigrationTool entry point in-process against a TempInstall. Each test seeds account
 * keys through TempInstall.Set and, where needed, a CODE table through the DAL, then checks the
 * exit code, the stored keys and the tool's log. By the test names, exit codes 0, 1, 2 and 3 mean
 * success, bad credentials, an existing EAPI account and no member codes.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using Xunit;

namespace FrontEnd.Tests
{
    public class APIMigrationToolTests
    {
        private static int RunTool()
        {
            // The entry point is static, so it is invoked with no target and an empty argument
            // array, and its return value is cast to int as the exit code.
            Assembly tool = Assembly.Load("APIMigrationTool");
            return (int)tool.EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        private static string Log(TempInstall install)
        {
            // Throws if the tool wrote no log file in the install folder.
            return File.ReadAllText(Path.Combine(install.Folder, "APIMigrationTool.log"));
        }

        /// <summary>MNAPI credentials and a CODE table with "default" plus the given member codes.</summary>
        private static void Account(TempInstall install, params string[] codes)
        {
            TempInstall.Set(@"\ACCOUNT", "ACCOUNTID", "1234");
            TempInstall.Set(@"\ACCOUNT", "USERID", "user");
            TempInstall.Set(@"\ACCOUNT", "PASSWORD", "secret");
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                DAL.CodebaseTable_CODE code = new DAL.CodebaseTable_CODE();
                TempInstall.CodeTables(connection, command);
                foreach (string member in codes)
                {
                    // Only the first code is marked Primary. With no codes the loop body never
                    // runs, so codes[0] is never read on an empty array.
                    code.InsertMDTableRecord_CODE(connection, command, new DAL.CodebaseTable_CODE { Code = member, Service = "CALBETEC", Primary = member == codes[0] });
                }
            }
        }

        [Fact]
        public void MigratesMemberCodesIntoEapiAccounts()
        {
            using (TempInstall install = new TempInstall())
            {
                Account(install, "11-2222", "33-4444");
                Assert.Equal(0, RunTool());
                // Dashes are removed before comparing, so the check passes whether the code is
                // stored as 11-2222 or 112222.
                Assert.Equal("112222", TempInstall.Get(@"\ACCOUNT\EAPIAccount\11-2222", "MEMBERCODE").ToString().Replace("-", ""));
                Assert.Equal("True", TempInstall.Get(@"\ACCOUNT\EAPIAccount\11-2222", "ISDEFAULT"));
                Assert.Equal("False", TempInstall.Get(@"\ACCOUNT\EAPIAccount\33-4444", "ISDEFAULT"));
                // The non-default account is expected to hold the MNAPI password with "@@"
                // appended.
                Assert.Equal("secret@@", Decrypt(TempInstall.Get(@"\ACCOUNT\EAPIAccount\33-4444", "PASSWORD")));
                // PASSWORD was set as plain "secret" and now decrypts to "secret", so the tool
                // must have replaced it with its encrypted form.
                Assert.Equal("secret", Decrypt(TempInstall.Get(@"\ACCOUNT", "PASSWORD")));
                Assert.Contains("EAPI Credentials succesfully generated", Log(install));
            }
        }

        private static string Decrypt(object password)
        {
            return ExpressDialer.Tools.PasswordDecrypt(password.ToString());
        }

        [Fact]
        public void ExistingEapiAccountExitsWithEapiExists()
        {
            using (TempInstall install = new TempInstall())
            {
                Account(install, "11-2222");
                foreach (string name in new[] { "MEMBERCODE", "USERID", "PASSWORD", "ISDEFAULT" })
                {
                    // Filling all four values makes 11-2222 look like an existing EAPI account.
                    TempInstall.Set(@"\ACCOUNT\EAPIAccount\11-2222", name, "x");
                }
                Assert.Equal(2, RunTool());
                // PASSWORD is still plain here, so the tool is expected to stop before encrypting
                // anything.
                Assert.Equal("secret", TempInstall.Get(@"\ACCOUNT", "PASSWORD"));
            }
        }

        [Fact]
        public void NoMemberCodesExitsWithInvalidMnapiCode()
        {
            using (TempInstall install = new TempInstall())
            {
                Account(install);
                // With CODE.dbf removed, the tool finds no CODE table at all and should log that
                // no codes exist.
                File.Delete(Path.Combine(install.Database, "CODE.dbf"));
                Assert.Equal(3, RunTool());
                Assert.Contains("No Existing MNAPI Codes found", Log(install));
            }
        }

        [Fact]
        public void NoCredentialsExitsWithErrorAndLogsWhy()
        {
            using (TempInstall install = new TempInstall())
            {
                // No ACCOUNT keys are set, so the credentials check fails first.
                Assert.Equal(1, RunTool());
                Assert.Contains("Either AccountID, UserName or Password is invalid", Log(install));
            }
        }

        [Fact]
        public void AlreadyEncryptedPasswordExitsWithError()
        {
            using (TempInstall install = new TempInstall())
            {
                TempInstall.Set(@"\ACCOUNT", "ACCOUNTID", "1234");
                TempInstall.Set(@"\ACCOUNT", "USERID", "user");
                // A Base64 value in PASSWORD is expected to be taken as already encrypted, which
                // gives exit code 1.
                TempInstall.Set(@"\ACCOUNT", "PASSWORD", Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 6 }));
                Assert.Equal(1, RunTool());
                Assert.Contains("MNAPI Password has already been encrypted", Log(install));
            }
        }
    }
}
