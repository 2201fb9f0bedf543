/*
 * Static helpers that read, write and delete registry values below a root key supplied by the
 * caller. Each opens the subkey it needs and closes that subkey itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;

class registry
{
    /// <summary>
    /// Returns an empty string when the subkey or the value is missing. Other value types are
    /// turned into text, so a DWORD of 1 gives "1". Only the opened subkey is closed, never rk.
    /// </summary>
    public static string GetKeyValue(string key, string value, Microsoft.Win32.RegistryKey rk)
    {
        Microsoft.Win32.RegistryKey r= rk;
        object registrykeyvalue = null;
        r = r.OpenSubKey(key);

        if (r != null)
        {
            registrykeyvalue = r.GetValue(value);
        }

        if (r != null)
        {
            r.Close();
        }

        if (registrykeyvalue == null)
        {   
            return string.Empty;             
        }
        else
        {
            return registrykeyvalue.ToString();
        }
    }

    /// <summary>
    /// Does nothing if parentkey cannot be opened for writing. CreateSubKey opens the subkey if it
    /// already exists, and the value is always written as a string.
    /// </summary>
    public static void SetKeyValue(string parentkey, string subkey, string valuekey, string value, Microsoft.Win32.RegistryKey rk)
    {
        // The parent path is opened as given, so a nested path like "A\\B" opens key B under A.
        Microsoft.Win32.RegistryKey key = rk.OpenSubKey(parentkey, true);
        if (key != null)
        {
            Microsoft.Win32.RegistryKey rsubkey = key.CreateSubKey(subkey);
            if (rsubkey != null)
                rsubkey.SetValue(valuekey, value);
            key.Close();
            if (rsubkey != null) 
                rsubkey.Close();
        }
    }

    /// <summary>
    /// A missing key is silently ignored. A missing value makes DeleteValue throw
    /// ArgumentException, which reaches the caller.
    /// </summary>
    public static void DelKeyValue(string key, string value, Microsoft.Win32.RegistryKey rk)
    {
        Microsoft.Win32.RegistryKey r = rk.OpenSubKey(key, true);
        if (r != null)
        {
            r.DeleteValue(value);
            r.Close(); 
        }
    }
}
