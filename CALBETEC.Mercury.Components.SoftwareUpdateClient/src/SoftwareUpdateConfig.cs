/*
 * Holds the update client's settings, filling them first with built-in defaults and then from the
 * current user's and the machine's registry when an instance is constructed. Loading reads account
 * credentials, a blackout window and a product version, then the update settings key, which is
 * created and seeded with defaults if it is absent. Save writes part of the update settings back
 * to that key. Load is overridden to do nothing, so values come only from construction.
 * IsBlackoutPeriod compares the current time of day with the loaded blackout window.
 */
using System;
using Microsoft.Win32;
using CALBETEC.Mercury.Common;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    public class SoftwareUpdateConfig : LocalConfiguration
    {
        /// <summary>
        /// Registry subkey paths; the version key is opened under LocalMachine, the other three
        /// under CurrentUser.
        /// </summary>
        public const string REG_KEY_VERSION = @"Software\CALVOLOR\MDIIDialer";
        public const string REG_KEY_ACCOUNT_SETTINGS = @"Software\CALVOLOR\MDIIDialer\ACCOUNT";
        public const string REG_KEY_HOST_SETTINGS = @"Software\CALVOLOR\MDIIDialer\HOST";
        public const string REG_KEY_ASU_SETTINGS = @"Software\FTDI\ASU";

        /// <summary>
        /// Value names under the account, host and version keys.
        /// </summary>
        public const string REG_VALUE_ACCOUNTID = "ACCOUNTID";
        public const string REG_VALUE_USERID = "USERID";
        public const string REG_VALUE_PASSWORD = "PASSWORD";
        public const string REG_VALUE_MD_VERSION = "";
        public const string REG_VALUE_BLACKOUT_START = "BLACKOUTBEGIN";
        public const string REG_VALUE_BLACKOUT_END = "BLACKOUTEND";
        public const string REG_VALUE_VERSION = "version";

        /// <summary>
        /// Value names under the update settings key. Save writes all of them except the service,
        /// certificate and bandwidth-today entries, and LoadRegistryValues reads all but
        /// bandwidth-today.
        /// </summary>
        public const string REG_VALUE_ASU_ENVIRONMENT = "ASUENVIRONMENT";
        public const string REG_VALUE_ASU_SERVICE = "ASUSERVICE";
        public const string REG_VALUE_ASU_CERTIFICATE = "ASUCERTIFICATE";
        public const string REG_VALUE_ASU_START_TIME = "ASUSTARTTIME";
        public const string REG_VALUE_ASU_END_TIME = "ASUENDTIME";
        public const string REG_VALUE_ASU_DOWNLOAD_PATH = "ASUDOWNLOADPATH";
        public const string REG_VALUE_ASU_POLLING_INTERVAL = "ASUPOLLINGINTERVAL";
        public const string REG_VALUE_ASU_BANDWIDTH_TODAY = "ASUBANDWIDTHTODAY";
        public const string REG_VALUE_ASU_MAXIMUM_BANDWIDTH = "ASUMAXBANDWIDTH";
        public const string REG_VALUE_ASU_MANUAL_INSTALL = "ASUMANUALINSTALL";

        private int _clientID;
        private string _macAddress;
        private bool _asuManualInstallIND;
        private bool _bMercuryConnect;
        /// <summary>
        /// Holds an ASUState value as an int. The constructor sets it to Enabled and
        /// LoadRegistryValues does not touch it. The controller tests only for Disabled, so Paused
        /// still lets work start.
        /// </summary>
        private int _asuEnabledIND;
        private string _downloadPath;
        private int _maximumDailyBandwidth;
        private int _bandwidthUsageToday;
        private DateTime _asuStartTime;
        private DateTime _asuEndTime;
        private int _pollingInterval;
        private string _mdVersion;
        private string _directoryVersion;
        private string _centrusVersion;
        private int _asuEnvironment;
        private string _asuWebSvcURL;
        private string _asuCertificateString;
        /// <summary>
        /// Credentials from the account key; they stay null if that key is absent.
        /// </summary>
        private string _stealthAccountID;
        private string _stealthUserID;
        private string _stealthPassword;
        /// <summary>
        /// Null if the host key is absent, and empty strings if the key exists without these
        /// values; IsBlackoutPeriod treats both cases as no blackout.
        /// </summary>
        private string _blackoutStart;
        private string _blackoutEnd;

        public SoftwareUpdateConfig()
        {
            // Defaults come first. LoadRegistryValues at the end overwrites whichever of them the
            // registry supplies. Any field it does not reach before an exception keeps the value
            // set here.
            _downloadPath = GetMercuryApplicationPath() + CommonStrings.IDLS_TEMP_FOLDER;
            _clientID = -1;
            _asuEnabledIND = (int) ASUState.Enabled;
            _maximumDailyBandwidth = 0;
            _bandwidthUsageToday = 0;
            DateTime now = DateTime.Now;
            // Default install window is 03:00 to 05:00 on the day of construction.
            _asuStartTime = new DateTime( now.Year, now.Month, now.Day, 3, 0, 0 );
            _asuEndTime = new DateTime( now.Year, now.Month, now.Day, 5, 0, 0 );
            _pollingInterval = 30;
            _asuManualInstallIND = false;
            // Must run last so registry values take precedence over the defaults above.
            LoadRegistryValues();
        }

        public int ClientID
        {
            get{ return _clientID;}
            set{ _clientID = value;}
        }

        public string MacAddress
        {
            get{ return _macAddress;}
            set{ _macAddress = value;}
        }

        public int ASUEnabledIND
        {
            get{ return _asuEnabledIND;}
            set{ _asuEnabledIND = value;}
        }

        public string DownloadPath
        {
            get {return _downloadPath;}
            set {_downloadPath = value;}
        }

        public int MaximumDailyBandwidth
        {
            get{ return _maximumDailyBandwidth;}
            set{ _maximumDailyBandwidth = value;}
        }

        public int BandwidthUsageToday
        {
            get{ return _bandwidthUsageToday;}
            set{ _bandwidthUsageToday = value;}
        }

        public bool ASUManualInstallIND
        {
            get{ return _asuManualInstallIND;}
            set{ _asuManualInstallIND = value;}
        }

        public DateTime InstallationStartTime
        {
            get{ return _asuStartTime;}
            set{ _asuStartTime = value;}
        }

        public DateTime InstallationEndTime
        {
            get{ return _asuEndTime;}
            set{ _asuEndTime = value;}
        }

        public int PollingInterval
        {
            get {return _pollingInterval;}
            set{ _pollingInterval = value;}
        }

        public string CALBETECMercuryVersion
        {
            get{ return _mdVersion;}
            set{ _mdVersion = value;}
        }

        public string DirectoryVersion
        {
            get{ return _directoryVersion;}
            set{ _directoryVersion = value;}
        }

        public string CentrusVersion
        {
            get{ return _centrusVersion;}
            set{ _centrusVersion = value;}
        }

        public int ASUEnvironment
        {
            get{ return _asuEnvironment;}
            set{ _asuEnvironment = value; }
        }

        public string ASUWebSvcURL
        {
            get{ return _asuWebSvcURL;}
            set{ _asuWebSvcURL = value; }
        }

        public string ASUCertificateString
        {
            get{ return _asuCertificateString;}
            set{ _asuCertificateString = value;}
        }

        public string AccountID
        {
            get{ return _stealthAccountID;}
            set{ _stealthAccountID = value;}
        }

        public string UserID
        {
            get{ return _stealthUserID;}
            set{ _stealthUserID = value;}
        }

        public string Password
        {
            get{ return _stealthPassword;}
            set{ _stealthPassword = value;}
        }

        public bool MercuryConnectInd
        {
            get{ return _bMercuryConnect; }
            set{ _bMercuryConnect = value; }
        }

        public string BlackoutStartTime
        {
            get {return _blackoutStart;}
            set {_blackoutStart = value;}
        }
        
        public string BlackoutEndTime
        {
            get {return _blackoutEnd;}
            set {_blackoutEnd = value;}
        }

        /// <summary>
        /// Writes the update settings under CurrentUser, creating the key if needed. Integer fields
        /// are stored as numeric values and the two times in their string form, which
        /// LoadRegistryValues reads back with DateTime.Parse. Any exception is swallowed, so a
        /// caller cannot tell whether the write happened.
        /// </summary>
        public override void Save()
        {
            try
            {
                RegistryKey settingsKey = Registry.CurrentUser.CreateSubKey( REG_KEY_ASU_SETTINGS );

                settingsKey.SetValue( REG_VALUE_ASU_ENVIRONMENT, _asuEnvironment ); 
                settingsKey.SetValue( REG_VALUE_ASU_START_TIME, _asuStartTime ); 
                settingsKey.SetValue( REG_VALUE_ASU_END_TIME, _asuEndTime ); 
                settingsKey.SetValue( REG_VALUE_ASU_POLLING_INTERVAL, _pollingInterval ); 
                settingsKey.SetValue( REG_VALUE_ASU_MAXIMUM_BANDWIDTH, _maximumDailyBandwidth ); 
                settingsKey.SetValue( REG_VALUE_ASU_DOWNLOAD_PATH, _downloadPath ); 
                // Stored as "True" or "False"; Boolean.Parse on load accepts either letter case.
                settingsKey.SetValue( REG_VALUE_ASU_MANUAL_INSTALL, _asuManualInstallIND.ToString() );
                settingsKey.Close();
            }
            catch( Exception ) {}
        }

        /// <summary>
        /// Blackout times are "HHmm" strings read from the host key. A null value or one shorter
        /// than four characters means no blackout period is configured.
        /// </summary>
        public bool IsBlackoutPeriod()
        {
            bool inBlackout = false;
            // A null bound or one shorter than four characters returns false before any parsing.
            // Only the first four characters are used. Non-digit characters make
            // Convert.ToDateTime throw, and nothing here catches that.
            if( BlackoutStartTime == null || BlackoutStartTime.Length < 4 || BlackoutEndTime == null || BlackoutEndTime.Length < 4 )
            {
                return inBlackout;
            }
            // The date part is fixed and discarded. The parse only turns "HH" and "mm" into a
            // checked hour and minute, for example "2230" becomes 22:30.
            DateTime startTime = Convert.ToDateTime(String.Format("2014-01-01 {0}:{1}", BlackoutStartTime.Substring(0,2), BlackoutStartTime.Substring(2,2)));
            DateTime endTime = Convert.ToDateTime(String.Format("2014-01-01 {0}:{1}", BlackoutEndTime.Substring(0,2), BlackoutEndTime.Substring(2,2)));
            DateTime now = DateTime.Now;

            // All three times are reduced to minutes since midnight: 22:30 is 1350, 06:00 is 360.
            int actualTime = now.Hour*60 + now.Minute;
            int blackoutStart = startTime.Hour*60 + startTime.Minute;
            int blackoutEnd = endTime.Hour*60 + endTime.Minute;

            // Same-day window: with 0100 to 0300, 02:00 gives 120, which lies in [60, 180). The
            // end is exclusive. Equal start and end match neither branch, so there is never a
            // blackout.
            if( actualTime >= blackoutStart && actualTime < blackoutEnd ) /************normal period******************************/
            {
                inBlackout = true;
            }
            else if( blackoutStart > blackoutEnd && (actualTime >= blackoutStart || actualTime < blackoutEnd) ) /***********around 00:00 horas*************************/
            {
                // Window crossing midnight, start later than end: with 2200 to 0600, 23:30 (1410)
                // is at or past 1320 and 05:00 (300) is before 360, so both are in blackout.
                inBlackout = true;
            }

            return inBlackout;     
        }

        /// <summary>
        /// Does nothing. All loading happens in LoadRegistryValues from the constructor, so calling
        /// Load does not refresh any value.
        /// </summary>
        protected override void Load()
        {
        }
        
        /// <summary>
        /// Reads four keys in order: account, host, version, then update settings. One try block
        /// wraps them all, so an exception at any step is logged and skips every later step,
        /// leaving those fields at their constructor defaults.
        /// </summary>
        private void LoadRegistryValues()
        {
            try
            {
                RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey( REG_KEY_ACCOUNT_SETTINGS );
				if( settingsKey != null )
				{
					// The account ID goes through ToString, so any stored type is accepted. The
					// user and password casts throw InvalidCastException if those values are not
					// strings. A missing user ID becomes "-1".
					_stealthAccountID = settingsKey.GetValue( REG_VALUE_ACCOUNTID, string.Empty ).ToString();
					_stealthUserID = (string) settingsKey.GetValue( REG_VALUE_USERID, "-1");
					_stealthPassword = (string) settingsKey.GetValue( REG_VALUE_PASSWORD, string.Empty);
				}

                //Get blackout time interval
                settingsKey = Registry.CurrentUser.OpenSubKey( REG_KEY_HOST_SETTINGS );
                if( settingsKey != null )
                {
                    BlackoutStartTime = (string) settingsKey.GetValue( REG_VALUE_BLACKOUT_START, string.Empty); 
                    BlackoutEndTime = (string) settingsKey.GetValue( REG_VALUE_BLACKOUT_END, string.Empty);
                }

                settingsKey = Registry.LocalMachine.OpenSubKey( REG_KEY_VERSION );
                if( settingsKey != null )
                {
                    string version= (string) settingsKey.GetValue( REG_VALUE_VERSION, string.Empty); 
                    if(version != string.Empty)
                    {
                        // Keeps everything before the last dot, so "a.b.c.d" becomes "a.b.c". A
                        // value with no dot makes LastIndexOf return -1 and Substring throw, which
                        // skips the update settings below.
                        _mdVersion = version.Substring(0, version.LastIndexOf("."));
                    }
                }

                // The update settings key is read if present; otherwise it is created and seeded
                // with defaults.
                settingsKey = Registry.CurrentUser.OpenSubKey( REG_KEY_ASU_SETTINGS );
                if ( settingsKey != null )
                {
                    // Convert.ToInt32 accepts both the numeric values Save writes and the string
                    // values the seeding branch writes.
                    _asuEnvironment = Convert.ToInt32( settingsKey.GetValue( REG_VALUE_ASU_ENVIRONMENT, "7" ) );
                    _asuWebSvcURL = (string) settingsKey.GetValue( REG_VALUE_ASU_SERVICE, "https://md2.update-service.example/ws/ApplicationSoftwareUpdates.asmx" );
                    _asuCertificateString = (string) settingsKey.GetValue( REG_VALUE_ASU_CERTIFICATE, "md2.update-service.example" );
                    // DateTime.Parse uses the current culture, so a stored time that does not
                    // parse under it throws and ends loading here.
                    _asuStartTime = DateTime.Parse( (string) settingsKey.GetValue( REG_VALUE_ASU_START_TIME, "1/1/2014 03:00:00 AM" ) );
                    _asuEndTime= DateTime.Parse( (string) settingsKey.GetValue( REG_VALUE_ASU_END_TIME, "1/1/2014 05:00:00 AM" ) );
                    _pollingInterval = Convert.ToInt32( settingsKey.GetValue( REG_VALUE_ASU_POLLING_INTERVAL, 30 ) );
                    _maximumDailyBandwidth = Convert.ToInt32( settingsKey.GetValue( REG_VALUE_ASU_MAXIMUM_BANDWIDTH, 0 ) );
                    // When this value is missing, this relative path replaces the
                    // application-relative default set in the constructor.
                    _downloadPath = (string) settingsKey.GetValue( REG_VALUE_ASU_DOWNLOAD_PATH, @"\ASUTemp" ); 
                    // Boolean.Parse throws on anything other than true or false in any letter
                    // case.
                    _asuManualInstallIND = Boolean.Parse( (string) settingsKey.GetValue( REG_VALUE_ASU_MANUAL_INSTALL, "false" ) );
                }
                else
                {
                     // Key absent: create it and write every default as a string, then set the
                     // fields to the same values. The in-memory state then equals what the next
                     // construction will read back.
                     settingsKey = Registry.CurrentUser.CreateSubKey( REG_KEY_ASU_SETTINGS );
                     
                    settingsKey.SetValue( REG_VALUE_ASU_ENVIRONMENT, "7" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_SERVICE, "https://md2.update-service.example/ws/ApplicationSoftwareUpdates.asmx" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_CERTIFICATE, "md2.update-service.example" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_START_TIME, "1/1/2014 3:00:00 AM" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_END_TIME, "1/1/2014 5:00:00 AM" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_POLLING_INTERVAL, "30" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_MAXIMUM_BANDWIDTH, "0" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_DOWNLOAD_PATH, @"\ASUTemp" ); 
                    settingsKey.SetValue( REG_VALUE_ASU_MANUAL_INSTALL, "false" );

                    settingsKey.Close();

                    _asuEnvironment = 7;
                    _asuWebSvcURL = "https://md2.update-service.example/ws/ApplicationSoftwareUpdates.asmx";
                    _asuCertificateString = "md2.update-service.example"; 
                    _asuStartTime = DateTime.Parse("1/1/2014 03:00:00 AM"); 
                    _asuEndTime = DateTime.Parse("1/1/2014 05:00:00 AM"); 
                    _pollingInterval = 30;
                    _maximumDailyBandwidth = 0; 
                    _downloadPath = @"\ASUTemp"; 
                    _asuManualInstallIND = false;
                }

            }
            catch( Exception ex )
            {
                // Errors are logged rather than thrown, so a loading failure does not fail the
                // constructor.
                Log.Write( LogLevel.ERROR, "Error occurred retrieving registry settings.", ex ); 
            }
        }

        /// <summary>
        /// Stored as an int in ASUEnabledIND; the shown checks compare only against Disabled.
        /// </summary>
        public enum ASUState
        {
            Paused = -1,
            Disabled = 0,
            Enabled = 1
        }
    }
}
