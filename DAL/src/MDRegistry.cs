/*
 * Reads and writes per-user settings in the Windows registry under HKEY_CURRENT_USER, using path
 * and value names held in MDRegistryPath. The generic helpers join a parent key and a subkey
 * string with no separator, so the caller's strings must carry their own backslashes. Each
 * specific getter opens one subkey read-only, reads one value and closes the key, then turns a
 * missing key or value into an empty string or into a fallback such as "0" or a Constants default;
 * the numeric getters also parse and reformat the stored text. SetNewInstallRegistrySettings
 * writes the whole default layout section by section, holding one key open at a time, and the
 * getters later read parts of that layout back. Every member is static and opens the keys it needs
 * on each call, so nothing is carried between calls.
 */
using System;
using Microsoft.Win32;

namespace DAL
{
    /// <summary>
    /// Holds only static members, so callers use the type directly. Every getter below follows one
    /// pattern: open, read, close, then map an absent value to a fallback.
    /// </summary>
    public class MDRegistry
    {
        #region Default
        /// <summary>
        /// Value name that GetASURunningDirectory reads from the database subkey. It is static
        /// readonly rather than const, so it is resolved at run time instead of being copied into
        /// callers when they are compiled.
        /// </summary>
        public static readonly string REGISTRY_DB_ASU = "DIR_ASU";
        /// <summary>
        /// Gets the key value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <param name="rk">The rk.</param>
        /// <returns>registry value</returns>
        public static string GetKeyValue( string key, string value, RegistryKey rk ) {
            // Opens key beneath rk read-only, reads the named value and closes only the opened
            // subkey; rk itself stays open, so the caller keeps ownership of it. A missing subkey
            // and a missing value both give an empty string, and so does a value whose text is
            // empty, so callers can't tell these cases apart. rk must not be null, or the
            // OpenSubKey call throws NullReferenceException.
            RegistryKey rkTemp = rk;
            object oValue = null;

            // OpenSubKey returns null instead of throwing when the subkey doesn't exist, which is
            // why both of the following steps check rkTemp before using it.
            rkTemp = rkTemp.OpenSubKey( key );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( value );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                // ToString turns whatever type GetValue returned into text; a DWORD value of 5
                // comes back as "5", and a string value is returned unchanged.
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the key value.
        /// </summary>
        /// <param name="parentkey">The parentkey.</param>
        /// <param name="subkey">The subkey.</param>
        /// <param name="valuekey">The valuekey.</param>
        /// <param name="rk">The rk.</param>
        /// <returns>registry value</returns>
        public static string GetKeyValue( string parentkey, string subkey, string valuekey, RegistryKey rk ) {
            // parentkey and subkey are joined with no separator: Software\App\ plus Host opens
            // Software\App\Host, while Software\App plus Host would look for Software\AppHost. The
            // rest of the method behaves like the two-name overload, including the empty-string
            // fallback.
            string sKey = parentkey + subkey;
            RegistryKey rkTemp = rk;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( valuekey );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Sets the key value.
        /// </summary>
        /// <param name="parentkey">The parentkey.</param>
        /// <param name="subkey">The subkey.</param>
        /// <param name="valuekey">The valuekey.</param>
        /// <param name="value">The value.</param>
        /// <param name="rk">The rk.</param>
        public static void SetKeyValue( string parentkey, string subkey, string valuekey, int value, RegistryKey rk ) {
            // Builds the same joined path as GetKeyValue. CreateSubKey under the current user's
            // hive opens the key for writing and creates any missing levels along the way.
            // SetValue then replaces an existing value of the same name; the int overload stores
            // it as a registry DWORD.
            string sKey = parentkey + subkey;

            RegistryKey rkTemp = Registry.CurrentUser.CreateSubKey( sKey );

            if( rkTemp != null ) {
                rkTemp.SetValue( valuekey, value );
                rkTemp.Close();
            }
        }

        /// <summary>
        /// Sets the key value.
        /// </summary>
        /// <param name="parentkey">The parentkey.</param>
        /// <param name="subkey">The subkey.</param>
        /// <param name="valuekey">The valuekey.</param>
        /// <param name="value">The value.</param>
        /// <param name="rk">The rk.</param>
        public static void SetKeyValue( string parentkey, string subkey, string valuekey, long value, RegistryKey rk ) {
            // Same steps as the int overload. Only the type of the value handed to SetValue
            // differs, and with it the registry value kind the library picks.
            string sKey = parentkey + subkey;

            RegistryKey rkTemp = Registry.CurrentUser.CreateSubKey( sKey );

            if( rkTemp != null ) {
                rkTemp.SetValue( valuekey, value );
                rkTemp.Close();
            }
        }

        /// <summary>
        /// Sets the key value.
        /// </summary>
        /// <param name="parentkey">The parentkey.</param>
        /// <param name="subkey">The subkey.</param>
        /// <param name="valuekey">The valuekey.</param>
        /// <param name="value">The value.</param>
        /// <param name="rk">The rk.</param>
        public static void SetKeyValue( string parentkey, string subkey, string valuekey, string value, RegistryKey rk ) {
            // Same steps as the int overload; a string is stored as REG_SZ text, which the getters
            // return unchanged. A null value makes SetValue throw ArgumentNullException, and by
            // then the key has already been created.
            string sKey = parentkey + subkey;

            RegistryKey rkTemp = Registry.CurrentUser.CreateSubKey( sKey );

            if( rkTemp != null ) {
                rkTemp.SetValue( valuekey, value );
                rkTemp.Close();
            }
        }

        /// <summary>
        /// Deletes the key value.
        /// </summary>
        /// <param name="parentkey">The parentkey.</param>
        /// <param name="subkey">The subkey.</param>
        /// <param name="valuekey">The valuekey.</param>
        /// <param name="rk">The rk.</param>
        public static void DelKeyValue( string parentkey, string subkey, string valuekey, RegistryKey rk ) {
            // Opens the joined path writable, which the second argument true requests, because
            // DeleteValue needs write access. A missing subkey is passed over silently, so nothing
            // is deleted and nothing is thrown.
            string sKey = parentkey + subkey;
            RegistryKey rkTemp = rk.OpenSubKey( sKey, true );

            if( rkTemp != null ) {
                // DeleteValue with only a name throws ArgumentException when the value doesn't
                // exist. A second delete of the same name therefore fails even though the key is
                // still there.
                rkTemp.DeleteValue( valuekey );
                rkTemp.Close();
            }
        }

        /// <summary>
        /// Deletes the key value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <param name="rk">The rk.</param>
        public static void DelKeyValue( string key, string value, RegistryKey rk ) {
            // Same as the four-argument overload, except that the caller passes the full subkey
            // path directly instead of two parts to join.
            RegistryKey rkTemp = rk.OpenSubKey( key, true );

            if( rkTemp != null ) {
                rkTemp.DeleteValue( value );
                rkTemp.Close();
            }
        }
        #endregion

        /// <summary>
        /// Gets the host address mnapi.
        /// </summary>
        public static string GetHostAddressMNAPI() {
            // Reads REGISTRY_HOST_ADDRESS from the host subkey and returns an empty string when
            // the key or value is absent. SetNewInstallRegistrySettings writes this value, so
            // after a fresh install it is present.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_ADDRESS );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the host address eapi.
        /// </summary>
        public static string GetHostAddressEAPI() {
            // Same host subkey and the same empty-string fallback as GetHostAddressMNAPI, but it
            // reads the EAPI address value.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_EAPIADDRESS );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the host poll time.
        /// </summary>
        public static string GetHostPollTime() {
            // Reads the poll time from the host subkey and always returns digits, because every
            // failure path falls back to the Constants default.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_POLLTIME );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            // The Constants default covers both a value that is absent and one whose text is
            // empty.
            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return Constants.DEFAULT_HOST_POLL_TIME.ToString();
            }

            int result;
            // Parsing and reformatting normalises the text. A stored DWORD 5 reads as "5". The
            // string " 07 " becomes "7", because int.TryParse accepts surrounding whitespace and
            // leading zeros. "5s" or a number beyond Int32 range fails to parse and returns the
            // default.
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return Constants.DEFAULT_HOST_POLL_TIME.ToString();
            }
        }

        /// <summary>
        /// Gets the M ddatabase directory.
        /// </summary>
        public static string GetMDDatabaseDirectory() {
            // Reads the database directory from the database subkey and returns the stored path
            // unchanged, or an empty string when it is absent.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_DB_DIRECTORY );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Reads a different value name from the same database subkey as GetMDDatabaseDirectory,
        /// with the same empty-string fallback.
        /// </summary>
        public static string GetMDFTDNotificationDatabaseDirectory() {
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_DB_FTDNOTIFICATION );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the abbreviation database directory.
        /// </summary>
        public static string GetMDAbbreviationDatabaseDirectory() {
            // Same subkey and fallback as the other database getters; only the value name differs.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_DB_ABBREVIATION );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the running directory.
        /// </summary>
        public static string GetMDRunningDirectory() {
            // Reads REGISTRY_LOCATION straight from the root path, not from a subkey. The running,
            // direct-tables, images and XSL directory getters all derive their paths from this one
            // stored value by string replacement.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_LOCATION );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                // String.Replace is ordinal and case-sensitive and removes every occurrence.
                // C:\App\DATA\FTDDIR gives C:\App, while C:\App\data\ftddir, or a path without
                // that part, is returned unchanged.
                return oValue.ToString().Replace( "\\DATA\\FTDDIR", "" );
            }
        }

        /// <summary>
        /// Reads the same location value as GetMDRunningDirectory but extends it instead of
        /// trimming it.
        /// </summary>
        public static string GetMDDirectTablesDirectory() {
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_LOCATION );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                // C:\App\DATA\FTDDIR becomes C:\App\DATA\FTDDIR\DIRECT, with no trailing separator
                // added. A location without the marker is returned as stored.
                return oValue.ToString().Replace( "\\DATA\\FTDDIR", "\\DATA\\FTDDIR\\DIRECT" );
            }
        }

        /// <summary>
        /// Gets the ASU running directory.
        /// </summary>
        public static string GetASURunningDirectory() {
            // Uses this class's own REGISTRY_DB_ASU name instead of an MDRegistryPath member. The
            // value lives under the same database subkey as the other directory values.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( REGISTRY_DB_ASU );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }
        /// <summary>
        /// Gets the running key.
        /// </summary>
        public static string GetMDRunningKey() {
            // Reads the running flag from the root path. SetNewInstallRegistrySettings writes 0
            // there, so a fresh install reads "0".
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_RUNNING );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            // A missing or empty value is reported as "0", the same string that a stored zero
            // produces.
            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return "0";
            }

            int result;
            // DWORD 1 gives "1", and text that doesn't parse, such as "yes", gives "0". The result
            // is therefore always an integer in text form.
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return "0";
            }
        }

