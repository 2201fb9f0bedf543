/*
 * Holds the tooltip strings for the dialer's account and settings forms as public static fields of
 * one class, grouped by the form they serve. The fields carry only text. No method here reads or
 * checks them, and the numeric ranges quoted inside some strings are wording only, with no limit
 * enforced in this class. Because the fields are static and not readonly, any code that assigns
 * one changes the tip for every later reader.
 */
namespace ExpressDialer
{
    /// <summary>
    /// The class itself is not static, but every member is, so callers read the strings through the
    /// class name, as in ToolTips.APPLY, without creating an instance.
    /// </summary>
    public class ToolTips
    {
        // *************** Button Tool Tips ***************
        public static string APPLY = "Apply changes made";
        public static string CANCEL = "Cancel, discarding changes not applied";

        // *************** AccountForm Tool Tips ***************
        public static string ACCOUNT_ID = "Your Mercury Direct account id";
        public static string ACCOUNT_USERID = "Your Mercury Direct user id";
        public static string ACCOUNT_USERPASSWORD = "Your Mercury Direct password";
        public static string ACCOUNT_USERPASSWORD_CONFIRM = "Confirm your Mercury Direct password";

        // Added for Brazil Phase 2 July 2017
        public static string EAPI_ID = "Your Member Code";
        public static string EAPI_USERID = "Your EAPI user id";
        public static string EAPI_USERPASSWORD = "Your EAPI password";
        public static string EAPI_USERPASSWORD_CONFIRM = "Confirm your EAPI password";

        // *************** SettingsForm / HostForm Tool Tips ***************
        public static string HostAddress = "Host's TCP/IP address/alias";
        public static string HostPort = "Port number host is listening on 443";
        /// <summary>
        /// The poll, message count and timeout tips state their allowed ranges in the text itself:
        /// 5 to 60 minutes, 1 to 9999 messages and 30 to 999 seconds.
        /// </summary>
        public static string HostPoll = "How often to contact host (5 to 60 minutes)";
        public static string HostMsgCount = "Maximum pending messages before contacting host (1 to 9999)";
        public static string HostTimeout = "Seconds before dialer assumes a communications failure (30 to 999)";
        /// <summary>
        /// The four begin fields (hour, minute, AM and PM) hold one shared sentence, as do the four
        /// end fields below. Every control of one time picker therefore shows an identical tip.
        /// </summary>
        public static string HostBeginHour = "When to stop automatically calling host (local time)";
        public static string HostBeginMinut = "When to stop automatically calling host (local time)";
        public static string HostBeginAM = "When to stop automatically calling host (local time)";
        public static string HostBeginPM = "When to stop automatically calling host (local time)";
        public static string HostEndHour = "When to resume automatically calling host (local time)";
        public static string HostEndMinute = "When to resume automatically calling host (local time)";
        public static string HostEndAM = "When to resume automatically calling host (local time)";
        public static string HostEndPM = "When to resume automatically calling host (local time)";
        public static string HostDefaultButton = "Reset host values to defaults";
        public static string HostMonitorPort = "Port number to listening for client requests (1 to 32767)";
        public static string HostAutoClientCheckbox = "Start up the client when the this programs starts";
        public static string HostUseClientCheckbox = "Are you using the Mercury Direct client application?";

        // *************** DatabaseForm Tool Tips ***************

        public static string DBMsgDaysToHold = "Days to hold mercury messages (30 to 90)";
        public static string DBLogDaysToHold = "Days to hold log entries (7 to 30)";
        public static string DBRebuildIdxCheckbox = "Rebuild database indexes on startup";
        public static string DBRestoreMsgsCheckbox = "Replace the message table with 90 days of data from host.";
        public static string DBEnhancedZipCodeSearchCheckbox = "Enable/Disable Enhanced Zip Code Search";
        public static string DBDefaultsButton = "Reset database values to defaults";

        // *************** GridForm Tool Tips ***************

        public static string GridMaxRows = "Maximum rows to display in message log (25 to 500)";
        /// <summary>
        /// The two arrow tips describe moving items between the available and display list boxes:
        /// the right arrow adds to the display box and the left arrow removes from it.
        /// </summary>
        public static string GridRightArrow = "Add selected item to the 'display' box";
        public static string GridLeftArrow = "Remove selected item from the 'display' box";
        public static string GridAvailableListBox = "Items available to be viewed in message log";
        public static string GridDisplayListBox = "Items that will be viewed in message log";
        public static string GridDefaultButton = "Reset grid values to defaults";

        // *************** MessageForm Tool Tips ***************
        public static string MsgCodeChoiceCtrl = "Select a wire service code to configure";
        public static string MsgSaveButton = "Save message changes made for this wire service code";
        /// <summary>
        /// The set-all button and the printer choice carry the same sentence, so both controls show
        /// one tip.
        /// </summary>
        public static string MsgSetAllButton = "Set all messages for this wire service to print to the selected printer";
        public static string MsgPrinterChoice = "Set all messages for this wire service to print to the selected printer";

        // *************** PrintForm Tool Tips ***************

        public static string PrintChoiceCtrl = "Select a printer to configure";
        public static string PrintCopiesCtrl = "Set the number of copies to print (1 to 10)";
        public static string PrintColorCtrl = "Check for color printing";
        public static string PrintQualityCtrl = "Select the print quality";
        public static string PrintPaperCtrl = "Select a paper type/size";
        public static string PrintPortraitCtrl = "Press for portrait printing";
        public static string PrintLandscapeCtrl = "Press for landscape printing";
        public static string PrintInkSaverCheckbox = "Conserve ink by using non-bolded text and not printing logos on mercury messages";
        public static string PrintSaveButton = "Save changes to this printer configuration";
        public static string PrintDefaultButton = "Reset this printer configuration to defaults";


        // *************** Print Cover Sheet and Enclosure tool tips ***************
        public static string EnclosurePrinterCtrl = "Select a printer for Enclosure Card";
        public static string EnclosureTrayCtrl = "Select Tray to print Enclosure Card";
        public static string EnclosurePrintLogoCtrl = "Select to include Shop Logo on Enclosure Card";
        public static string EnclosureBrowseCtrl = "Browse and Select Shop Logo image";
        public static string EnclosureOrientationShopLogoCtrl = "Select location of Shop Logo on enclosure Card";
        public static string EnclosurePrintShopInfoCtrl = "Select to include Shop Information on Enclosure Card";
        public static string EnclosurePrintShopInfoTextCtrl = "Enter Shop Information and address…..";
        public static string EnclosureShopInfoOrientationCtrl = "Select location of Shop Information";
    } // End of ToolTips class	
} // End of Namespace
