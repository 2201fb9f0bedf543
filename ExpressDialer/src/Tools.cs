using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using DAL;
using System.Security.AccessControl;
using System.Security.Principal;
using DAL.DataAccess;
using CALBETEC.Messaging.Client;
using CALBETEC.Messaging.Models;
using System.Runtime.InteropServices;
using DAL.Models;

namespace ExpressDialer
{
    /// <summary>
    /// Keeps no state of its own between calls; the helpers work only on the registry, the process
    /// list and their arguments, plus the two nested types declared at the end.
    /// </summary>
    public class Tools
    {
        #region Make sure only ONE instance of application can run

        /// <summary>
        /// Brings the window to the front
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Shows the window in its current state
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Determines whether the window is minimized or not
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Checks to see if the application is running. If it is, bring it to the front;
        /// otherwise, return false.
        /// </summary>
        /// <returns></returns>
        public static bool AlreadyRunning()
        {
            // The current process is looked up by its own name, so the array below includes this
            // instance. A length above one means another copy with the same executable name is
            // running.
            var current = Process.GetCurrentProcess();
            var processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes
            if (processes.Length > 1)
            {
                // Only the first other process found is raised and flagged; the loop then breaks,
                // so when several other copies run the rest are left alone.
                for (int i = 0; i < processes.Length; i++)
                {
                    if (processes[i].Id != current.Id)
                    {
                        // Get the handle
                        var handle = processes[i].MainWindowHandle;

                        // If iconic, we need to restore the window
                        if (IsIconic(handle))
                        {
                            // ShowWindowAsync only queues the restore, so the window may still be
                            // minimized when SetForegroundWindow runs next.
                            ShowWindowAsync(handle, 9);
                        }// Restore window

                        // Bring it to the front
                        SetForegroundWindow(handle);

                        // Inform DirectDialer that we want the GUI to take front
                        
                        RegistryKey regKey1 = Registry.CurrentUser.OpenSubKey(DAL.MDRegistryPath.REGISTRY_PATH_CLIENT);
                        regKey1 = Registry.CurrentUser.OpenSubKey(DAL.MDRegistryPath.REGISTRY_PATH_CLIENT);
                        // Only this writable open is used for SetValue. OpenSubKey returns null
                        // when the client key does not exist under the current user, and SetValue
                        // then throws.
                        regKey1 = Registry.CurrentUser.OpenSubKey(DAL.MDRegistryPath.REGISTRY_PATH_CLIENT, true);
                        // Passing an int stores the flag as a DWORD of 1 under the client key's
                        // show-dialer value name.
                        regKey1.SetValue(MDRegistryPath.REGISTRY_CLIENTSHOWDIALER, 1);

                        // App is already running; we can exit now...
                        break;
                    }
                }

                // App is already running
                return true;
            }

            // App is not already running
            return false;
        }

        /// <summary>
        /// Determines if a process with the given name is currently running.
        /// </summary>
        /// <returns></returns>
        public static bool AlreadyRunning( string processName)
        {
            // Counts every process with this name, including the caller if its name matches, so a
            // process checking its own name gets true. The name is matched without the .exe
            // extension, as GetProcessesByName expects.
            if (Process.GetProcessesByName(processName).Length >=1)
                return true;
            else  // Not already running
                return false;
        }

       

        #endregion

       
        #region Secure Registry Keys from getting viewed in RegEdit

        /// <summary>
        /// Get Key Value
        /// </summary>
        /// <typeparam name="Key"></typeparam>
        /// <param name="keyvalue"></param>
        /// <returns></returns>
        public static string getKeyValue<Key>(string keyvalue)
        {
            // Ignores both the type parameter and the argument and returns an empty string for
            // every call.
            return String.Empty;
        }
        #endregion


        #region Secure Password used to Log In

        /// <summary>
        /// Password Encrypts the source string
        /// </summary>
        /// <param name="_memberpwd"></param>
        /// <returns></returns>
        public static string PasswordEncrypt(string _memberpwd)
        {
            // The key comes from a fixed passphrase, so the Base64 result decrypts with
            // PasswordDecrypt in any later run of this code.
            string sourceString = _memberpwd;
            byte[] key = GetHashKey("HASH_KEY_PLACEHOLDER");
            return ExpressDialer.Tools.Encrypt(key, sourceString);
        }

