/*
 * Reads and writes this tool's settings in the current user's registry under
 * MDRegistryPath.REGISTRY_PATH. Each static getter opens one subkey, reads one value, closes the
 * subkey and returns an empty string ("0" for the account ID) when the key or value is absent. The
 * setters create the key if needed and write one value. Nested MNAPI holds one account's
 * credentials: its constructor fills them from the ACCOUNT key, and getEAPIAccounts then
 * overwrites them from each subkey under ACCOUNT\EAPIACCOUNT. SetEAPIAccountRegistry writes those
 * subkeys with the password passed through Tools.PasswordEncrypt, and MNAPI.AccountPwd reverses
 * that on read with Tools.PasswordDecrypt.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;

namespace APIMigrationTool
{
    public class MDRegistry
    {
        #region Class MNAPI
        /// <summary>
        /// One set of account credentials. The constructor seeds the fields from the ACCOUNT key,
        /// and getEAPIAccounts replaces them with the values of one EAPI subkey.
        /// </summary>
        public class MNAPI
        {
            private string acctUsrID;
            private string acctID;
            /// <summary>
            /// Holds the password exactly as it was read or assigned. Decryption happens only in
            /// the AccountPwd getter.
            /// </summary>
            private string acctpwd;
            private string urlMNAPI;
            private string defaults;

            ///<summary>
            ///Gets or Sets the MNAPI User ID
            ///</summary>
            public string AccountUserID
            {
                get { return acctUsrID; }
                set { acctUsrID = value; }
            }

            ///<summary>
            ///Gets or Sets the MNAPI Account ID
            ///</summary>
            public string AccountID
            {
                get { return acctID; }
                set { acctID = value; }
            }

            ///<summary>
            ///Gets or Sets the MNAPI password
            ///</summary>
            public string AccountPwd
            {
                // The getter decrypts on every read and returns an empty string when the stored
                // text is null, is not Base64 or fails to decrypt. The setter stores its value
                // unchanged, so only text made by Tools.PasswordEncrypt reads back as its plain
                // text.
                get { return Tools.PasswordDecrypt(acctpwd); }
                set { acctpwd = value; }
            }

            ///<summary>
            ///Gets or Sets the MNAPI URL
            ///</summary>
            public string MUrl
            {
                get { return urlMNAPI; }
                set { urlMNAPI = value; }
            }

            /// <summary>
            /// Holds the text "True" or "False" that SetEAPIAccountRegistry writes as ISDEFAULT. It
            /// stays null until getEAPIAccounts assigns it.
            /// </summary>
            public string isDefault
            {
                get { return defaults; }
                set { defaults = value; }
            }

            public MNAPI()
            {
                try
                {
                    string key = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(key);

                    // A missing ACCOUNT key makes rk null and throws NullReferenceException here,
                    // which the catch rethrows; a missing ACCOUNTID value reads as an empty string.
                    acctID = Convert.ToString(rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_ACCTID));
                    // A direct cast, unlike the Convert.ToString above. A missing USERID gives
                    // null, and a value stored as a non-string type such as a DWORD throws
                    // InvalidCastException.
                    acctUsrID = (string)rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_USERID);
                    acctpwd = (string)rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_PASSWORD);
                    rk.Close();
                    urlMNAPI = "md2.example";
                }
                catch (Exception ee)
                {
                    throw ee;
                }
            }
        }
        #endregion Class MNAPI

        #region GetKeyValue(2)
        // Get intended key/value from registry
        public static string GetKeyValue(string key, string value, RegistryKey rk)
        {
            object returnValue = null;

            // The parameter is reused for the opened subkey, so only that subkey is closed below
            // and the key the caller passed stays open. A null rk throws here.
            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(value);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            // Any value kind is returned as text, so a DWORD of 5 comes back as "5". A missing key
            // or value gives an empty string.
            return returnValue.ToString();
        }
        #endregion GetKeyValue(2)

        #region GetKeyValue(3)
        // Get intended key/value from registry
        public static string GetKeyValue(string parentkey, string subkey, string valuekey, RegistryKey rk)
        {
            // Plain concatenation, so subkey must bring its own leading backslash, as
            // REGISTRY_ACCOUNT_PATH and REGISTRY_DB_PATH do.
            string key = parentkey + subkey;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(valuekey);
            }

            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            return returnValue.ToString();
        }
        #endregion GetKeyValue(3)

        #region SetKeyValue(integer)
        // Set intended key/value in registry
        public static void SetKeyValue(string parentkey, string subkey, string valuekey, int value, RegistryKey rk)
        {
            string key = parentkey + subkey;

            // Always writes under Registry.CurrentUser; the rk argument is not used. CreateSubKey
            // opens the key for writing and creates any missing parts of the path.
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(key);
            if (registry != null)
            {
                // An int is stored as a DWORD value.
                registry.SetValue(valuekey, value);
                registry.Close();
            }
        }
        #endregion SetKeyValue(integer)

        #region SetKeyValue(long)
        // overloading function
        public static void SetKeyValue(string parentkey, string subkey, string valuekey, long value, RegistryKey rk)
        {
            string key = parentkey + subkey;

            RegistryKey registry = Registry.CurrentUser.CreateSubKey(key);
            if (registry != null)
            {
                // SetValue without an explicit kind stores a long as a string value holding its
                // decimal text, so 5000000000 is written as "5000000000".
                registry.SetValue(valuekey, value);
                registry.Close();
            }
        }
        #endregion SetKeyValue(long)

        #region SetKeyValue(string)
        public static void SetKeyValue(string parentkey, string subkey, string valuekey, string value, RegistryKey rk)
        {
            string key = parentkey + subkey;

            RegistryKey registry = Registry.CurrentUser.CreateSubKey(key);
            if (registry != null)
            {
                // Program uses this overload to replace ACCOUNT\PASSWORD with its encrypted Base64
                // form.
                registry.SetValue(valuekey, value);
                registry.Close();
            }
        }
        #endregion SetKeyValue(string)

        #region DelKeyValue(4)
        public static void DelKeyValue(string parentkey, string subkey, string valuekey, RegistryKey rk)
        {
            string key = parentkey + subkey;

            // Opened writable under the caller's rk rather than CurrentUser. A missing key makes
            // the call do nothing.
            RegistryKey registry = rk.OpenSubKey(key, true);
            if (registry != null)
            {
                // This DeleteValue overload throws ArgumentException when the named value does not
                // exist.
                registry.DeleteValue(valuekey);
                registry.Close();
            }
        }
        #endregion DelKeyValue(4)

        #region DelKeyValue(3)
        public static void DelKeyValue(string key, string value, RegistryKey rk)
        {
            // Same as the four-argument form, but the caller supplies the whole subkey path.
            RegistryKey registry = rk.OpenSubKey(key, true);

            if (registry != null)
            {
                registry.DeleteValue(value);
                registry.Close();
            }
        }
        #endregion DelKeyValue(3)

        #region GetRegisterSetting Functions

        #region GetMDDatabaseDirectory
        /// <summary>
        /// This function will read database directory from registry.
        /// </summary>
        /// <returns>string</returns>
        public static string GetMDDatabaseDirectory()
        {
            RegistryKey rk = Registry.CurrentUser;
            // Reads the DIRECTORY value under DATABASE, which is the same value
            // Program.LoadMemberCodes reads through GetKeyValue.
            string key = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_DB_DIRECTORY);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }
            return returnValue.ToString();
        }
        #endregion GetMDDatabaseDirectory

        #region GetMDRunningDirectory
        /// <summary>
        /// This function will read the running directory from registry.
        /// </summary>
        /// <returns>string</returns>
        public static string GetMDRunningDirectory()
        {
            RegistryKey rk = Registry.CurrentUser;
            string key = MDRegistryPath.REGISTRY_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_LOCATION);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            // Strips "\DATA\FTDDIR" from LOCATION, so "X:\APP\DATA\FTDDIR" gives "X:\APP". The
            // match is case-sensitive, and a value without the marker is returned unchanged.
            // Tools.WriteApplicaitonLog writes its log into this directory.
            return returnValue.ToString().Replace("\\DATA\\FTDDIR", "");
        }
        #endregion GetMDRunningDirectory

        #region GetMDDirectTablesDirectory
        /// <summary>
        /// This function will build direct tables path.
        /// </summary>
        /// <returns>string</returns>
        public static string GetMDDirectTablesDirectory()
        {
            RegistryKey rk = Registry.CurrentUser;
            string key = MDRegistryPath.REGISTRY_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_LOCATION);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            // Extends the same marker instead of removing it, so "X:\APP\DATA\FTDDIR" becomes
            // "X:\APP\DATA\FTDDIR\DIRECT".
            return returnValue.ToString().Replace("\\DATA\\FTDDIR", "\\DATA\\FTDDIR\\DIRECT");
        }
        #endregion GetMDDirectTablesDirectory

        #region GetMDAccountID
        /// <summary>
        /// Gets the MD account ID.
        /// </summary>
        /// <returns>string - MD Account ID</returns>
        public static string GetMDAccountID()
        {
            RegistryKey rk = Registry.CurrentUser;
            string key = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_ACCTID);
            }
            if (rk != null)
            {
                rk.Close();
            }

            // A missing, empty or non-integer value becomes "0". Otherwise the text is normalised
            // through Int32.TryParse, so " 0042" returns "42", "12AB" returns "0", and a number
            // above Int32.MaxValue also returns "0".
            if (returnValue == null || string.IsNullOrEmpty(returnValue.ToString()))
            {
                return "0";
            }
            else
            {
                int outInt;
                if (Int32.TryParse(returnValue.ToString(), out outInt))
                {
                    return outInt.ToString();
                }
                else
                { 
                    return "0";
                }
            }
        }
        #endregion GetMDAccountID

        #region GetMDAccountUserPassword
        /// <summary>
        /// Gets the MD account user password.
        /// </summary>
        /// <returns>string - MD account user password</returns>
        public static string GetMDAccountUserPassword()
        {
            RegistryKey rk = Registry.CurrentUser;
            string key = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_PASSWORD);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            // Returns the stored text whether or not it is already encrypted. Program tells the
            // two apart with Tools.IsBase64String.
            return returnValue.ToString();
        }
        #endregion GetMDAccountUserPassword

        #region GetMDAccountUserID
        /// <summary>
        /// Gets the MD account user ID.
        /// </summary>
        /// <returns>string - MD account user ID</returns>
        public static string GetMDAccountUserID()
        {
            RegistryKey rk = Registry.CurrentUser;
            string key = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
            object returnValue = null;

            rk = rk.OpenSubKey(key);

            if (rk != null)
            {
                returnValue = rk.GetValue(MDRegistryPath.REGISTRY_ACCOUNT_USERID);
            }
            if (rk != null)
            {
                rk.Close();
            }

            if (returnValue == null)
            {
                return string.Empty;
            }

            return (returnValue.ToString());
        }
        #endregion GetMDAccountUserID

        #endregion GetRegisterSetting Functions

        #region SetRegisterSetting Functions

        #region SetNewInstallRegistrySettings
        /// <summary>
        /// This function will set additional registry settings for new install.
        /// </summary>
        /// <returns>bool</returns>
        public static bool SetNewInstallRegistrySettings()
        {
            bool returnBool = true;
            return returnBool;
        }
        #endregion SetNewInstallRegistrySettings

        #region SetEAPIAccountRegistry
        /// <summary>
        /// Sets the EAPI account registry.
        /// </summary>
        /// <param name="accountID">The account ID.</param>
        /// <param name="memberCode">The member code.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="userPassword">The user password.</param>
        /// <param name="isDefault">if set to <c>true</c> [is default].</param>
        /// <returns></returns>
        public static bool SetEAPIAccountRegistry(string accountID, string memberCode, string userID, string userPassword, bool isDefault)
        {
            bool isCommandProcessed = false;
            try
            {
                // One subkey per trimmed member code, so a second call with the same code
                // overwrites that account's values. Registry key names ignore case, so
                // "EAPIAccount" here is the same key getEAPIAccounts opens as EAPIACCOUNT.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(MDRegistryPath.REGISTRY_PATH + @"\ACCOUNT\EAPIAccount\" + memberCode.Trim());
                // The key name keeps the member code's case, but the stored MEMBERCODE and USERID
                // values are upper-cased.
                rk.SetValue(@"MEMBERCODE", memberCode.Trim().ToUpper());
                rk.SetValue(@"USERID", userID.Trim().ToUpper());

                // The password is trimmed before encryption, so leading or trailing spaces are not
                // kept.
                string encPwd = Tools.PasswordEncrypt(userPassword.Trim());
                rk.SetValue(@"PASSWORD", encPwd);

                if (isDefault)
                {
                    // ISDEFAULT is stored as the text "True" or "False", not as a number.
                    // getEAPIAccounts copies that text into MNAPI.isDefault.
                    rk.SetValue(@"ISDEFAULT", "True");
                }
                else
                {
                    rk.SetValue(@"ISDEFAULT", "False");
                }
                rk.Close();

                isCommandProcessed = true;
            }
            catch (Exception ex)
            {
                MethodBase temp = System.Reflection.MethodBase.GetCurrentMethod();
                string message = temp.Name + @": SetEAPIAccountRegistry - Exception : " + ex.Message;
                temp = null;

                Tools.WriteApplicaitonLog(message, true);
                // Because the catch always rethrows after logging, the method either returns true
                // or throws and never returns false.
                throw ex;
            }
            return isCommandProcessed;
        }
        #endregion SetEAPIAccountRegistry

        #region EAPICredentialsExist()
        public static bool EAPICredentialsExist()
        {
            bool returnBool = false;
            try
            {
                // True when at least one subkey holds all four account values.
                List<MNAPI> EAPIAcccounts = getEAPIAccounts();
                if (EAPIAcccounts.Count > 0)
                {
                    returnBool = true;
                }
            }
            catch (Exception ex)
            {
                // A missing EAPI key is recognised only by the exact message text thrown in
                // getEAPIAccounts and is turned into false, so the two strings must stay
                // identical. Any other failure propagates, including a missing ACCOUNT key reached
                // through the MNAPI constructor.
                if (ex.Message != @"EAPI Registry Key Does not exist!")
                {
                    throw ex;
                }
            }
            return returnBool;
        }
        #endregion EAPICredentialsExist

        #region getEAPIAccounts
        public static List<MNAPI> getEAPIAccounts()
        {
            List<MNAPI> MNAPI_Accounts = new List<MNAPI>();
            RegistryKey rk;

            try
            {
                // Opens REGISTRY_PATH\ACCOUNT\EAPIACCOUNT and treats each of its subkeys as one
                // account.
                rk = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH);
                if (rk == null)
                {
                    // EAPICredentialsExist recognises this exact text and treats it as "no EAPI
                    // accounts".
                    throw new Exception(@"EAPI Registry Key Does not exist!");
                }

                // Counts how many of the four expected value names a subkey holds. The names are
                // compared with exact, case-sensitive equality, so only the upper-case names that
                // SetEAPIAccountRegistry writes are counted.
                int valueKeysCount = 0;
                foreach (String subKeyName in rk.GetSubKeyNames())
                {
                    RegistryKey rkSubKey = rk.OpenSubKey(subKeyName);
                    if (rkSubKey != null)
                    {
                        // Each MNAPI constructor also reads the legacy ACCOUNT key, so enumerating
                        // EAPI accounts fails if that key is missing.
                        MNAPI newEAPIAccount = new MNAPI();
                        foreach (String valueKeyName in rkSubKey.GetValueNames())
                        {
                            if (valueKeyName == @"MEMBERCODE")
                            {
                                // The member code replaces the ACCOUNTID that the constructor read
                                // from the ACCOUNT key.
                                newEAPIAccount.AccountID = (String)rkSubKey.GetValue(@"MEMBERCODE");
                                valueKeysCount++;
                            }
                            else if (valueKeyName == @"USERID")
                            {
                                newEAPIAccount.AccountUserID = (String)rkSubKey.GetValue(@"USERID");
                                valueKeysCount++;
                            }
                            else if (valueKeyName == @"PASSWORD")
                            {
                                // The password is copied still encrypted, and the AccountPwd
                                // getter decrypts it when read.
                                newEAPIAccount.AccountPwd = (String)rkSubKey.GetValue(@"PASSWORD");
                                valueKeysCount++;
                            }
                            else if (valueKeyName == @"ISDEFAULT")
                            {
                                newEAPIAccount.isDefault = (String)rkSubKey.GetValue(@"ISDEFAULT");
                                valueKeysCount++;
                            }

                            // The account is added only after all four names have been counted, so
                            // a subkey missing any one of them is left out of the list.
                            if (valueKeysCount == 4)
                            {
                                MNAPI_Accounts.Add(newEAPIAccount);
                            }
                        }
                        // Reset so that each subkey is counted from zero.
                        valueKeysCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when enumeration succeeded, because every failure above is rethrown
            // first.
            rk.Close();

            return MNAPI_Accounts;
        }
        #endregion getEAPIAccounts

        #endregion SetRegisterSetting Functions
    }
}
