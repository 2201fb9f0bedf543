namespace DAL
{
	/// <summary>
	/// Contains all of the registy keys used throughout the MDII system (called when writing to the 
	/// registry).  Note that registry keys are only 
	/// case sensitive when initially creating a subentry.  After the subentry has been created, you can 
	/// use either uppercase or lowercase when accessing, and the same sub-folder will be opened.  Therefore,
	/// it is recommended that all registry accesses use uppercase for the words (although strings used
	/// within the registry can be case sensitive).
	/// </summary>
	public sealed class MDRegistryPath
	{
		#region General Registry Items
		/// <summary>
		/// Root key under which every dialer setting is stored. The sub-path constants below begin
		/// with a backslash, so they are appended directly to this string, for example
		/// REGISTRY_PATH + REGISTRY_HOST_PATH gives "Software\CALVOLOR\MDIIDialer\HOST".
		/// </summary>
		public static readonly string REGISTRY_PATH = @"Software\CALVOLOR\MDIIDialer";

		/// <summary>
		/// This value name is also used as REGISTRY_DIRECTORY_LOCATION. The two do not clash only
		/// while they are read under different folders.
		/// </summary>
		public static readonly string REGISTRY_LOCATION = @"LOCATION";				//batchmdII directory path
		public static readonly string REGISTRY_RUNNING = @"RUNNING";				//flag showing if Batch is running?
		public static readonly string REGISTRY_WINDOW_WIDTH = @"WINWIDTH";			//dimensions of window
		public static readonly string REGISTRY_WINDOW_HEIGHT = @"WINHEIGHT";		//dimensions of window
		/// <summary>
		/// This value name is also used as REGISTRY_CLIENTTRANSMIT. The two are kept apart only by
		/// the dialer and client root paths.
		/// </summary>
		public static readonly string REGISTRY_TRANSMIT = @"TRANSMIT";				//flag used for USAGE_STATISTICS_BILLING
		public static readonly string REGISTRY_INTERFACE_TESTER = @"INTTEST";		//flag used for USAGE_STATISTICS_BILLING for interface tester statistics
		public static readonly string REGISTRY_FILE_VERSION = @"FILEVERSION";		//file version of batchMDII.exe main module
		public static readonly string REGISTRY_PRODUCT_VERSION = @"PRODUCTVERSION";	//product version of batchMDII.exe main module
		public static readonly string REGISTRY_BUILD_NUMBER = @"BUILDNUMBER";		//file build number of batchMDII.exe main module
		public static readonly string REGISTRY_COPYRIGHT = @"COPYRIGHT";			//copyright
		#endregion

		#region Registry Account Items
		public static readonly string REGISTRY_ACCOUNT_PATH = @"\ACCOUNT";			//subfolder to hold account data
		public static readonly string REGISTRY_ACCOUNT_ACCTID = @"ACCOUNTID";		//accountID registry key
		public static readonly string REGISTRY_ACCOUNT_USERID = @"USERID";			//userid registry key
		public static readonly string REGISTRY_ACCOUNT_PASSWORD = @"PASSWORD";		//password registry key
		public static readonly string REGISTRY_ACCOUNT_OLDPASSWORD = @"OLDPASSWORD";		//old password registry key

		public static readonly string REGISTRY_ACCOUNT_LANGUAGE = @"LANGUAGE";		//language selected for the account

		/// <summary>
		/// Built on REGISTRY_ACCOUNT_PATH, so unlike the other sub-paths this one already carries
		/// its parent folder and is appended to REGISTRY_PATH alone, giving
		/// "...\MDIIDialer\ACCOUNT\EAPIACCOUNT".
		/// </summary>
		public static readonly string REGISTRY_ACCOUNT_EAPIPATH = REGISTRY_ACCOUNT_PATH + @"\EAPIACCOUNT";		//subfolder to hold account data
		/// <summary>
		/// These value names repeat the ones used in the ACCOUNT folder. They stay separate only
		/// because they are read from the EAPIACCOUNT subfolder, so the folder used decides which
		/// account is read.
		/// </summary>
		public static readonly string REGISTRY_ACCOUNT_EAPIACCTID = @"ACCOUNTID";		//accountID registry key
		public static readonly string REGISTRY_ACCOUNT_EAPIUSERID = @"USERID";			//userid registry key
		public static readonly string REGISTRY_ACCOUNT_EAPIPASSWORD = @"PASSWORD";		//password registry key

		/// <summary>
		/// This path keeps the mixed case it was created with, unlike the uppercase names used
		/// elsewhere.
		/// </summary>
		public static readonly string REGISTRY_ActiveProtocol = @"\ActiveProtocol";	//subfolder to hold Protocol data
		public static readonly string REGISTRY_ACCOUNT_ACTIVE_PROTOCOL = @"ActiveProtocol";	//registry key
		
		#endregion

		#region Registry Host Items
		public static readonly string REGISTRY_HOST_PATH = @"\HOST";				//subfolder for host information
		public static readonly string REGISTRY_HOST_ADDRESS = @"ADDRESS";			//ip address of web service api (eros)
		public static readonly string REGISTRY_HOST_EAPIADDRESS = @"EAPIADDRESS";	//ip address of web service api (eros)
		/// <summary>
		/// The URL value names keep mixed case. Since lookups ignore case once a value exists, the
		/// case only matters when the value is first created.
		/// </summary>
		public static readonly string REGISTRY_HOST_UNITY_WS_URL = @"baseUnityWSUrl"; // Unity Web Service API URL
		public static readonly string REGISTRY_HOST_FTDCONFIRM_URL = @"baseCALBETECConfirmUrl"; // CALBETEC Redirect CONFIRM Image URL
		public static readonly string REGISTRY_HOST_WSAPI_WS_URL = @"baseWSAPIUrl"; // WSAPI Web Service API URL
		public static readonly string REGISTRY_HOST_UNITY_SELECTIONGUIDE_URL = @"baseUnitySelectionguideURL"; // Unity Selection Guide URL
		public static readonly string REGISTRY_HOST_UNITY_FLORISTSEARCH_URL = @"baseUnityFloristSearchURL"; // Unity Florist Search URL	
		public static readonly string REGISTRY_HOST_PORT = @"PORT";					//port for host
		public static readonly string REGISTRY_HOST_FTPADDRESS = @"FTPADDRESS";		//ip address of ftp server for downloads
		public static readonly string REGISTRY_HOST_FTPUSERID = @"FTPUSERID";		//ftp user login for downloads
		public static readonly string REGISTRY_HOST_FTPPASSWORD = @"FTPPASSWORD";	//ftp password login for downloads
		/// <summary>
		/// Every value in this group that is read as a number of seconds or hours is stored in
		/// those units. Converting it to another unit changes the meaning for both the dialer and
		/// the client.
		/// </summary>
		public static readonly string REGISTRY_HOST_ERRORPOLLTIME = @"ERRORPOLLTIME"; // Interval in seconds to check for error messages.
		public static readonly string REGISTRY_HOST_MSGLISTDELAY = @"MSGLISTDELAY";	//interval in seconds to update message list
		public static readonly string REGISTRY_HOST_POLLTIME = @"POLLTIME";			//time interval in seconds between checks
		public static readonly string REGISTRY_HOST_MSGCOUNT = @"MSGCOUNT";			//max number of messages sent per session
		public static readonly string REGISTRY_HOST_EAPIMSGCOUNT = @"EAPIMSGCOUNT";			//max number of messages sent per session
		public static readonly string REGISTRY_HOST_TIMEOUT = @"TIMEOUT";			//time in hours before message is timed out if not ack'ed
		/// <summary>
		/// This value is measured in hours from the second call, not from the first call.
		/// </summary>
		public static readonly string REGISTRY_HOST_DONOTCALL = @"DONOTCALL";		//time in hours from second call until we can retry
		public static readonly string REGISTRY_HOST_BLACKOUT_BEGIN = @"BLACKOUTBEGIN";	//start time for blackout period
		public static readonly string REGISTRY_HOST_BLACKOUT_END = @"BLACKOUTEND";		//stop time for blackout period
		/// <summary>
		/// Holds the end date of the last blackout that has passed, which is separate from the
		/// blackout begin and end times above.
		/// </summary>
		public static readonly string REGISTRY_HOST_LAST_BLACKOUT = @"LASTBLACKOUT";	//end date of last passed blackout period
		public static readonly string REGISTRY_HOST_MONITORPORT = @"MONITORPORT";	//port for monitor program updates
		public static readonly string REGISTRY_HOST_USE_CLIENT = @"USECLIENT";		//should client main program be launched when calbetec sends ?
		public static readonly string REGISTRY_HOST_CLIENT_AUTOSTART = @"AUTOSTARTCLIENT";	//does client program launch dialer automatically?
		public static readonly string REGISTRY_HOST_CHECKINBOX = @"CHECKINBOX";		//should client program check permissions of current open message?
		public static readonly string REGISTRY_HOST_SOFTWAREINSTALL = @"SOFTWAREINSTALL";  //does user want to display futura installation code during upgrade? 
		public static readonly string REGISTRY_HOST_TIMEZONE = @"TIMEZONE";	//time zone
		#endregion

		#region registry ISP items
		public static readonly string REGISTRY_ISP_PATH	= @"\ISP";					//subfolder for ISP items
		public static readonly string REGISTRY_ISP_MODE = @"MODE";					//value that defines manual or auto mode
		/// <summary>
		/// The value name says XP while its comment lists other systems, so the stored meaning has
		/// to be taken from the code that writes it.
		/// </summary>
		public static readonly string REGISTRY_ISP_WXPOPERATINGSYSTEM = @"WXPOPERATINGSYSTEM"; //is the computer running Windows NT or Windows 2000, Windows 95 or 98.
		#endregion

		#region registry grid items
		public static readonly string REGISTRY_GRID_PATH = @"\GRID";				//subfolder for grid items
		public static readonly string REGISTRY_GRID_IDCOLUMNWIDTH = @"IDCOLUMNWIDTH";				//width of id column
		public static readonly string REGISTRY_GRID_SERVICECOLUMNWIDTH = @"SERVICECOLUMNWIDTH";		//width of service check column
		public static readonly string REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH = @"DIRECTNUMCOLUMNWIDTH";			//width of direct number check column
		public static readonly string REGISTRY_GRID_STATUSCOLUMNWIDTH = @"STATUSCOLUMNWIDTH";		//width of status column
		public static readonly string REGISTRY_GRID_MERCNUMCOLUMNWIDTH = @"MERCNUMCOLUMNWIDTH";		//width of mercury number column
		public static readonly string REGISTRY_GRID_TYPECOLUMNWIDTH = @"TYPECOLUMNWIDTH";			//width of message type column
		public static readonly string REGISTRY_GRID_INOUTCOLUMNWIDTH = @"INOUTCOLUMNWIDTH";			//width of in/out column
		public static readonly string REGISTRY_GRID_RECIPCOLUMNWIDTH = @"RECIPCOLUMNWIDTH";			//width of recipient column
		public static readonly string REGISTRY_GRID_CITYCOLUMNWIDTH = @"CITYCOLUMNWIDTH";			//width of city column
		public static readonly string REGISTRY_GRID_RECDATECOLUMNWIDTH = @"RECDATECOLUMNWIDTH";			//width of date received column
		public static readonly string REGISTRY_GRID_DELDATECOLUMNWIDTH = @"DELDATECOLUMNWIDTH";	//width of del date column
		public static readonly string REGISTRY_GRID_FLORISTCOLUMNWIDTH = @"FLORISTCOLUMNWIDTH";			//width of florist column
		public static readonly string REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH = @"OTHERFLORISTCOLUMNWIDTH";	//width of other florist column
		public static readonly string REGISTRY_GRID_RELATEDCOLUMNWIDTH	= @"RELATEDCOLUMNWIDTH";	//width of related message column
		public static readonly string REGISTRY_GRID_VIEWEDCOLUMNWIDTH = @"VIEWEDCOLUMNWIDTH";		//width of viewed column
		public static readonly string REGISTRY_GRID_PRINTEDCOLUMNWIDTH = @"PRINTEDCOLUMNWIDTH";		//width of printed column
		public static readonly string REGISTRY_GRID_FILENAMECOLUMNWIDTH = @"FILENAMECOLUMNWIDTH";	//width of file name column
		public static readonly string REGISTRY_GRID_REFERENCECOLUMNWIDTH = @"REFERENCECOLUMNWIDTH";	//width of reference id column
		/// <summary>
		/// Limits both how many records are kept and how many are shown, so lowering it affects
		/// stored data as well as the display.
		/// </summary>
		public static readonly string REGISTRY_GRID_MAXRECORDS = @"MAXRECORDS";						//max records to keep and to view in the grid
		#endregion

		#region Registry Support Items
		public static readonly string REGISTRY_SUPPORT_PATH = @"\SUPPORT";			//subfolder for support items
		public static readonly string REGISTRY_SUPPORT_TRACE = @"TRACE";			//trace file boolean
		/// <summary>
		/// The value name "FORCE" does not match the constant name. Code that reads the registry
		/// directly must use "FORCE".
		/// </summary>
		public static readonly string REGISTRY_SUPPORT_FORCE_AUTODIAL = @"FORCE";	//forces autodial
		public static readonly string REGISTRY_SUPPORT_SETTINGS = @"SETTINGS";		//value to hold date of last check
		public static readonly string REGISTRY_SUPPORT_SETTINGS_ENABLE = @"SETTINGSENABLE";
		#endregion

		#region Registry Database Items
		public static readonly string REGISTRY_DB_PATH = @"\DATABASE";				//subfolder for Database items
		public static readonly string REGISTRY_DB_DIRECTORY = @"DIRECTORY";			//data directory
		public static readonly string REGISTRY_DB_MSGHOLDDAYS = @"MSGHOLDDAYS";		//days before deleting message
		public static readonly string REGISTRY_DB_LOGHOLDDAYS = @"LOGHOLDDAYS";		//days before deleting log entries
		/// <summary>
		/// This is a count of messages before the indices are rebuilt, not a time interval.
		/// </summary>
		public static readonly string REGISTRY_DB_REBUILDINDICES = @"REBUILDINDICES";	//messages before re-indexing
		public static readonly string REGISTRY_DB_RESTOREMSGS = @"RESTOREMSGS";		//should restore message 'boxes'
		/// <summary>
		/// Used together with RESTOREMSGS and RESTOREDAYS. It sets how many messages go into each
		/// restored box.
		/// </summary>
		public static readonly string REGISTRY_DB_RESTOREBATCHQTY = @"RESTOREBATCHQTY";	//number of messages in each box
		public static readonly string REGISTRY_DB_RESTOREDAYS = @"RESTOREDAYS";		//days of messages to restore
		public static readonly string REGISTRY_DB_LASTCLEANUP = @"LASTCLEANUP";		//time of last run
		/// <summary>
		/// The DIR_ prefix marks the values that hold directory paths, unlike the flags and counts
		/// in the same DATABASE folder.
		/// </summary>
		public static readonly string REGISTRY_DB_FTDNOTIFICATION = @"DIR_FTDNOTIFICATION";		//directory for calbetec notification messages
		public static readonly string REGISTRY_DB_ABBREVIATION = @"DIR_ABBREV";		//directory for state & province abbreviations
		public static readonly string REGISTRY_DB_ENCLOSURECARD = @"DIR_ENCLOSURECARD";		//directory for enclosure cards
		public static readonly string REGISTRY_DB_ASU = @"DIR_ASU";		//directory for additional save units
		public static readonly string REGISTRY_DB_ENHANCEDZIPCODESEARCH = @"ENHANCEDZIPCODESEARCH";     // Enable Enhanced Zip Code Search
		#endregion

		#region Registry Printer Items
		public static readonly string REGISTRY_PRINTERS_PATH = @"\PRINTERS";		//subfolder for printing items
		public static readonly string REGISTRY_PRINTERS_DUPLEX = @"DUPLEX";			//pritner duplex mode
		public static readonly string REGISTRY_PRINTERS_ORIENTATION = @"ORIENTATION";	//printer orientation mode
		public static readonly string REGISTRY_PRINTERS_PAPER = @"PAPER";			//printer paper size
		public static readonly string REGISTRY_PRINTERS_QUALITY = @"QUALITY";		//printer print quality mode
		public static readonly string REGISTRY_PRINTERS_COPIES = @"COPIES";			//printer # of copies to print
		public static readonly string REGISTRY_PRINTERS_COLLATE = @"COLLATE";		//printer collate mode
		public static readonly string REGISTRY_PRINTERS_COLOR = @"COLOR";			//printer Color mode
		public static readonly string REGISTRY_PRINTERS_INKSAVER = @"INKSAVER";			//printer ink saver mode
		public static readonly string REGISTRY_PRINTERS_VISUALNOTIFICATION = @"VISUALNOTIFY";			//visual notification
		public static readonly string REGISTRY_PRINTERS_AUDIBLENOTIFICATION = @"AUDIONOTIFY";		//audible notification
		public static readonly string REGISTRY_PRINTERS_INCOMINGONLYNOTIFICATION = @"INCOMINGONLYNOTIFY";		//notification for incoming messages only
		#endregion

		#region Registry Enclosure Items
		public static readonly string REGISTRY_ENCLOSURE_PATH = @"\ENCLOSURE";		//subfolder for enclosure items
		public static readonly string REGISTRY_ENCLOSURE_PRINTER = @"PRINTER";		//printer selected value
		public static readonly string REGISTRY_ENCLOSURE_TRAY = @"TRAY";			//printer tray selected value
		public static readonly string REGISTRY_ENCLOSURE_PRINTLOGO = @"PRINTLOGO";	//printer file for print on florist enclosure logo
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGO = @"SHOPLOGO";	//printer file for printfromshop enclosure logo
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT = @"SHOPLOGOORIENTATIONTOPRIGHT";	//shoplogo placement
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT = @"SHOPLOGOORIENTATIONTOPLEFT";	//shoplogo placement
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT = @"SHOPLOGOORIENTATIONTOBOTTOMRIGHT";	//shoplogo placement
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT = @"SHOPLOGOORIENTATIONTOBOTTOMLEFT";	//shoplogo placement
		public static readonly string REGISTRY_ENCLOSURE_SHOPINFOPRINT = @"SHOPINFOPRINT";	//printer file for printfromshop name and address
		public static readonly string REGISTRY_ENCLOSURE_SHOPINFOTEXT = @"SHOPINFOTEXT";	//printer file for printfromshop name and address
		public static readonly string REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP = @"SHOPINFOORIENTATIONTOP";	//shop info placement
		/// <summary>
		/// "TBOTTOM" is part of the stored value name as it stands. Changing the spelling would
		/// stop existing settings from being found.
		/// </summary>
		public static readonly string REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM = @"SHOPINFOORIENTATIONTBOTTOM";	//shop info placement
		public static readonly string REGISTRY_ENCLOSURE_PRINTBANNER = @"PRINTBANNER";		//printer file for banner
		public static readonly string REGISTRY_ENCLOSURE_SHOPBANNER = @"SHOPBANNER";		//printer file for banner
		public static readonly string REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP = @"SHOPBANNERORIENTATIONTOP";		//shop banner placement
		public static readonly string REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM = @"SHOPBANNERORIENTATIONTOBOTTOM";		//shop banner placement

		/// <summary>
		/// The stored value name is "LOGO", which is shorter than the constant name suggests.
		/// </summary>
		public static readonly string REGISTRY_ENCLOSURE_SHOPLOGOORBANNER = @"LOGO";		//printer file for custom logo or banner 
		#endregion

		#region Registry Last Session Items
		public static readonly string REGISTRY_LASTSESSION_PATH = @"\LASTSESSION";	//subfolder for last session items
		public static readonly string REGISTRY_LASTSESSION_ID = @"LASTID";
		public static readonly string REGISTRY_LASTSESSION_MSGTYPE = @"LASTMSGTYPE";
		public static readonly string REGISTRY_LASTSESSION_MEMBERCODE = @"LASTMEMBERCODE";
		public static readonly string REGISTRY_LASTSESSION_SERVICENAME = @"LASTSERVICENAME"; //service check
		public static readonly string REGISTRY_LASTSESSION_MERCNUMBER = @"LASTMERCNUMBER"; //direct number check
		public static readonly string REGISTRY_LASTSESSION_OTHERFLORIST = @"LASTOTHERMEMBERCODE";
		public static readonly string REGISTRY_LASTSESSION_INOUT = @"LASTINOUT";
		public static readonly string REGISTRY_LASTSESSION_RECIPNAME = @"LASTRECIPIENTNAME";
		public static readonly string REGISTRY_LASTSESSION_DELDATE = @"LASTDELIVERYDATE";
		public static readonly string REGISTRY_LASTSESSION_RELMERCNUM = @"LASTRELATEDMERCNUMBER";
		public static readonly string REGISTRY_LASTSESSION_RECIPCITY = @"LASTRECIPIENTCITY";
		public static readonly string REGISTRY_LASTSESSION_REFERENCEID = @"LASTREFERENCEID"; //System generated number
		public static readonly string REGISTRY_LASTSESSION_UCODE = @"LASTUCODE";
		public static readonly string REGISTRY_LASTSESSION_UNAME = @"LASTUNAME";
		public static readonly string REGISTRY_LASTSESSION_UADDRESS = @"LASTUADDRESS";
		public static readonly string REGISTRY_LASTSESSION_UCITY = @"LASTUCITY";
		public static readonly string REGISTRY_LASTSESSION_USTATE = @"LASTUSTATE";
		public static readonly string REGISTRY_LASTSESSION_UZIPCODE = @"LASTUZIPCODE";
		public static readonly string REGISTRY_LASTSESSION_UCOUNTRY = @"LASTUCOUNTRY";
		public static readonly string REGISTRY_LASTSESSION_UPHONE = @"LASTUPHONE";
		public static readonly string REGISTRY_LASTSESSION_UPRODCODE = @"LASTUPRODCODE";
		public static readonly string REGISTRY_LASTSESSION_UPRODDESC = @"LASTUPRODDESC";
		public static readonly string REGISTRY_LASTSESSION_UID = @"LASTUID";
		public static readonly string REGISTRY_LASTSESSION_UOWNER = @"LASTUOWNER";
		public static readonly string REGISTRY_LASTSESSION_UERRORNUMBER = @"LASTUERRORNUMBER";
		public static readonly string REGISTRY_LASTSESSION_UERRORMESSAGE = @"LASTUERRORMESSAGE";
		
		/// <summary>
		/// Stored under LASTSESSION together with the unread count below, so the pair shows
		/// notification progress across sessions.
		/// </summary>
		public static readonly string REGISTRY_LASTSESSION_LASTFTDNOTIFICATIONID = @"LASTFTDNOTIFICATIONID";
		public static readonly string REGISTRY_LASTSESSION_FTDNOTIFICATIONUNREADMESSAGES = @"FTDNOTIFICATIONUNREADMESSAGES";

		#endregion Last Session

		#region Registry Reciprocity Items
		public static readonly string REGISTRY_RECIPROCITY_PATH = @"\RECIPROCITY";	//subfolder for reciprocity items
		public static readonly string REGISTRY_RECIPROCITY_DATA_DATE = @"DATADATE";	//info from fed ex
		public static readonly string REGISTRY_RECIPROCITY_DATA_GOOD = @"DATAGOOD";	//info from fed ex
		#endregion

		#region Registry Counters
		/// <summary>
		/// Only the folder is named here. The value names inside it are not defined in this class.
		/// </summary>
		public static readonly string REGISTRY_COUNTERS_PATH = @"\COUNTERS";		//subfolder for counter items
		#endregion

		#region Registry Directory Items
		public static readonly string REGISTRY_DIRECTORY_PATH = @"\DIRECTORY";		//subfolder for directory items
		public static readonly string REGISTRY_DIRECTORY_LOCATION = @"LOCATION";	//full path for executable
		#endregion

		#region Registry Connect Test Items
		public static readonly string REGISTRY_VALIDATE_PATH = @"\VALIDATECONNECTION";		//subfolder for connection testing
		public static readonly string REGISTRY_VALIDATE_PING = @"PING";
			/// <summary>
			/// The WKH values are stored under VALIDATECONNECTION together with PING.
			/// </summary>
			public static readonly string REGISTRY_VALIDATE_WKH1 = @"WKH1";
			public static readonly string REGISTRY_VALIDATE_WKH2 = @"WKH2";
			public static readonly string REGISTRY_VALIDATE_WKH3 = @"WKH3";
			public static readonly string REGISTRY_VALIDATE_WKH4 = @"WKH4";
		#endregion

		#region Registry Client Config Items
		public static readonly string REGISTRY_CLIENTCONFIG_PATH = @"\CLIENTCONFIG";		//subfolder for client configuration
		public static readonly string REGISTRY_CLIENTCONFIG_FS_BASIC = @"FS_BASIC";
		public static readonly string REGISTRY_CLIENTCONFIG_FS_ONLYSHOWMERCURYTERMINALS = @"FS_ONLYSHOWMERCURYTERMINALS";
		/// <summary>
		/// Differs from the value above only by its final "S", so both value names can exist side
		/// by side and refer to different settings.
		/// </summary>
		public static readonly string REGISTRY_CLIENTCONFIG_FS_ONLYSHOWMERCURYTERMINAL = @"FS_ONLYSHOWMERCURYTERMINAL";
		public static readonly string REGISTRY_CLIENTCONFIG_FS_INCLUDEPRICEINFLORISTSEARCH = @"FS_INCLUDEPRICEINFLORISTSEARCH";
		public static readonly string REGISTRY_CLIENTCONFIG_AS_PRICEINCLUDINGDELIVERY = @"AS_PRICEINCLUDINGDELIVERY";
		public static readonly string REGISTRY_CLIENTCONFIG_AS_1STCHOICEPRODUCT = @"AS_1STCHOICEPRODUCT";
		public static readonly string REGISTRY_CLIENTCONFIG_AS_SHOPMINIMUM = @"AS_SHOPMINIMUM";
        /// <summary>
        /// "ABBREVATIONS" is spelled this way in the stored name and has to match exactly when the
        /// value is created.
        /// </summary>
        public static readonly string REGISTRY_CLIENTCONFIG_OD_AUTOCORRECTCITYABBREVATIONS = @"OD_AUTOCORRECTCITYABBREVATIONS";
        #endregion

        #region Registry Emulation Items
        public static readonly string REGISTRY_EMULATION = @"EMULATION";		//value for emulation
        #endregion

        #region Registry Order Wizard Items
        public static readonly string REGISTRY_ORDERWIZARD = @"ORDERWIZARD";		//value for order wizard
        public static readonly string REGISTRY_ORDERWIZARDWELCOME = @"ORDERWIZARDWELCOME";		//order wizard welcome page
        public static readonly string REGISTRY_ORDERWIZARDFINAL = @"ORDERWIZARDFINAL";		//order wizard final page
        #endregion

        #region added for wxWindows that uses font passthrough - defect 2075
        /// <summary>
        /// This is a wxWindows sub-path rather than one of this program's own folders, so the root
        /// it is appended to decides where the font mapper reads it.
        /// </summary>
        public static readonly string REGISTRY_WXWINDOWSFONTMAPPERCHARSETS_PATH = @"\wxWindows\FontMapper\Charsets";	//wx window's registry path for font mapper
        public static readonly string REGISTRY_WXWINDOWSFONTMAPPERCHARSETSALIASES_PATH = @"\wxWindows\FontMapper\Charsets\Aliases";	//alias for font mapper
        /// <summary>
        /// The value "UTF-8" is passed through the font mapper so that French and Spanish
        /// characters come through.
        /// </summary>
        public static readonly string REGISTRY_WXWINDOWSFONTMAPPERCHARSETS = @"UTF-8";	//utf-8 value - needed to pass french and spanish characters through
        #endregion

        #region Registry Client Items
        /// <summary>
        /// This is a second root, separate from REGISTRY_PATH. The client values below live under
        /// it, apart from the dialer's settings.
        /// </summary>
        public static readonly string REGISTRY_PATH_CLIENT = @"Software\CALVOLOR\MDIIClient";
        public static readonly string REGISTRY_CLIENTTRANSMIT = @"TRANSMIT";
        public static readonly string REGISTRY_CLIENTNEWINSTALL = @"NEWINSTALL";
        public static readonly string REGISTRY_CLIENTUPGRADEONLY = @"UPGRADEONLY";
        public static readonly string REGISTRY_CLIENTBILLINGGEN = @"BILLINGGEN";
        /// <summary>
        /// The client stores the dialer state under this value, presumably as a DialerStatus
        /// number.
        /// </summary>
        public static readonly string REGISTRY_CLIENTDIALERSTATUS = @"DIALERSTATUS";
        public static readonly string REGISTRY_CLIENTMESSAGECOUNT = @"MESSAGECOUNT";
        public static readonly string REGISTRY_CLIENTSTATUS = @"STATUS";
        public static readonly string REGISTRY_CLIENTTIMER = @"TIMER";
       public static readonly string REGISTRY_CLIENT_FTDNOTIFICATIONMESSAGE = @"FTDNOTIFICATIONMESSAGE";

        public static readonly string REGISTRY_CLIENTSHOWDIALER = @"SHOWDIALER";
        #endregion
	}
}