        /// <summary>
        /// Password Decrypts the encryptedstring
        /// </summary>
        /// <param name="_encryptedPassword"></param>
        /// <returns></returns>
        public static string PasswordDecrypt(string _encryptedPassword)
        {
            // Uses the same passphrase as PasswordEncrypt, which lets the pair round-trip. Any
            // exception inside Decrypt, such as input that is not Base64 or bad padding, comes
            // back as an empty string rather than being thrown.
            byte[] key = GetHashKey("HASH_KEY_PLACEHOLDER");
            return ExpressDialer.Tools.Decrypt(key, _encryptedPassword);
        }

        /// <summary>
        /// Provide a key by we need to use for password encryption or decryption
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        public static byte[] GetHashKey(string hashKey)
        {
            // Intialise the encoding to UTF8
            UTF8Encoding encoder = new UTF8Encoding();

            // This is Key Salt, which is being used in password encryption & decryption
            string saltKey = "SALT_KEY_PLACEHOLDER";

            // Convert string to bytes
            byte[] databytes = encoder.GetBytes(saltKey);

            // Get the hash key
            Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(hashKey, databytes);
            // Rfc2898DeriveBytes runs PBKDF2 over the passphrase with the UTF-8 salt bytes, and 16
            // bytes give a 128-bit AES key. The same passphrase and salt always yield the same 16
            // bytes, which is what lets one run decrypt what another encrypted.
            return rfc.GetBytes(16);
        }

        /// <summary>
        /// Password Encrypt Method
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataToEncrypt"></param>
        /// <returns></returns>
        public static string Encrypt(byte[] key, string dataToEncrypt)
        {
            // AesManaged defaults to CBC mode with PKCS7 padding. The 16-byte key also fills the
            // IV, which must equal the 16-byte AES block size, and Decrypt sets both the same way
            // to match.
            AesManaged tdes = new AesManaged();
            tdes.Key = key;
            tdes.IV = key;

            using (MemoryStream msEncrypt = new MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, tdes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // A null dataToEncrypt makes GetBytes throw; Encrypt has no catch, so that
                    // exception reaches the caller.
                    byte[] toEncrypt = Encoding.UTF8.GetBytes(dataToEncrypt);

                    csEncrypt.Write(toEncrypt, 0, toEncrypt.Length);
                    // FlushFinalBlock pads and writes the last block into the memory stream;
                    // without it the final block would be missing from the output.
                    csEncrypt.FlushFinalBlock();
                    csEncrypt.Close();

                    // MemoryStream.ToArray still works after the crypto stream has closed it.
                    // Example: a 5-byte password pads to one 16-byte block, which encodes to 24
                    // Base64 characters; an empty string also pads to a full 16-byte block.
                    return Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
        }

        
        /// <summary>
        /// Password Decrypt Method
        /// </summary>
        /// <param name="key"></param>
        /// <param name="encryptedString"></param>
        /// <returns></returns>
        public static string Decrypt(byte[] key, string encryptedString)
        {
            try
            {
                AesManaged tdes = new AesManaged();
                // The Base64 decode sits inside the try, so malformed input lands in the catch and
                // yields an empty string.
                byte[] toEncryptArray = Convert.FromBase64String(encryptedString);
                tdes.Key = key;
                tdes.IV = key;

                using (MemoryStream msDecrypt = new MemoryStream())
                {

                    // Decryption also writes through a CryptoStream into the memory stream. The
                    // padding is checked and stripped when the stream closes, which is where a
                    // wrong key or corrupt data usually throws.
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, tdes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        csDecrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                        csDecrypt.Flush();
                        csDecrypt.Close();

                        // The plaintext bytes are decoded as UTF-8, matching the encoding Encrypt
                        // used.
                        Byte[] decrypted = msDecrypt.ToArray();
                        return Encoding.UTF8.GetString(decrypted, 0, decrypted.Length);
                    }
                }
            }
            catch (Exception)
            {
                // If we have exception return empty.
                // "Invalid PADDING Code" may be appear if the data was encrypted
                // with other settings, so if we get any exception then just return the empty;
                return String.Empty;
            }
        }

        #endregion
        
        /// <summary>
        /// Get Product's Copyright and version information
        /// </summary>
        /// <returns></returns>
        public static string GetProductCopyRight()
        {
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo((System.Reflection.Assembly.GetEntryAssembly()).Location);
            string copyRByProDesc = myFileVersionInfo.LegalCopyright;
            return copyRByProDesc;
        }

