/*
 * Turns a string into RC2-encrypted bytes and back. The 128-bit key is the MD5 hash of the
 * password's ASCII bytes, and the same fixed initialization vector is used on every call. The enum
 * overloads look up a built-in password through EncryptionPassword and then call the string
 * overloads, so data encrypted one way can be decrypted the other way when the password text
 * matches. Text is carried as ASCII, so characters outside that range do not survive a round trip.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

public class Cryptography {
    // Declare the class as private because it is a shared utility class that
    // contains only static members.
    private Cryptography()
    {
    }

    #region Public Enumerations

    /// <summary>
    /// Default is the only member, and EncryptionPassword returns the same string for any value.
    /// </summary>
    public enum EncryptionPasswordType
    {
        Default
    }

    #endregion

    #region Encrypt/Decrypt Using Enumerated Password

    public static byte[] Encrypt(string plainData, EncryptionPasswordType passwordType)
    {
        return Encrypt(plainData, EncryptionPassword(passwordType));
    }

    public static string Decrypt(byte[] encryptedData, EncryptionPasswordType passwordType)
    {
        return Decrypt(encryptedData, EncryptionPassword(passwordType));
    }

    #endregion
    #region Encrypt/Decrypt Using Random Password String

    public static byte[] Encrypt(string plainData, string password)
    {
        MemoryStream ms = null;
        CryptoStream cs = null;
        ASCIIEncoding encoding;
        MD5 md5;
        byte[] keyArray;
        RC2CryptoServiceProvider tdes;
        byte[] IVArray;
        ICryptoTransform encryptor;
        byte[] array;

        try
        {
            // convert the password string to a byte array
            encoding = new ASCIIEncoding();
            md5 = new MD5CryptoServiceProvider();
            // get the md5 hash
            keyArray = md5.ComputeHash(encoding.GetBytes(password));
            tdes = new RC2CryptoServiceProvider();

            // Decrypt builds the identical IV and must do so to recover the data. Because the IV
            // never varies, the same password and plaintext always produce the same bytes.
            IVArray = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

            encryptor = tdes.CreateEncryptor(keyArray, IVArray);
            ms = new MemoryStream();
            cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

            // ASCIIEncoding turns each non-ASCII character into '?', so "café" comes back from
            // Decrypt as "caf?". With the provider's default padding the output is a multiple of 8
            // bytes: 10 input bytes give 16.
            array = encoding.GetBytes(plainData);
            cs.Write(array, 0, array.Length);
            // FlushFinalBlock writes the padded last block, so ms holds the complete ciphertext
            // only after this call.
            cs.FlushFinalBlock();
            return (ms.ToArray());
        }
        catch (Exception ex)
        {
            // Any failure is rethrown with a fixed message, and the original exception is kept as
            // InnerException.
            throw new Exception("An encryption error occurred.", ex);
        }
        finally
        {
            if (ms != null)
                ms.Close();
            if (cs != null)
                cs.Close();
        }
    }

    public static string Decrypt(byte[] encryptedData, string password)
    {
        MemoryStream ms = null;
        CryptoStream cs = null;
        ASCIIEncoding encoding;
        MD5 md5;
        byte[] keyArray;
        RC2CryptoServiceProvider tdes;
        byte[] IVArray;

        ICryptoTransform decryptor;
        byte[] array;

        try
        {
            // convert the password string to a byte array
            encoding = new ASCIIEncoding();
            md5 = new MD5CryptoServiceProvider();
            keyArray = md5.ComputeHash(encoding.GetBytes(password));
            tdes = new RC2CryptoServiceProvider();
            IVArray = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

            decryptor = tdes.CreateDecryptor(keyArray, IVArray);
            ms = new MemoryStream(encryptedData);
            cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);
            // Padding only adds bytes, so the plaintext is never longer than encryptedData and
            // this buffer is always large enough. The loop stops when the buffer is full or Read
            // returns 0.
            array = new byte[encryptedData.Length];
            int total = 0;
            int read;
            while (total < array.Length && (read = cs.Read(array, total, array.Length - total)) > 0)
                total += read;
            // Only the first total bytes are decoded, and any NUL characters are then removed from
            // the text.
            return (encoding.GetString(array, 0, total).Replace("\0", ""));
        }
        catch (Exception ex)
        {
            throw new Exception("A decryption error occurred.", ex);
        }
        finally
        {
            if (ms != null)
                ms.Close();
            if (cs != null)
                cs.Close();
        }

    }

    #endregion
    #region Private Methods

    /// <summary>
    /// Maps a password type to its password string; every value, including Default, falls through
    /// to the default case.
    /// </summary>
    private static string EncryptionPassword(EncryptionPasswordType passwordType)
    {
        switch (passwordType)
        {
            default:
                return "<encryption-password>";
        }
    }

    #endregion
}
