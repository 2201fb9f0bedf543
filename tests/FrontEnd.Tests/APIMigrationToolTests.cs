using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace FrontEnd.Tests
{
    public class APIMigrationToolTests
    {
        private static int RunTool()
        {
            Assembly tool = Assembly.Load("APIMigrationTool");
            return (int)tool.EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        private static string Log(TempInstall install)
        {
            return File.ReadAllText(Path.Combine(install.Folder, "APIMigrationTool.log"));
        }

        [Fact]
        public void NoCredentialsExitsWithErrorAndLogsWhy()
        {
            using (TempInstall install = new TempInstall())
            {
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
                TempInstall.Set(@"\ACCOUNT", "PASSWORD", Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 6 }));
                Assert.Equal(1, RunTool());
                Assert.Contains("MNAPI Password has already been encrypted", Log(install));
            }
        }
    }
}