        /// <summary>
        /// Get Product's Version information
        /// </summary>
        /// <returns></returns>
        public static string GetProductVersion()
        {
            // Same lookup as GetProductCopyRight, returning ProductVersion from the entry
            // executable's version resource, which can differ from its assembly version.
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo((System.Reflection.Assembly.GetEntryAssembly()).Location);
            string copyRByProDesc = myFileVersionInfo.ProductVersion;
            return copyRByProDesc;
        }

        /// <summary>
        /// Builds one MNAPI per subkey under the EAPI account path in the current user's registry;
        /// when that path is missing, the result is an empty list rather than null.
        /// </summary>
        public static List<MNAPI> getEAPIAccounts()
        {
            List<MNAPI> accList = new List<MNAPI>();
            RegistryKey regKey1 = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH);
            if (regKey1 == null)
            {
                return accList;
            }
            // Tallies how many of the four expected values have been read from the current subkey.
            int count = 0;

            // Each subkey is one stored account; the subkey's name itself is not kept.
            foreach (string SubKeyName in regKey1.GetSubKeyNames())
            {
               
                RegistryKey regKey2 = regKey1.OpenSubKey(SubKeyName);
                if (regKey2 != null)
                {
                    // The MNAPI constructor first loads the main account from the registry and
                    // sets MUrl. The values below then overwrite the account fields, so MUrl keeps
                    // whatever the constructor set.
                    MNAPI mn = new MNAPI();
                    

                    // Names are compared with exact case, so a value stored as, say, userid is not
                    // recognised. A value that is not a registry string makes its cast throw, and
                    // this method does not catch it.
                    foreach (string ValueName in regKey2.GetValueNames())
                    {
                        if (ValueName == "MEMBERCODE")
                        {
                            mn.AccountID = (string)regKey2.GetValue("MEMBERCODE");
                            count++;
                            
                        }
                        else if (ValueName == "USERID")
                        {
                            mn.AccountUserID = (string)regKey2.GetValue("USERID");
                            count++;
                        }
                        else if (ValueName == "PASSWORD")
                        {
                            // The password is kept as read, still encrypted; the AccountPwd getter
                            // decrypts it on each read.
                            mn.AccountPwd = (string)regKey2.GetValue("PASSWORD");
                            count++;
                        }
                        else if (ValueName == "ISDEFAULT")
                        {
                            mn.isDefault = (string)regKey2.GetValue("ISDEFAULT");
                            count++;
                        }

                        // Value names within one key are distinct, so only a subkey holding all
                        // four recognised values reaches 4. For example, a subkey with MEMBERCODE,
                        // USERID and PASSWORD but no ISDEFAULT stops at 3 and is not added.
                        if (count == 4)
                        {
                            
                            accList.Add(mn);
                        }
                    }

                    // Reset so the next subkey's tally starts from zero; without it, a later
                    // subkey could reach 4 using counts from an earlier one.
                    count = 0;
                }
            }

            regKey1.Close();
            return accList;
        }

