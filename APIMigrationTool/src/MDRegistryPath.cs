namespace APIMigrationTool
{
    /// <summary>
    /// MDRegistryPath provides static registry path and key name.
    /// </summary>
    public sealed class MDRegistryPath
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MDRegistryPath"/> class.
        /// </summary>
        public MDRegistryPath() { }

        /// <summary>
        /// General
        /// </summary> 
        public static readonly string REGISTRY_PATH = @"Software\CALVOLOR\MDIIDialer";

        /// <summary>
        /// Installation location key
        /// </summary> 
        public static readonly string REGISTRY_LOCATION = @"LOCATION";

        /// <summary>
        /// Running key
        /// </summary> 
        public static readonly string REGISTRY_RUNNING = @"RUNNING";

        /// <summary>
        /// A member's account info sub tree path on registry
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_PATH = @"\ACCOUNT";

        /// <summary>
        /// A member's account ID
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_ACCTID = @"ACCOUNTID";

        /// <summary>
        /// A member's user ID
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_USERID = @"USERID";

        /// <summary>
        /// A member's password
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_PASSWORD = @"PASSWORD";

        /// <summary>
        /// A EAPI member's OLD password
        /// </summary>
        public static readonly string REGISTRY_ACCOUNT_OLDPASSWORD = @"OLDPASSWORD";

        /// <summary>
        /// A member's language
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_LANGUAGE = @"LANGUAGE";

        /// <summary>
        /// A EAPI account info sub tree path on registry
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_EAPIPATH = @"\ACCOUNT\EAPIACCOUNT";

        /// <summary>
        /// A member's account ID
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_EAPIACCTID = @"ACCOUNTID";

        /// <summary>
        /// A member's user ID
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_EAPIUSERID = @"USERID";

        /// <summary>
        /// A member's password
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_EAPIPASSWORD = @"PASSWORD";


        /// <summary>
        /// User's protocol
        /// </summary> 
        public static readonly string REGISTRY_ActiveProtocol = @"\ActiveProtocol";

        /// <summary>
        /// User's protocol
        /// </summary> 
        public static readonly string REGISTRY_ACCOUNT_ACTIVE_PROTOCOL = @"ActiveProtocol";

        /// <summary>
        /// A database's sub tree path on registry
        /// </summary> 
        public static readonly string REGISTRY_DB_PATH = @"\DATABASE";

        /// <summary>
        /// A table directory key
        /// </summary> 
        public static readonly string REGISTRY_DB_DIRECTORY = @"DIRECTORY";  

    }
}
