/*
 * Helper routines used by the migration: building EAPI credentials, encrypting and decrypting
 * passwords, testing for Base64 text, and writing the log. PasswordEncrypt and PasswordDecrypt
 * both derive the same 16-byte AES key from fixed strings through GetHashKey, then call Encrypt or
 * Decrypt, which convert between UTF-8 plain text and Base64 ciphertext. IsBase64String lets
 * Program tell an already-encrypted stored password from a plain one. WriteApplicaitonLog appends
 * timestamped lines to APIMigrationTool.log in the running directory taken from the registry.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.Linq;

namespace APIMigrationTool
{
    public class Tools
    {
        #region Generate EAPI Credentials

        public static bool GenerateEAPICredentials(string accountID, string memberCode, string userID, string userPassword, out string eapiUser, out string eapiPassword)
        {
            bool returnBool = false;

            eapiUser = string.Empty;
            eapiPassword = string.Empty;

            try
            {

                // Dashes are removed, the member code is upper-cased and the account ID is
                // left-padded to 8 digits. For example, "ab-12-cd" and "42" give the user
                // "AB12CD00000042". PadLeft never shortens, so a longer ID is kept whole.
                memberCode = memberCode.Replace(@"-", "").ToUpper();
                accountID = accountID.PadLeft(8, '0');
                eapiUser = memberCode + accountID;

                // Passwords shorter than 8 characters are padded with '@' and then lower-cased, so
                // "Pass1" becomes "pass1@@@". Longer ones are only lower-cased, so "Secret123"
                // becomes "secret123".
                if (userPassword.Length < 8)
                {
                    eapiPassword = userPassword.PadRight(8, '@');
                    eapiPassword = eapiPassword.ToLower();
                }
                else
                {
                    eapiPassword = userPassword.ToLower();
                }

                returnBool = true;
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                string message = method.Name + @": Generation EAPI Credentials - Exception : " + ee.Message;
                method = null;
                Tools.WriteApplicaitonLog(message, true);
                returnBool = false;
                // Always rethrows, so the method returns true or throws and never returns false.
                throw ee;
            }
            return returnBool;
        }

        #endregion Generate EAPI Credentials

        #region Password encryption functions

        #region Password Encryption & Decryption
        public static string PasswordEncrypt(string _memberpwd)
        {
            //Generate the key from a shared secret and a salt using RFC2898 key derivation function.
            string hashedKey = "HASH_KEY_PLACEHOLDER";
            // The key depends only on fixed strings, so every call derives the same bytes and any
            // value encrypted here can be decrypted by PasswordDecrypt.
            byte[] privateKeyByteArray = GetHashKey(hashedKey);

            //Encrypt password string.
            string temp = _memberpwd;
            string encryptedPassword = Encrypt(privateKeyByteArray, temp);

            return encryptedPassword;
        }

        public static string PasswordDecrypt(string _encryptedPassword)
        {
            //Generate the key from a shared secret and a salt using RFC2898 key derivation function.
            string hashedKey = "HASH_KEY_PLACEHOLDER";

            byte[] privateKeyByteArray = GetHashKey(hashedKey);

            //dycrypt password string.
            return Decrypt(privateKeyByteArray, _encryptedPassword);


        }
        #endregion Password Encryption & Decryption

        #region (Private) Encrpytion & Decryption
        public static string Encrypt(byte[] key, string dataToEncrypt)
        {
            AesManaged tdes = new AesManaged();
            tdes.Key = key;
            // The IV is the same 16 bytes as the key, so the same password always encrypts to the
            // same Base64 text.
            tdes.IV = key;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream encStream = new CryptoStream(ms, tdes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytesToEncrypt = Encoding.UTF8.GetBytes(dataToEncrypt);
                    encStream.Write(bytesToEncrypt, 0, bytesToEncrypt.Length);
                    // With AesManaged's default CBC mode and PKCS7 padding, the output is a whole
                    // number of 16-byte blocks. An 8-character password gives 16 bytes, which is
                    // 24 Base64 characters ending in "==".
                    encStream.FlushFinalBlock();
                    encStream.Close();

                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string Decrypt(byte[] key, string encryptedString)
        {
            try
            {
                AesManaged tdes = new AesManaged();

                // Null input, text that is not Base64, or ciphertext whose padding fails to check
                // all throw and are turned into an empty string by the catch.
                byte[] encryptedDataBytes = Convert.FromBase64String(encryptedString);

                tdes.Key = key;
                tdes.IV = key;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream encStream = new CryptoStream(ms, tdes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        encStream.Write(encryptedDataBytes, 0, encryptedDataBytes.Length);
                        encStream.Flush();
                        // Closing the write-mode CryptoStream finishes the last block and strips
                        // the padding before ms.ToArray reads the result. MemoryStream.ToArray
                        // still works after the stream is closed.
                        encStream.Close();

                        byte[] decryptedbyteArray = ms.ToArray();
                        return Encoding.UTF8.GetString(decryptedbyteArray, 0, decryptedbyteArray.Length);
                    }
                }
            }
            catch (Exception)
            {
                //Handle the decryption failure
                return String.Empty;
            }
        }


        public static byte[] GetHashKey(string hashKey)
        {
            UTF8Encoding encoder = new UTF8Encoding();

            //Make sure the saltValue length is equal to or greater than "password's length"
            string saltValue = @"SALT_KEY_PLACEHOLDER";
            byte[] saltValueBytes = encoder.GetBytes(saltValue);

            //Create Rfc2898DeriveBytes and get hash value                  
            Rfc2898DeriveBytes pwdGen = new Rfc2898DeriveBytes(hashKey, saltValueBytes);
            // 16 bytes gives an AES-128 key, derived with Rfc2898DeriveBytes and its default
            // iteration count.
            return pwdGen.GetBytes(16);
        }
        #endregion (Private) Encrpytion & Decryption

        #region Determine If String Encoded into Base64
        public static bool IsBase64String(string value)
        {

            // Null, empty, whitespace-bearing text and text whose length is not a multiple of 4
            // are rejected at once.
            if (value == null || value.Length == 0 || value.Length % 4 != 0
               || value.Contains(' ') || value.Contains('\t') || value.Contains('\r') || value.Contains('\n'))
                return false;

            var index = value.Length - 1;

            // Up to two trailing '=' are skipped, and every other character must be A–Z, a–z, 0–9,
            // '+' or '/'. So "abc=" passes, while "a===" fails because its second '=' is checked
            // as an ordinary character.
            if (value[index] == '=')
                index--;

            if (value[index] == '=')
                index--;

            for (var i = 0; i <= index; i++)
                if (IsInvalid(value[i]))
                    return false;

            return true;
        }

        /// <summary>
        /// The ranges are the ASCII digits, upper-case letters and lower-case letters, and 43 and
        /// 47 are '+' and '/'.
        /// </summary>
        private static bool IsInvalid(char value)
        {
            int asciiCode = (int)value;

            if (asciiCode >= 48 && asciiCode <= 57)
                return false;

            if (asciiCode >= 65 && asciiCode <= 90)
                return false;

            if (asciiCode >= 97 && asciiCode <= 122)
                return false;

            return ((asciiCode != 43) && (asciiCode != 47));
        }
        #endregion Determine If String Encoded into Base64

        #endregion Password encryption functions

        #region WriteApplicaitonLog
        public static void WriteApplicaitonLog(string logLineEntry, bool appendToLog)
        {
            // The parameter is always overwritten, so the log is always appended to and never
            // replaced.
            appendToLog = true;
            try
            {
                // With no LOCATION value this is empty, and the log path becomes
                // "\APIMigrationTool.log" at the root of the current drive.
                String path = MDRegistry.GetMDRunningDirectory();
                String filePath = path + @"\APIMigrationTool.log";
                String lineEntry = DateTime.Now.ToString() + " | " + logLineEntry;

                StreamWriter swErrorLog = new StreamWriter(filePath, appendToLog);
                swErrorLog.WriteLine(lineEntry);
                swErrorLog.Close();
            }
            catch (Exception ee)
            {
                MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                string message = method.Name + @": WriteApplicaitonLog - Exception : " + ee.Message;
                method = null;

                // The fallback writes to the root of the current drive. If that write also fails,
                // its exception escapes to the caller.
                String filePath = @"\APIMigrationTool.log";
                String lineEntry = DateTime.Now.ToString() + " | " + message;

                StreamWriter swErrorLog = new StreamWriter(filePath, appendToLog);
                swErrorLog.WriteLine(lineEntry);
                swErrorLog.Close();
            }

            return;
        }
        #endregion WriteApplicaitonLog

    }
}
