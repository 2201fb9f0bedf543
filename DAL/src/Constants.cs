namespace DAL
{
    public class Constants
    {
        private const int WIRE_SERVICE_CALBETEC = 1;
        private const int WIRE_SERVICE_TEL = 2;

        private const int LANGUAGE_ENGLISH = 1;
        private const int LANGUAGE_SPANISH = 2;

        private Constants()
        {
        }

        public enum StatusType
        {
            ERROR = 1,
            DEBUG = 4
        }

        // for debugging
        public static bool IsDebug
        {
            get
            {
                bool isDebug = false;
#if DEBUG
			    isDebug = true;
#endif
                return isDebug;
            }
        }

        public static readonly int MSG_XML_FIELD_SIZE_XML = 254;
        public static readonly string DEFAULT_PRINTER = "default printer";

        public static readonly int LOG_MESSAGE_FIELD_SIZE = 254;

        public static readonly string DIALERLOGFILENAME = "DIALER.LOG";

        public static readonly string EXPRESS_CONTROL_APPLICATION_TITLEBAR = "Bloom Direct Plus Control Panel";

        public static readonly string EXPRESS_CLIENT_APPLICATION_TITLEBAR = "Bloom  Direct";
        public static readonly string EXPRESS_CLIENT_EXECUTABLE_NAME = "ExpressClient.exe";
        public static readonly string EXPRESS_DIALER_EXECUTABLE_NAME = "ExpressDialer.exe";
        public static readonly string EXPRESS_UNITY_EXECUTABLE_NAME = "MDUnityScreen.exe";
        public static readonly string EXPRESS_FTDNOTIFICATION_EXECUTABLE_NAME = "CALBETECNotification.exe";

        public static string DEFAULT_HOST_ADDRESS = "https://md2.bloomwire.example";
        public static string DEFAULT_HOST_ADDRESS_MNAPI = "https://md2.bloomwire.example";
        public static string DEFAULT_HOST_ADDRESS_EAPI = "https://eapi.bloomwire.example/EAPIMessageServices-1.0/EAPIMessageService";
        public static int DEFAULT_HOST_PORT = 443;
        public static int DEFAULT_HOST_TIMEOUT = 60;
        public static int DEFAULT_HOST_POLL_TIME = 5;
        public static int DEFAULT_HOST_MSG_COUNT = 25;
        public static int DEFAULT_HOST_EAPI_MSG_COUNT = 250;
        public static string DEFAULT_HOST_BLACKOUT_BEGIN = "2300";
        public static string DEFAULT_HOST_BLACKOUT_END = "0300";
        public static bool DEFAULT_HOST_USE_CLIENT = true;
        public static bool DEFAULT_HOST_AUTOSTARTCLIENT = true;
        public static int DEFAULT_HOST_MONITORPORT = 16161;
        public static string DEFAULT_HOST_BLABBER_ADDRESS = "md2.bloomwire.example/ws/Broadcaster.asmx";
        public static string DEFAULT_HOST_WSAPI_ADDRESS = "md2.bloomwire.example/ws";

        public static int DEFAULT_GRID_MAXROWS = 500;
        public static int MIN_GRID_ROWS = 25;
        public static int MAX_GRID_ROWS = 32767;

        public static int DEFAULT_DIRECT_NUMBER = 59;
        public static int DEFAULT_STATUS = 60;
        public static int DEFAULT_MERCURY_NUMBER = 80;
        public static int DEFAULT_TYPE = 50;
        public static int DEFAULT_IN_OUT = 48;
        public static int DEFAULT_RECEIPIENT = 107;
        public static int DEFAULT_RECEIVED = 98;
        public static int DEFAULT_RELATED_TO = 79;
        public static int DEFAULT_VIEWED = 50;
        public static int DEFAULT_PRINTED = 50;
        public static int DEFAULT_RECORD_ID = 0;
        public static int DEFAULT_SERVICE = 0;
        public static int DEFAULT_CITY = 0;
        public static int DEFAULT_DELIVER = 0;
        public static int DEFAULT_MY_CODE = 0;
        public static int DEFAULT_THEIR_CODE = 0;
        public static int DEFAULT_REFERENCE = 0;

        public static int DEFAULT_HOST_ERROR_POLL_TIME = 2;
        public static bool DEFAULT_HOST_DONOTCALL = false;
        public static bool DEFAULT_HOST_GETDATEPREFNNOTES = true;
        public static int DEFAULT_HOST_MSG_LIST_DELAY = 30;
        public static int DEFAULT_NUDGE_HOST_MSG_COUNT = 1;
        public static bool DEFAULT_HOST_CHECKINBOX = false;
        public static string DEFAULT_HOST_SOFTWAREINSTALL = "NONE";

        public static int MIN_DB_MSG_DAYSTOHOLD = 90;
        public static int MAX_DB_MSG_DAYSTOHOLD = 365;
        public static int DEFAULT_DB_MSG_DAYSTOHOLD = Constants.MIN_DB_MSG_DAYSTOHOLD;

        public static int MIN_DB_LOG_DAYSTOHOLD = 7;
        public static int MAX_DB_LOG_DAYSTOHOLD = 30;
        public static int DEFAULT_DB_LOG_DAYSTOHOLD = Constants.MIN_DB_LOG_DAYSTOHOLD;

        public static bool DEFAULT_DB_REBUILDINDICES = true;

        public static bool DEFAULT_DB_RESTOREMSGS = false;
        public static int DEFAULT_DB_RESTOREBATCHQTY = 50;
        public static int MAX_DB_RESTOREBATCHQTY = 300;
        public static int DEFAULT_DB_RESTOREDAYS = 90;
        public static int MAX_DB_RESTOREDAYS = 90;

        public static string REGISTRY_DB_ENHANCEDZIPCODESEARCH = "ENHANCEDZIPCODESEARCH";
        public static bool DEFAULT_DB_ENHANCEDZIPCODESEARCH = false;

        public static int DEFAULT_PRINTER_COPIES = 1;
        public static bool DEFAULT_PRINTER_COLLATE = false;
        public static bool DEFAULT_PRINTER_COLOR = false;
        public static bool DEFAULT_PRINTER_INKSAVER = false;
        public static bool DEFAULT_PRINTER_PRINTVISUALNOTIFY = true;
        public static bool DEFAULT_PRINTER_PRINTAUDIBLENOTIFY = true;

        public static int DEFAULT_PRINT_MARGIN_TOP = 12;
        public static int DEFAULT_PRINT_MARGIN_BOTTOM = 12;
        public static int DEFAULT_PRINT_MARGIN_LEFT = 12;
        public static int DEFAULT_PRINT_MARGIN_RIGHT = 12;
        public static int DEFAULT_PRINT_MARGIN_SPACES = 5;

        public static int MIN_PRINTER_COPIES = 1;
        public static int MAX_PRINTER_COPIES = 99;

        public static string STATUS_KEY_NEXTMSGID = "NEXTMSGID";
        public static string STATUS_KEY_MONITOR_HOSTNAME = "MONITORHOSTNAME";
        public static string STATUS_KEY_MONITOR_PORT = "MONITORPORT";
        public static string STATUS_KEY_INK_SAVER = "INKSAVER";
        public static string STATUS_KEY_RECIPROCITY_DATA_DATE = "RECIPROCITYDATADATE";
        public static string STATUS_KEY_RECIPROCITY_DATA_GOOD = "RECIPROCITYDATAGOOD";
        public static string STATUS_KEY_GETDATA_PREFNNOTES = "GETDATAPREFNNOTES";
        public static string STATUS_KEY_HOST_GETDATA_RESTOREMSGS = "GETDATARESTOREMSGS";
        public static string STATUS_KEY_HOST_GETDATA_RECIPROCITY = "GETDATARECIPROCITY";
        public static string STATUS_KEY_GETDATA_INTERFACES = "GETDATAINTERFACES";
        public static string STATUS_KEY_INT_USEINTERFACE = "INTUSEINTERFACE";
        public static string STATUS_KEY_INT_BLOCKORDERS = "INTBLOCKORDERS";
        public static string STATUS_KEY_INT_BLOCKRELATED = "INTBLOCKRELATED";
        public static string STATUS_KEY_INT_BLOCKADMIN = "INTBLOCKADMIN";
        public static string STATUS_KEY_INT_APIREFLOOKUP = "APIREFLOOKUP";
        public static string STATUS_KEY_INT_RECVDIR = "INTRECVDIRECTORY";
        public static string STATUS_KEY_INT_SENDDIR = "INTSENDDIRECTORY";
        public static string STATUS_KEY_INT_INTERFACEID = "INTINTERFACEID";
        public static string STATUS_KEY_INT_SENDONLY = "INTSENDONLY";
        public static string STATUS_KEY_INT_LASTCONFMSGID = "INTLASTCONFMSGID";
        public static string STATUS_KEY_CP_WORKDIR = "CPWORKINGDIRECTORY";

        public static string MD_DIALER_STATUS_CONNECTED = "Connected";
        public static string MD_DIALER_STATUS_DBCLEANUP = "Database cleanup";
        public static string MD_DIALER_STATUS_BACKUP = "Backup";
        public static string MD_DIALER_STATUS_BLACKOUT = "Blackout";
        public static string MD_DIALER_STATUS_ONLINE = "Online";
        public static string MD_DIALER_STATUS_OFFLINE = "Offline";
        public static string MD_DIALER_STATUS_IDLE = "Idle";
        public static string MD_DIALER_STATUS_DIALING = "Dialing";
        public static string MD_DIALER_STATUS_UNKNOWN = "Unknown";
        public static string MD_DIALER_STATUS_PRINTING = "Printing";

        public static readonly int carl = 254;
    }
}