        /// <summary>
        /// Asks every process with the given name to close, then kills the ones still running
        /// </summary>
        /// <param name="processname"></param>
        public static void KillProcess(string processname)
        {
            // A null or empty name does nothing.
            if (!string.IsNullOrEmpty(processname))
            {
                // Lowercasing before the replace lets a name such as " Dialer.EXE " become
                // "dialer.exe" and then "dialer", matching process names compared in lowercase
                // below.
                processname = processname.ToLower().Trim();
                processname = processname.Replace(".exe", "");

                // Ask the processes to close their main window first
                Process[] processes = Process.GetProcesses();
                for (int i = 0; i < processes.Length; i++)
                {
                    if (processes[i].ProcessName.ToLower().Trim() == processname)
                    {
                        // CloseMainWindow asks the program to close its main window, letting it
                        // shut down on its own; a process without a main window is not affected by
                        // this pass.
                        processes[i].CloseMainWindow();
                    }
                }

                // The one-second pause gives those windows time to close before the forced pass.
                System.Threading.Thread.Sleep(1000);

                // Kill whatever is still running
                Process[] remaining = Process.GetProcesses();
                // A fresh process list is taken so that processes that already exited are skipped;
                // any still present with the name are ended with Kill.
                for (int j = 0; j < remaining.Length; j++)
                {
                    if (remaining[j].ProcessName.ToLower().Trim() == processname)
                    {
                        remaining[j].Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Account record for the EAPI connection. Construction reads the main account from the
        /// registry, and the password field holds encrypted text that only the getter decrypts.
        /// </summary>
        public class MNAPI
        {
            private String acctUsrID;
            private String acctID;
            /// <summary>
            /// Holds the password in its stored, encrypted Base64 form; nothing in this class
            /// encrypts it.
            /// </summary>
            private String acctpwd;
            private String urlMNAPI;
            private String defaults;

            public String AccountUserID
            {
                get
                {
                    return acctUsrID;
                }
                set
                {
                    this.acctUsrID = value;
                }
            }

            public String AccountID
            {
                get
                {
                    return acctID;
                }
                set
                {
                    this.acctID = value;
                }
            }
            public String AccountPwd
            {
                get
                {
                    // Decrypts on every read, and text that fails to decrypt gives an empty
                    // string. The setter stores its value unchanged, so callers must pass already
                    // encrypted text for the getter to return plaintext.
                    return Tools.PasswordDecrypt(acctpwd);
                }
                set
                {
                    this.acctpwd = value;
                }
            }
            public String MUrl
            {
                get
                {
                    return urlMNAPI;
                }
                set
                {
                    this.urlMNAPI = value;
                }
            }
            /// <summary>
            /// Kept as the string read from ISDEFAULT; no conversion to bool is done.
            /// </summary>
            public String isDefault
            {
                get
                {
                    return defaults;
                }
                set
                {
                    this.defaults = value;
                }
            }
            /// <summary>
            /// Reads ACCOUNTID, USERID and PASSWORD from the main account key. Any failure is
            /// swallowed, for example a missing key whose null result throws on GetValue. The
            /// fields assigned before the failure are kept.
            /// </summary>
            public MNAPI()
            {
                // Get the account username and password
                try
                {
                    String str = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
                    RegistryKey regKey1 = Registry.CurrentUser.OpenSubKey(str);
                    // ToString accepts any registry value type here, while the next two casts
                    // require string values.
                    this.acctID = regKey1.GetValue("ACCOUNTID").ToString();
                    this.acctUsrID = (string)regKey1.GetValue("USERID");
                    this.acctpwd = (string)regKey1.GetValue("PASSWORD");
                    regKey1.Close();

                    // Reached only when every read above succeeds; after an exception, urlMNAPI
                    // stays null.
                    this.urlMNAPI = DAL.Constants.DEFAULT_HOST_ADDRESS_MNAPI;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Property bag for one message: ids, member codes, customer and recipient details,
        /// product, charges and text. Only RecipientCityStatePostalCode has logic; every other
        /// property reads and writes its field directly.
        /// </summary>
        public class EROSMessage
        {
            long messageID;
            long cardOnFileID;
            int messageStatusID;
            int messageTypeID;
            long masterID;
            int instanceNumber;
            int instanceTotal;
            long originalEROSMessageID;
            long erosMessageID;
            DateTime deliveryDate;
            decimal price;
            decimal serviceCharge;
            decimal deliveryCharge;
            decimal tax;
            decimal discount;
            decimal grandTotal;
            decimal addOnTotal;
            DateTime orderDate;

            public long MessageID
            {
                get
                {
                    return messageID;
                }
                set
                {
                    messageID = value;
                }
            }

            public long CardOnFileID
            {
                get
                {
                    return cardOnFileID;
                }
                set
                {
                    cardOnFileID = value;
                }
            }

            public string CcSuffix
            {
                get
                {
                    return ccSuffix;
                }
                set
                {
                    ccSuffix = value;
                }
            }

            public string ApprovalCode
            {
                get
                {
                    return approvalCode;
                }
                set
                {
                    approvalCode = value;
                }
            }

            public int MessageStatusID
            {
                get
                {
                    return messageStatusID;
                }
                set
                {
                    messageStatusID = value;
                }
            }

            public int MessageTypeID
            {
                get
                {
                    return messageTypeID;
                }
                set
                {
                    messageTypeID = value;
                }
            }

            public string MessageTypeAbbreviation
            {
                get
                {
                    return messageTypeAbbreviation;
                }
                set
                {
                    messageTypeAbbreviation = value;
                }
            }

            public string MessageTypeName
            {
                get
                {
                    return messageTypeName;
                }
                set
                {
                    messageTypeName = value;
                }
            }

            public int ServiceID
            {
                get
                {
                    return serviceID;
                }
                set
                {
                    serviceID = value;
                }
            }

            public string ApiReferenceID
            {
                get
                {
                    return apiReferenceID;
                }
                set
                {
                    apiReferenceID = value;
                }
            }

            public long MasterID
            {
                get
                {
                    return masterID;
                }
                set
                {
                    masterID = value;
                }
            }

            public int InstanceNumber
            {
                get
                {
                    return instanceNumber;
                }
                set
                {
                    instanceNumber = value;
                }
            }

            public int InstanceTotal
            {
                get
                {
                    return instanceTotal;
                }
                set
                {
                    instanceTotal = value;
                }
            }

            public string OriginalSendingMemberCode
            {
                get
                {
                    return originalSendingMemberCode;
                }
                set
                {

                    originalSendingMemberCode = value;
                }
            }

            public string OriginalReceivingMemberCode
            {
                get
                {
                    return originalReceivingMemberCode;
                }
                set
                {
                    originalReceivingMemberCode = value;
                }
            }

            public string OriginalServiceMessageNumber
            {
                get
                {
                    return originalServiceMessageNumber;
                }
                set
                {
                    originalServiceMessageNumber = value;
                }
            }

            public string ServiceMessageNumber
            {
                get
                {
                    return serviceMessageNumber;
                }
                set
                {
                    serviceMessageNumber = value;
                }
            }

            public string ServiceOrderMessageNumber
            {
                get
                {
                    return serviceOrderMessageNumber;
                }
                set
                {
                    serviceOrderMessageNumber = value;
                }
            }

            public string SendingMemberCode
            {
                get
                {
                    return sendingMemberCode;
                }
                set
                {

                    sendingMemberCode = value;
                }
            }

            public string ReceivingMemberCode
            {
                get
                {
                    return receivingMemberCode;
                }
                set
                {
                    receivingMemberCode = value;
                }
            }

            public string NewFillingMemberCode
            {
                get
                {
                    return newFillingMemberCode;
                }
                set
                {
                    newFillingMemberCode = value;
                }
            }

            public long OriginalEROSMessageID
            {
                get
                {
                    return originalEROSMessageID;
                }
                set
                {
                    originalEROSMessageID = value;
                }
            }

            public long ErosMessageID
            {
                get
                {
                    return erosMessageID;
                }
                set
                {
                    erosMessageID = value;
                }
            }

            public string CustomerName
            {
                get
                {

                    return customerName;
                }
                set
                {
                    customerName = value;
                }
            }

            public string CustomerAddress
            {
                get
                {
                    return customerAddress;
                }
                set
                {
                    customerAddress = value;
                }
            }

            public string CustomerCity
            {
                get
                {
                    return customerCity;
                }
                set
                {
                    customerCity = value;
                }
            }

            public string CustomerState
            {
                get
                {
                    return customerState;
                }
                set
                {
                    customerState = value;
                }
            }

            public string CustomerPostalCode
            {
                get
                {
                    return customerPostalCode;
                }
                set
                {
                    customerPostalCode = value;
                }
            }

            public string CustomerCountryName
            {
                get
                {
                    return customerCountryName;
                }
                set
                {
                    customerCountryName = value;
                }
            }

            public string CustomerCountryCode
            {
                get
                {
                    return customerCountryCode;
                }
                set
                {
                    customerCountryCode = value;
                }
            }

            public string PhoneNumberXML
            {
                get
                {
                    return phoneNumberXML;
                }
                set
                {
                    phoneNumberXML = value;
                }
            }

            public string CustomerEmailAddress
            {
                get
                {
                    return customerEmailAddress;
                }
                set
                {
                    customerEmailAddress = value;
                }
            }

            public string RecipientName
            {
                get
                {
                    return recipientName;
                }
                set
                {
                    recipientName = value;
                }
            }

            public string RecipientAddress
            {
                get
                {
                    return recipientAddress;
                }
                set
                {
                    recipientAddress = value;
                }
            }

            public string RecipientCity
            {
                get
                {
                    return recipientCity;
                }
                set 
                {
                    recipientCity = value;
                }
            }

            public string RecipientState
            {
                get
                {
                    return recipientState;
                }
                set
                {
                    recipientState = value;
                }
            }

            public string RecipientPostalCode
            {
                get
                {
                    return recipientPostalCode;
                }
                set
                {
                    recipientPostalCode = value;
                }
            }
            // Recipient City, State, PostalCode Add new for Brazil Phase 2 July 2017
            public string RecipientCityStatePostalCode
            {
                get 
                {
                    return recipientCityStatePostalCode;
                }
                set 
                {
                    // The combined text is stored as given and then split on commas into city,
                    // state and postal code. Each part falls back to its own default when it
                    // cannot be read.
                    recipientCityStatePostalCode = value;
                try
                {
                    // A comma at index 0, or no comma at all, takes the else branch and sets
                    // Unknown, NA and 00000.
                    if (value.IndexOf(",") > 0)
                    {
                        try
                        {
                            // The city is the text before the first comma, kept untrimmed.
                            this.RecipientCity = value.Split(',')[0];
                        }
                        catch
                        {
                            this.RecipientCity = "Unknown";
                        }
                        try
                        {
                            // The state is the first two characters of the trimmed text after the
                            // first comma. Example: "Sao Paulo, SP 01310-100" gives city "Sao
                            // Paulo" and state "SP". A second part shorter than two characters
                            // makes Substring throw, giving NA.
                            this.RecipientState = value.Split(',')[1].Trim().Substring(0,2);
                        }
                        catch
                        {
                            this.RecipientState = "NA";
                        }
                        try
                        {
                            string pc = value.Split(',')[1].Trim();
                            // The postal code is the rest of the trimmed second part after its
                            // first two characters, trimmed again, so "SP 01310-100" yields
                            // "01310-100". Exactly two characters give an empty code, fewer give
                            // 00000, and text after a second comma is ignored.
                            this.RecipientPostalCode = pc.Substring(2, value.Split(',')[1].Trim().Length - 2).Trim();
                        }
                        catch
                        {
                            this.RecipientPostalCode = "00000";
                        }
                    }
                    else
                    {
                        this.RecipientCity = "Unknown";
                        this.RecipientState = "NA";
                        this.RecipientPostalCode = "00000";
                    }
                }
                catch
                {
                    // Reached when the value is null, since IndexOf throws before any part is set;
                    // all three fields take their defaults.
                    this.RecipientCity = "Unknown";
                    this.RecipientState = "NA";
                    this.RecipientPostalCode = "00000";
                }
                }                 
            }


            public string RecipientCountryName
            {
                get
                {
                    return recipientCountryName;
                }
                set
                {
                    recipientCountryName = value;
                }
            }

            public string RecipientCountryCode
            {
                get
                {
                    return recipientCountryCode;
                }
                set
                {
                    recipientCountryCode = value;
                }
            }

            public string RecipientPhoneNumber
            {
                get
                {
                    return recipientPhoneNumber;
                }
                set
                {
                    recipientPhoneNumber = value;
                }
            }

            public string ProductCode
            {
                get
                {
                    return productCode;
                }
                set
                {
                    productCode = value;
                }
            }

            public string ProductName
            {
                get
                {
                    return productName;
                }
                set
                {
                    productName = value;
                }
            }

            public string ProductRecipe
            {
                get
                {
                    return productRecipe;
                }
                set
                {
                    productRecipe = value;
                }
            }

            public string AlternateProductCode
            {
                get
                {
                    return alternateProductCode;
                }
                set
                {
                    alternateProductCode = value;
                }
            }

            public string AlternateProductName
            {
                get
                {
                    return alternateProductName;
                }
                set
                {
                    alternateProductName = value;
                }
            }

            public DateTime DeliveryDate
            {
                get
                {
                    return deliveryDate;
                }
                set
                {
                    deliveryDate = value;
                }
            }

            public decimal Price
            {
                get
                {
                    return price;
                }
                set
                {
                    price = value;
                }
            }

            public decimal ServiceCharge
            {
                get
                {
                    return serviceCharge;
                }
                set
                {
                    serviceCharge = value;
                }
            }

            public decimal DeliveryCharge
            {
                get
                {
                    return deliveryCharge;
                }
                set
                {
                    deliveryCharge = value;
                }
            }

            public decimal Tax
            {
                get
                {
                    return tax;
                }
                set
                {
                    tax = value;
                }
            }

            public decimal Discount
            {
                get
                {
                    return discount;
                }
                set
                {
                    discount = value;
                }
            }

            public decimal GrandTotal
            {
                get
                {
                    return grandTotal;
                }
                set
                {
                    grandTotal = value;
                }
            }

            public decimal AddOnTotal
            {
                get
                {
                    return addOnTotal;
                }
                set
                {
                    addOnTotal = value;
                }
            }

            public string AddOnXML
            {
                get
                {
                    return addOnXML;
                }
                set
                {
                    addOnXML = value;
                }
            }

            public int OccasionID
            {
                get
                {
                    return occasionID;
                }
                set
                {
                    occasionID = value;
                }
            }

            public string OccasionName
            {
                get
                {
                    return occasionName;
                }
                set
                {
                    occasionName = value;
                }
            }

            public int OrderTypeID
            {
                get
                {
                    return orderTypeID;
                }
                set
                {
                    orderTypeID = value;
                }
            }

            public string CardMessage
            {
                get
                {
                    return cardMessage;
                }
                set
                {
                    cardMessage = value;
                }
            }

            public string SpecialInstruction
            {
                get
                {
                    return specialInstruction;
                }
                set
                {
                    specialInstruction = value;
                }
            }

            public string MessageXML
            {
                get
                {
                    return messageXML;
                }
                set
                {
                    messageXML = value;
                }
            }

            public string OperatorInfo
            {
                get
                {
                    return operatorInfo;
                }
                set
                {
                    operatorInfo = value;
                }
            }

            public string AskAnswerCode
            {
                get
                {
                    return askAnswerCode;
                }
                set
                {
                    askAnswerCode = value;
                }
            }


            public string MessageText
            {
                get
                {
                    return messageText;
                }
                set
                {
                    messageText = value;
                }
            }

            public DateTime OrderDate
            {
                get
                {
                    return orderDate;
                }
                set
                {
                    orderDate = value;
                }
            }

            public string MessagePriority
            {
                get
                {
                    return messagePriority;
                }
                set
                {
                    messagePriority = value;
                }
            }
            /// <summary>
            /// String fields start empty rather than null, so an unset property reads string.Empty.
            /// Numeric and DateTime fields without initialisers start at zero and
            /// DateTime.MinValue.
            /// </summary>
            String ccSuffix = string.Empty;
            String approvalCode = string.Empty;
            String messageTypeAbbreviation = string.Empty;
            String messageTypeName = string.Empty;
            /// <summary>
            /// New messages default to the florist-delivered service id; the occasion and order
            /// type fields below also start from enum defaults rather than zero.
            /// </summary>
            int serviceID = (int)EROSServicesEnum.FLORIST_DELIVERED;
            String apiReferenceID = string.Empty;

            // Original Support Message
            String originalSendingMemberCode = string.Empty;
            String originalReceivingMemberCode = string.Empty;
            String originalServiceMessageNumber = string.Empty;

            // The Always Message Number, Including Support Messages
            String serviceMessageNumber = string.Empty;

            // The Wire Message Number (without the Message Type Code)
            String serviceOrderMessageNumber = string.Empty;
            String sendingMemberCode = string.Empty;
            String receivingMemberCode = string.Empty;

            String newFillingMemberCode = string.Empty;

            String customerName = string.Empty;
            String customerAddress = string.Empty;
            String customerCity = string.Empty;
            String customerState = string.Empty;
            String customerPostalCode = string.Empty;
            String customerCountryName = string.Empty;
            String customerCountryCode = string.Empty;
            String phoneNumberXML = string.Empty;
            String customerEmailAddress = string.Empty;
            String recipientName = string.Empty;
            String recipientAddress = string.Empty;
            String recipientCity = string.Empty;
            String recipientState = string.Empty;
            String recipientPostalCode = string.Empty;
            String recipientCityStatePostalCode = string.Empty;
            String recipientCountryName = string.Empty;
            String recipientCountryCode = string.Empty;
            String recipientPhoneNumber = string.Empty;
            String productCode = string.Empty;
            String productName = string.Empty;
            String productRecipe = string.Empty;
            String alternateProductCode = string.Empty;
            String alternateProductName = string.Empty;
            String addOnXML = string.Empty;
            int occasionID = (int)CALBETEC.Messaging.Utilities.Occasion.Other;
            String occasionName = string.Empty;
            int orderTypeID = (int)CALBETEC.Messaging.Utilities.OrderType.HasProduct;// Default value
            String cardMessage = string.Empty;
            String specialInstruction = string.Empty;
            String messageXML = string.Empty;
            String operatorInfo = string.Empty;
            String askAnswerCode = string.Empty;
            String messageText = string.Empty;
            String messagePriority = string.Empty;
        }
    }
}
