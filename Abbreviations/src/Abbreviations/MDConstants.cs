/*
 * Holds program-wide settings as static members of a class that cannot be instantiated. These are
 * the IsDebug switch read by the table classes, and the field sizes, such as the LOG message chunk
 * length.
 */
namespace Abbreviations
{
    public sealed class MDConstants
    {
        private MDConstants()
        {
        }

        private static bool _isDebug = false;
        public static bool IsDebug
        {
            get
            {
                return _isDebug;
            }
        }

        #region Public Static Fields (
        public static readonly int MSG_XML_FIELD_SIZE_XML = 254;
        public static readonly string DEFAULT_PRINTER = "default printer";
        public static readonly int LOG_MESSAGE_FIELD_SIZE = 254;
        #endregion //Public Static Fields (internal)
    }
}