        /// <summary>
        /// Same parse-and-fallback as GetMDRunningKey, but it reads from the host subkey. The
        /// install routine writes 250 here, so an untouched install reads "250".
        /// </summary>
        public static string GetEAPIMsgCount() {
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_EAPIMSGCOUNT );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return "0";
            }

            int result;
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return "0";
            }
        }

        /// <summary>
        /// Same parse-and-fallback under the host subkey. The install routine writes 1, so an
        /// untouched install reads "1", while a missing value reads "0".
        /// </summary>
        public static string GetAutoStartClient() {
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_CLIENT_AUTOSTART );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return "0";
            }

            int result;
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return "0";
            }
        }

        /// <summary>
        /// Gets the M daccount user.
        /// </summary>
        public static string GetMDAccountUser() {
            // Reads the user id from the account subkey. The install routine in this class doesn't
            // write this value, so right after it runs this returns an empty string until the
            // value is stored some other way.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_ACCOUNT_USERID );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }

        /// <summary>
        /// Gets the M dimages directory.
        /// </summary>
        public static string GetMDImagesDirectory() {
            // Reads the shared location value from the root path; the stored path is then trimmed
            // and extended below.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_LOCATION );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            // A missing key or a missing REGISTRY_LOCATION value returns an empty string, as
            // GetMDRunningDirectory does. Example: "C:\App\DATA\FTDDIR"
            // becomes "C:\App\IMAGES\".
            if( oValue == null ) {
                return string.Empty;
            }
            // The suffix is appended whether or not the replacement matched, so a location without
            // the marker gets \IMAGES\ added to the full stored path.
            return oValue.ToString().Replace( "\\DATA\\FTDDIR", "" ) + "\\IMAGES\\";
        }

        /// <summary>
        /// Gets the M dxsl directory.
        /// </summary>
        public static string GetMDXSLDirectory() {
            // Same read as GetMDImagesDirectory; only the appended folder differs.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH;
            object oValue = null;
            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_LOCATION );
            }
            if( rkTemp != null ) {
                rkTemp.Close();
            }
            // A missing key or value returns an empty string. Example: "C:\App\DATA\FTDDIR"
            // becomes "C:\App\XSL\".
            if( oValue == null ) {
                return string.Empty;
            }
            // As in GetMDImagesDirectory, the suffix is appended even when the marker is absent
            // from the stored path.
            return oValue.ToString().Replace( "\\DATA\\FTDDIR", "" ) + "\\XSL\\";
        }

        /// <summary>
        /// Writes the default registry settings for a new install.
        /// </summary>
        public static bool SetNewInstallRegistrySettings() {
            // Each section follows one pattern: build the path, call CreateSubKey under the
            // current user to create or reopen the key, write the values, then close the key in
            // finally so the handle is released even when SetValue throws. Because CreateSubKey
            // reopens an existing key and SetValue overwrites, running this over an existing
            // install resets every value listed here to its default and leaves all other values
            // alone. The method either returns true or throws; it never returns false.
            string sKey = string.Empty;

            sKey = MDRegistryPath.REGISTRY_PATH;
            RegistryKey rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                // The running flag starts at 0, which GetMDRunningKey later reports as "0". The
                // window size is stored as two DWORDs.
                rkTemp.SetValue( MDRegistryPath.REGISTRY_RUNNING, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_WINDOW_WIDTH, 513 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_WINDOW_HEIGHT, 763 );
            }
            catch( Exception ex ) {
                // Rethrowing aborts the remaining sections. Sections written before the failure
                // stay written, since nothing here rolls them back.
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Account Info
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH + MDRegistryPath.REGISTRY_ActiveProtocol;
            // REGISTRY_ActiveProtocol is appended to the account path, so the protocol value lands
            // one level below the account subkey that GetMDAccountUser reads.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ACCOUNT_ACTIVE_PROTOCOL, 2 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Host Info
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            // These are the values the host getters read: both addresses, the poll time, the EAPI
            // message count, client autostart, the blackout window and the Unity web service URL.
            // Numbers are stored as DWORDs; blackout times and the other text settings are stored
            // as strings.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_UNITY_WS_URL, @"https://ws.floralnet.example/unityservice.asmx" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_UNITY_SELECTIONGUIDE_URL, @"https://web.floralnet.example/selectionguide/products.aspx?" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_UNITY_FLORISTSEARCH_URL, @"https://web.floralnet.example/default.aspx?" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_ADDRESS, @"https://md.floralnet.example" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_WSAPI_WS_URL, @"https://md.floralnet.example/ws" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_FTDCONFIRM_URL, @"https://confirm.floralnet.example/default.aspx?" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_EAPIADDRESS, @"https://eapi.floralnet.example/EAPIMessageServices-1.0/EAPIMessageService" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_PORT, 443 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_POLLTIME, 5 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_TIMEOUT, 60 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_MSGCOUNT, 25 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_EAPIMSGCOUNT, 250 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_USE_CLIENT, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_CLIENT_AUTOSTART, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_MONITORPORT, 16161 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_MSGLISTDELAY, 60 );
                // Blackout times are stored as four-digit strings, but the blackout getters parse
                // them as integers. "2300" therefore reads back as "2300", while "0300" reads back
                // as "300".
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_BLACKOUT_BEGIN, "2300" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_BLACKOUT_END, "0300" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_LAST_BLACKOUT, "2014120200:00:00:000" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_TIMEZONE, "central" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_HOST_SOFTWAREINSTALL, "NONE" );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Grid Info
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_GRID_PATH;
            // MAXRECORDS is written under a literal name rather than an MDRegistryPath member, so
            // any code that reads it must use the same spelling. The column widths are written as
            // DWORDs, several of them as 0.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            rkTemp.SetValue( "MAXRECORDS", 500 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH, 60 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_STATUSCOLUMNWIDTH, 60 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_MERCNUMCOLUMNWIDTH, 80 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_TYPECOLUMNWIDTH, 50 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_INOUTCOLUMNWIDTH, 50 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_RECIPCOLUMNWIDTH, 107 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_RECDATECOLUMNWIDTH, 98 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_RELATEDCOLUMNWIDTH, 80 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_VIEWEDCOLUMNWIDTH, 50 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_PRINTEDCOLUMNWIDTH, 50 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_IDCOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_SERVICECOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_CITYCOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_DELDATECOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_FLORISTCOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH, 0 );
            rkTemp.SetValue( MDRegistryPath.REGISTRY_GRID_REFERENCECOLUMNWIDTH, 0 );
            rkTemp.Close();

            // Client Info - Order Desk
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_CLIENTCONFIG_PATH;
            // Order-desk and florist-search options, each stored as a DWORD flag of 0 or 1.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_AS_1STCHOICEPRODUCT, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_AS_PRICEINCLUDINGDELIVERY, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_AS_SHOPMINIMUM, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_FS_INCLUDEPRICEINFLORISTSEARCH, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_FS_ONLYSHOWMERCURYTERMINALS, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_OD_AUTOCORRECTCITYABBREVATIONS, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_FS_ONLYSHOWMERCURYTERMINALS, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTCONFIG_FS_ONLYSHOWMERCURYTERMINAL, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Client Info - Data backups and cleanup
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            // Retention days and maintenance flags go under the same database subkey the directory
            // getters read. Writing them leaves the directory values stored there untouched,
            // because SetValue only replaces the names it is given.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_DB_LASTCLEANUP, "2015010100:00:00:000" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_DB_MSGHOLDDAYS, 90 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_DB_LOGHOLDDAYS, 7 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_DB_REBUILDINDICES, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_DB_ENHANCEDZIPCODESEARCH, 1 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Order Desk Setting - Enclosures
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH;
            // Each orientation group is written as separate 0/1 values with one value per group
            // set to 1: top-right for the logo, top for the shop info and top for the banner.
            // SHOPINFOPRINT is stored as the string "False", not as a number.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER, "" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_TRAY, "" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO, "" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT, "False" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT, "" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_PRINTBANNER, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER, "" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORBANNER, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // ISP
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ISP_PATH;
            // ISP mode is stored as text and the operating-system flag as a DWORD.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ISP_MODE, "PERMANENT" );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_ISP_WXPOPERATINGSYSTEM, 1 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Last Session
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_LASTSESSION_PATH;
            // The last session id starts at 0.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_LASTSESSION_ID, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Printers
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_PRINTERS_PATH;
            // Printer notification flags and the ink-saver flag are stored as DWORDs.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_PRINTERS_INCOMINGONLYNOTIFICATION, 1 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_PRINTERS_INKSAVER, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Support
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_SUPPORT_PATH;
            // The support trace flag starts at 0.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_SUPPORT_TRACE, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // WXWindowsFontManager/Charsets
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_WXWINDOWSFONTMAPPERCHARSETS_PATH;
            // This section and the next write the same value name, each under its own subkey path,
            // so they don't overwrite each other.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_WXWINDOWSFONTMAPPERCHARSETS, 1 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // WXWindowsFontManager/CharsetsAliases
            sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_WXWINDOWSFONTMAPPERCHARSETSALIASES_PATH;
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_WXWINDOWSFONTMAPPERCHARSETS, 1 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Client
            sKey = MDRegistryPath.REGISTRY_PATH_CLIENT;
            // The client section uses its own root constant, REGISTRY_PATH_CLIENT, instead of
            // REGISTRY_PATH plus a suffix like the sections above.
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTTRANSMIT, 0 );
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENT_FTDNOTIFICATIONMESSAGE, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // The client key is opened again for each remaining value. Each block closes it before
            // the next one opens, so at most one handle is held at any time.
            sKey = MDRegistryPath.REGISTRY_PATH_CLIENT;
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                // The new-install flag is set to 1, while the upgrade-only flag below is set to 0.
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTNEWINSTALL, 1 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            sKey = MDRegistryPath.REGISTRY_PATH_CLIENT;
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTUPGRADEONLY, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }


            sKey = MDRegistryPath.REGISTRY_PATH_CLIENT;
            rkTemp = Registry.CurrentUser.CreateSubKey( sKey );
            try {
                rkTemp.SetValue( MDRegistryPath.REGISTRY_CLIENTBILLINGGEN, 0 );
            }
            catch( Exception ex ) {
                throw ex;
            }
            finally {
                rkTemp.Close();
            }

            // Reached only when every section has been written without an exception.
            return true;
        }

        /// <summary>
        /// Gets the host blackout begin.
        /// </summary>
        public static string GetHostBlackoutBegin() {
            // Reads the blackout start from the host subkey, with the same parse-and-fallback as
            // GetHostPollTime but a different Constants default.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_BLACKOUT_BEGIN );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            // A missing or empty value returns the Constants blackout-begin default, converted to
            // text.
            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return Constants.DEFAULT_HOST_BLACKOUT_BEGIN.ToString();
            }

            int result;
            // A stored "2300" gives "2300", while "abc" falls back to the default.
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return Constants.DEFAULT_HOST_BLACKOUT_BEGIN.ToString();
            }
        }

        /// <summary>
        /// Gets the host blackout end.
        /// </summary>
        public static string GetHostBlackoutEnd() {
            // Mirrors GetHostBlackoutBegin for the end of the window, with its own Constants
            // default; a stored "0300" reads as "300".
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_BLACKOUT_END );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null || string.IsNullOrEmpty( oValue.ToString() ) ) {
                return Constants.DEFAULT_HOST_BLACKOUT_END.ToString();
            }

            int result;
            if( int.TryParse( oValue.ToString(), out result ) ) {
                return result.ToString();
            }
            else {
                return Constants.DEFAULT_HOST_BLACKOUT_END.ToString();
            }
        }

        /// <summary>
        /// Gets the host unity ws URL.
        /// </summary>
        public static string GetHostUnityWSUrl() {
            // Returns the stored URL text unchanged, or an empty string when the key or value is
            // missing. No parsing or format check is done, unlike the numeric getters.
            RegistryKey rkTemp = Registry.CurrentUser;
            string sKey = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_HOST_PATH;
            object oValue = null;

            rkTemp = rkTemp.OpenSubKey( sKey );

            if( rkTemp != null ) {
                oValue = rkTemp.GetValue( MDRegistryPath.REGISTRY_HOST_UNITY_WS_URL );
            }

            if( rkTemp != null ) {
                rkTemp.Close();
            }

            if( oValue == null ) {
                return string.Empty;
            }
            else {
                return oValue.ToString();
            }
        }
    }
}
