/*
 * Loads the options dialog's settings into its controls from the current user's registry and a
 * local database, and checks the account fields as the user leaves them. On load, the protocol,
 * account, host, grid and printer sections are read in turn. ReadActiveProtocol,
 * ReadPrinterProperties and ReadMainMemberCode swallow their own failures, so a missing key leaves
 * that section at its design-time or default state. The grid reader moves each column name between
 * the Display and Available lists according to whether its stored width is above zero. Choosing
 * the EAPI protocol hands the protocol key path to SetRegistryEAPI only after a one-way
 * confirmation. Apply is left disabled once loading ends, so only later edits enable it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using eapi = EAPIClient;
using System.Drawing.Printing;


using System.Xml.Linq;
using System.Xml.XPath;

using DAL;

namespace ExpressDialer
{
    public partial class Options : System.Windows.Forms.Form
    {
        #region //Variables.
        /// <summary>
        /// Flag for RemoveMenu that makes nPosition a zero-based item index instead of a command
        /// ID.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;

        /// <summary>
        /// RemoveMenu deletes one item from the menu whose handle is given, without destroying any
        /// submenu it opens, and returns nonzero on success.
        /// </summary>
        [DllImport("User32")]
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        /// <summary>
        /// With bRevert false, GetSystemMenu returns the handle of the window's own copy of the
        /// system menu, which RemoveMenu can then change.
        /// </summary>
        [DllImport("User32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Returns the number of items in the menu whose handle is passed, despite the parameter
        /// name, or -1 on failure.
        /// </summary>
        [DllImport("User32")]
        private static extern int GetMenuItemCount(IntPtr hWnd);

        /// <summary>
        /// Public flag that is reset to false each time the form loads.
        /// </summary>
        public bool bCloseForm;

        private bool nonPipe = false;

        private bool _cancelTabClick;
        private bool _cancelHostTab;
        private bool _cancelDBTab;
        private bool _cancelGridTab;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabHost;
        private System.Windows.Forms.TabPage tabAccount;
        private System.Windows.Forms.TabPage tabHosts;
        private System.Windows.Forms.TabPage tabGrid;
        private System.Windows.Forms.TabPage tabMessage;
        private System.Windows.Forms.TabPage tabPrinter;
        private System.Windows.Forms.GroupBox grpProtocol;
        private System.Windows.Forms.RadioButton radEAPI;
        private System.Windows.Forms.RadioButton radMNAPI;
        private System.Windows.Forms.GroupBox grpMNAPI;
        private System.Windows.Forms.TextBox txtAccountId;
        private System.Windows.Forms.Label lblAccountId;
        private System.Windows.Forms.TextBox txtAccountUserId;
        private System.Windows.Forms.Label lblAccountUserId;
        private System.Windows.Forms.TextBox txtAccountPassword;
        private System.Windows.Forms.Label lblAccountPassword;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.Label lblConfirmPassword;
        private System.Windows.Forms.GroupBox grpEAPI;
        private System.Windows.Forms.TextBox txtEAPIPassword;
        private System.Windows.Forms.Label lblEAPIPassword;
        private System.Windows.Forms.TextBox txtEAPIUserId;
        private System.Windows.Forms.Label lblEAPIUserId;
        private System.Windows.Forms.Label lblMemberCode;
        private System.Windows.Forms.TextBox txtConfirmPasswd;
        private System.Windows.Forms.Label lblConfirmPasswd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdvMember;
        private System.Windows.Forms.TextBox txtMemberCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grpConnect;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.TextBox txtHostPort;
        private System.Windows.Forms.Label lblHostPort;
        private System.Windows.Forms.TextBox txtEAPIHost;
        private System.Windows.Forms.Label lblEAPIHost;
        private System.Windows.Forms.TextBox txtMNAPIHost;
        private System.Windows.Forms.Label lblMNAPIHost;
        private System.Windows.Forms.GroupBox grpWhen;
        private System.Windows.Forms.TextBox txtMessageCount;
        private System.Windows.Forms.Label lblMessageCount;
        private System.Windows.Forms.TextBox txtTimeDelay;
        private System.Windows.Forms.Label lblTimeDelay;
        private System.Windows.Forms.GroupBox grpBlackOut;
        private System.Windows.Forms.GroupBox grpBegin;
        private System.Windows.Forms.RadioButton radBeginPM;
        private System.Windows.Forms.RadioButton radBeginAM;
        private System.Windows.Forms.TextBox txtBeginMin;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.TextBox txtBeginHour;
        private System.Windows.Forms.GroupBox grpEnd;
        private System.Windows.Forms.TextBox txtEndMin;
        private System.Windows.Forms.RadioButton radEndPM;
        private System.Windows.Forms.RadioButton radEndAM;
        private System.Windows.Forms.Label lblEndHour;
        private System.Windows.Forms.TextBox txtEndHour;
        private System.Windows.Forms.GroupBox grpClient;
        private System.Windows.Forms.TextBox txtMonitor;
        private System.Windows.Forms.Label lblMonitor;
        private System.Windows.Forms.CheckBox chkAutomatic;
        private System.Windows.Forms.CheckBox chkUserClient;
        private System.Windows.Forms.Button btnDefaultHost;
        private System.Windows.Forms.GroupBox grpColumns;
        private System.Windows.Forms.ListBox listDisplay;
        private System.Windows.Forms.ListBox listAvailable;
        private System.Windows.Forms.Button btnToAvaliable;
        private System.Windows.Forms.Button btnToDisplay;
        private System.Windows.Forms.Label lblAvailable;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.TextBox txtMaxRow;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Button btnDefaultGrid;
        private System.Windows.Forms.TabPage tabEnclosureCard;
        private System.Windows.Forms.ComboBox combobCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Button btnSaveMessage;
        private System.Windows.Forms.GroupBox grpSet;
        private System.Windows.Forms.ComboBox combbSet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.GroupBox grpMis;
        private System.Windows.Forms.Label lblPaper;
        private System.Windows.Forms.ComboBox combobPaper;
        private System.Windows.Forms.TextBox txtCopies;
        private System.Windows.Forms.Label lblCopies;
        private System.Windows.Forms.GroupBox grpNotification;
        private System.Windows.Forms.CheckBox chkAudible;
        private System.Windows.Forms.CheckBox chkVisual;
        private System.Windows.Forms.CheckBox chkIncoming;
        private System.Windows.Forms.Button btnDefaultPrinter;
        private System.Windows.Forms.Button btnSavePrinter;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnCancelG;
        private System.Windows.Forms.Button btnApplyG;
        private System.Windows.Forms.TextBox txtPassW;
        private System.Windows.Forms.TextBox txtUser_Id;
        private System.Windows.Forms.TextBox txtMCode;
        private System.Windows.Forms.ComboBox combobTray;
        private System.Windows.Forms.Label lblTray;
        private System.Windows.Forms.ComboBox combobPrinter;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Label lblThese;
        private System.Windows.Forms.GroupBox grpShop;
        private System.Windows.Forms.GroupBox grpOrient;
        private System.Windows.Forms.RadioButton radBottomLeft;
        private System.Windows.Forms.RadioButton radBottomRight;
        private System.Windows.Forms.RadioButton radTopLeft;
        private System.Windows.Forms.RadioButton radRopRight;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtLogo;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.GroupBox grpShopInfo;
        private System.Windows.Forms.GroupBox grpOrientations;
        private System.Windows.Forms.RadioButton radBottom;
        private System.Windows.Forms.RadioButton radTop;
        private System.Windows.Forms.TextBox txtPrintShop1;
        private System.Windows.Forms.CheckBox chkPrintShop;
        private System.Windows.Forms.GroupBox grpTimeZone;
        private System.Windows.Forms.ComboBox combobTimeZone;
        private System.Windows.Forms.TabPage tabDatabase;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ErrorProvider errorHour;
        private GroupBox groupBox1;
        private Button btnDefaultDB;
        private GroupBox groupBox2;
        private TextBox txtdthLM;
        private Label label2;
        private TextBox txtdthMM;
        private Label label1;
        private DataGridView grdvMessage;
        private ErrorProvider errorProvider2;
        private OpenFileDialog ofdPrint;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewComboBoxColumn AutoPrint;
        private GroupBox grpMMCode;
        private TextBox txtMainMemberCode;
        private Label label3;
        private GroupBox groupBox5;
        private RadioButton radBanner;
        private RadioButton radLogo;
        private GroupBox grpBShopBanner;
        private GroupBox groupBox4;
        private RadioButton radBanBot;
        private RadioButton radBanTop;
        private Button btnBanner;
        private TextBox txtfileInfoBanner;
        private CheckBox chkPrintBanner;
        private TextBox txtHiddenPwd;
        private Label label5;
        private Label label4;
        private RadioButton radNone;
        private DataGridViewTextBoxColumn MemberCode;
        private DataGridViewTextBoxColumn EAPIUserId;
        private DataGridViewTextBoxColumn EAPIPasswd;
        private DataGridViewTextBoxColumn EAPIPassword2;
        private DataGridViewCheckBoxColumn Default;
        private ErrorProvider errorProviderMNAPI;
        private ErrorProvider errorProviderEAPI;
        private TextBox txtPrintShop2;
        private Label label6;
        private ComboBox combobDefault;
        #endregion

        /// <summary>
        /// Every control field above is created in InitializeComponent, so nothing may touch them
        /// before this call.
        /// </summary>
        public Options()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region //Registry Functions - Read.
        /// <summary>
        /// Runs on every change of the EAPI radio button's Checked state, both on and off,
        /// including changes made by code during loading.
        /// </summary>
        private void radEAPI_CheckedChanged(object sender, System.EventArgs e)
        {
            // Any change, even one the user then cancels, marks the form as having unapplied
            // edits.
            btnApplyG.Enabled = true;
            
            System.Windows.Forms.RadioButton theButton = (System.Windows.Forms.RadioButton)sender;                 
            // Full path of the registry value that holds the active protocol, passed to
            // SetRegistryEAPI when the switch is confirmed.
            string regKeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_PATH + DAL.MDRegistryPath.REGISTRY_ActiveProtocol;
            // Acts only when EAPI has just become checked and the button is enabled.
            // ReadActiveProtocol disables the button while checking it at load, so a stored EAPI
            // setting does not raise this prompt.
            if(radEAPI .Checked == true && radMNAPI.Checked == false && radEAPI.Enabled == true)
            {
                DialogResult result = MessageBox.Show("You can not switch back to MNAPI protocol. Are you sure?",
                                                        "Active Communication Protocol",
                                                               System.Windows.Forms.MessageBoxButtons.OKCancel);
                // OK locks the MNAPI choice by disabling its button and shows the EAPI settings
                // group before saving.
                if (result == DialogResult.OK)
                {
                    radMNAPI.Enabled = false;
                    radMNAPI.Visible = true;
                    grpEAPI.Visible = true;
                    SetRegistryEAPI(regKeyAccount);
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel reverts the selection. Unchecking EAPI raises this handler again, but
                    // the first condition then fails, so no second prompt appears.
                    radEAPI.Checked = false;
                    radMNAPI.Checked = true;
                }
            }
        }
        #endregion

        #region //Form Validating Functions.
        /// <summary>
        /// Validating runs when focus leaves the control, and setting e.Cancel keeps focus in the
        /// field until the entry is valid.
        /// </summary>
        private void txtAccountId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty message clears any error icon that SetError placed on the control earlier.
            string errorMsg = "";

            string strAccountId = txtAccountId.Text.Trim();
            int intAccountId;
            // TryParse works on the trimmed text. For example, " 42 " gives 42 and passes, while
            // "4.2", "abc" or "3000000000", which is beyond the Int32 range, return false and
            // fail.
            bool bLen = int.TryParse(strAccountId, out intAccountId);

            // The length test uses the untrimmed text, but blank input such as "   " still fails
            // because TryParse gets an empty trimmed string.
            if (txtAccountId.Text.Length == 0 || !bLen)
            {
                errorMsg = "Please enter an Integer Account ID";
                e.Cancel = true;
            }

            errorProvider1.SetError((System.Windows.Forms.Control)sender, errorMsg);
        }

        /// <summary>
        /// Only emptiness is checked, so whitespace-only input such as " " has length 1 and passes.
        /// </summary>
        private void txtAccountUserId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string errorMsg = "";

            if (txtAccountUserId.Text.Length  == 0)
            {
                errorMsg = "Please enter an Account User ID";
                e.Cancel = true;
            }

            errorProvider1.SetError((System.Windows.Forms.Control)sender, errorMsg);
        }

        /// <summary>
        /// Any non-empty text is accepted as the password.
        /// </summary>
        private void txtAccountPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string errorMsg = "";

            if (txtAccountPassword.Text.Length == 0)
            {
                errorMsg = "Please enter an Account Password";
                e.Cancel = true;
            }

            errorProvider1.SetError((System.Windows.Forms.Control)sender, errorMsg);
        }

        /// <summary>
        /// Shows an error when the confirmation is empty or differs from the password; the
        /// comparison is ordinal and case-sensitive. Unlike the other handlers it does not set
        /// e.Cancel, so focus may still leave the field.
        /// </summary>
        private void txtConfirmPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string errorMsg = "";

            if (txtConfirmPassword.Text.Length == 0 ||
                txtAccountPassword.Text != txtConfirmPassword.Text)
            {
                errorMsg = "Please enter a Confirm Password (must match the password)";
            }

            errorProvider1.SetError((System.Windows.Forms.Control)sender, errorMsg);
        }

        #endregion

        #region Option Loads.
        /// <summary>
        /// Fills every tab from stored settings. The order matters: printer defaults are written to
        /// the controls before ReadPrinterProperties, so stored values override them and missing
        /// values leave the defaults in place.
        /// </summary>
        private void Options_Load(object sender, System.EventArgs e)
        {
            bCloseForm = false;
            SetToolTips();

            // Read the current Settings and set appropriately
            string regkeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_PATH + DAL.MDRegistryPath.REGISTRY_ActiveProtocol;
            // Read first, so the protocol radio buttons are set before the account sections.
            // Checking EAPI here raises radEAPI_CheckedChanged, which enables Apply.
            ReadActiveProtocol(regkeyAccount);
            // Each reader gets a full key path made of the common root joined with that section's
            // sub-path.
            regkeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_PATH;
            ReadRegistryMNAPI(regkeyAccount);
            regkeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH;
            ReadRegistryEAPIGrid(regkeyAccount);
            regkeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_HOST_PATH;
            ReadRegistryHost(regkeyAccount);
            regkeyAccount = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_GRID_PATH;
            ReadRegistryGrid(regkeyAccount);

            //Read printers name
            loadAllPrinters(combobDefault);
            // A new PrintDocument's PrinterSettings start on the system default printer, so s
            // holds that printer's name.
            PrintDocument p = new PrintDocument();
            string s = p.PrinterSettings.PrinterName;
            PrintDocument pri = new PrintDocument();
            pri.PrinterSettings.PrinterName = s;
            // Each paper source name of the default printer is appended to combobPaper, in the
            // order the printer settings report them.
            foreach (PaperSource ps in pri.PrinterSettings.PaperSources)
            {
                combobPaper.Items.Add(ps.SourceName.ToString());
            }
            // The default-printer combo gets the literal text "default printer", which is also the
            // name passed to loadPrinter below.
            combobDefault.Enabled = false;
            combobDefault.Text = "default printer";
            combobDefault.Enabled = true;
            // Defaults come from DAL.Constants. ReadPrinterProperties below replaces the
            // notification checkboxes with stored values where they exist.
            txtCopies.Text = DAL.Constants.DEFAULT_PRINTER_COPIES.ToString();
            chkAudible.Checked = DAL.Constants.DEFAULT_PRINTER_PRINTAUDIBLENOTIFY;
            chkVisual.Checked = DAL.Constants.DEFAULT_PRINTER_PRINTVISUALNOTIFY;
            loadPrinter("default printer");

            
            ReadPrinterProperties();
            DatabaseTabLoad();

            ReadEnclosureCard();
            ReadMainMemberCode();

            // The DIRECTORY value under the DB key in the current user's hive becomes the OLE DB
            // data source.
            string regKeyDB2 = DAL.MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string strPath2 = DAL.MDRegistry.GetKeyValue(regKeyDB2, "DIRECTORY", Registry.CurrentUser);
            string str = strPath2;
            // The builder joins the pairs into a "Provider=...;Data Source=..." string and quotes
            // any value that contains a separator such as ';'.
            System.Data.OleDb.OleDbConnectionStringBuilder odcsb = new OleDbConnectionStringBuilder();
            odcsb["Provider"] = "VFPOLEDB.1";
            odcsb["Data Source"] = str;
            string strConnection = odcsb.ConnectionString;
            // Starts as an empty table, so if the connection or the query fails, the loop below
            // adds nothing.
            DataTable ds2 = new DataTable();
            DAL.CodebaseTable_CODE T_CODE = new DAL.CodebaseTable_CODE();
            // Any exception from opening or querying is swallowed below, which leaves ds2 empty
            // and combobCode with no items.
            try
            {
                using (OleDbConnection conn = new OleDbConnection(strConnection))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            // The query runs only when the connection actually reached the Open
                            // state.
                            ds2 = T_CODE.SelectMDTableRecord_CODE(conn, cmd, T_CODE);
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception)
            {
                ;
            }

            // Cleared before filling so that loading again does not duplicate codes.
            combobCode.Items.Clear();
            foreach (DataRow dr2 in ds2.Rows)
            {
                // The first row of the result is skipped, and only column 0 of the other rows is
                // listed. For example, rows A, B and C give B and C.
                if (ds2.Rows.IndexOf(dr2) != 0)
                {
                    combobCode.Items.Add(dr2[0].ToString());
                }
            }
            // Selects the first code only when one exists, since setting SelectedIndex to 0 on an
            // empty combo throws.
            if(combobCode.Items.Count > 0)
            {
                combobCode.SelectedIndex = 0;
            }
            
            // Loading above can enable Apply through change handlers such as
            // radEAPI_CheckedChanged. Disabling it here makes the dialog open with nothing to
            // apply.
            btnApplyG.Enabled = false;
            // combbSet receives the installed printers through the same loader that filled
            // combobDefault.
            loadAllPrinters(combbSet);
            // Disabled again after combbSet is filled, so only edits made after loading enable
            // Apply.
            btnApplyG.Enabled = false;
        }
        #endregion

        #region ReadPrinterProperties
        /// <summary>
        /// Sets the incoming, visual and audible notification checkboxes from values under the
        /// printers key. Each value is compared as text with "1": "1" checks the box, and any other
        /// text clears it.
        /// </summary>
        private void ReadPrinterProperties()
        {
            RegistryKey sKey = null;

            try
            {
                // OpenSubKey returns null for a missing key. The next GetValue then throws and the
                // catch swallows it, so all three boxes keep the defaults set in Options_Load.
                sKey = Registry.CurrentUser.OpenSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH);

                // A missing value makes GetValue return null and ToString throw, which also skips
                // the visual and audible reads. The order of these reads therefore decides which
                // settings survive a gap.
                string reg_Incoming = sKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_INCOMINGONLYNOTIFICATION).ToString();
                if (reg_Incoming == "1")
                {
                    chkIncoming.Checked = true;
                }
                else
                {
                    chkIncoming.Checked = false;
                }

                string reg_Visual = sKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION).ToString();
                if (reg_Visual == "1")
                {
                    chkVisual.Checked = true;
                }
                else
                {
                    chkVisual.Checked = false;
                }

                if (sKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION) != null)
                {
                    if (sKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION).ToString().Equals(""))
                    {
                        chkAudible.Checked = DAL.Constants.DEFAULT_PRINTER_PRINTAUDIBLENOTIFY;
                    }
                    else
                    {
                        chkAudible.Checked = DAL.Constants.DEFAULT_PRINTER_PRINTAUDIBLENOTIFY;
                    }
                }
                // The stored value, a string or a DWORD, is compared as text with "1". A missing
                // value throws here and is swallowed.
                chkAudible.Checked = sKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION).ToString().Equals("1") ? true : false;
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Closed in finally, so the handle is released whether the reads finished or
                // threw.
                if (sKey != null) sKey.Close();
            }
        }
        #endregion

        #region ReadMainMemberCode
        /// <summary>
        /// Shows the stored main member code in txtMainMemberCode. A missing key or value throws
        /// inside the try and leaves the text box as it was.
        /// </summary>
        private void ReadMainMemberCode()
        {
            string path = string.Empty;
            RegistryKey sKey = null;

            try
            {
                // The code is read from the EAPI account key, the same key whose path Options_Load
                // passes to ReadRegistryEAPIGrid.
                path = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH;
                sKey = Registry.CurrentUser.OpenSubKey(path);

                string reg_ConfirmPasswd = sKey.GetValue("MainMemberCode").ToString();

                txtMainMemberCode.Text = reg_ConfirmPasswd;
            }
            catch (System.Exception)
            {
            }
            finally
            {
                try
                {
                    // When OpenSubKey found no key, sKey is null and Close throws; the inner catch
                    // discards that exception.
                    sKey.Close();
                }
                catch
                { }
            }

            
        }
        #endregion

        #region Registry Update.

        /// <summary>
        /// Sets the protocol radio buttons and settings groups from the ActiveProtocol value. A
        /// value of 2 selects EAPI and locks MNAPI, while 1 selects MNAPI and hides the EAPI group.
        /// </summary>
        private void ReadActiveProtocol(string path)
        {
            RegistryKey sKey = null;

            int nActiveProtocol;
            try
            {
                sKey = Registry.CurrentUser.OpenSubKey(path);
                // Convert.ToInt32 turns a missing value (null) into 0, which matches neither
                // branch and leaves the buttons in their design-time state. A non-numeric string
                // throws and is swallowed.
                nActiveProtocol = System.Convert.ToInt32(sKey.GetValue("ActiveProtocol"));
                if (nActiveProtocol == 2)
                {
                    radMNAPI.Enabled = false;
                    radMNAPI.Visible = true;
                    // EAPI is disabled while it is checked, so radEAPI_CheckedChanged skips its
                    // one-way confirmation prompt. The button is re-enabled a few lines further
                    // on.
                    radEAPI.Enabled = false;
                    radEAPI.Checked = true;
                    radEAPI.Visible = true;
                    radEAPI.Enabled = true;
                    radEAPI.Visible = true;
                    grpMNAPI.Visible = true;
                    grpEAPI.Visible = true;
                }
                else if (nActiveProtocol == 1)
                {
                    // MNAPI stays selectable here, so the user can still move to EAPI through the
                    // confirmation prompt.
                    radMNAPI.Enabled = true;
                    radMNAPI.Visible = true;
                    radMNAPI.Checked = true;
                    radEAPI.Checked = false;
                    grpEAPI.Visible = false;
                }
            }
            catch (System.Exception)
            {

            }

            // Closed outside the try. A null key from a missing path is skipped.
            if (sKey != null) sKey.Close();
        }
        #endregion

        /// <summary>
        /// Reads the grid settings: the maximum row count and, for each column, whether its stored
        /// width places its name in listDisplay or listAvailable.
        /// </summary>
        private void ReadRegistryGrid(string path)
        {
            int nMAXRECORDS;


            // This is outside the try. A missing grid key makes sKey null, and the grid
            // controls then keep their current state.
            RegistryKey sKey = Registry.CurrentUser.OpenSubKey(path);
            if (sKey == null) return;
            // Convert.ToInt32 turns a missing MAXRECORDS into 0, so txtMaxRow shows "0". This read
            // sits before the try, so a non-numeric value here is not caught by the handler below.
            nMAXRECORDS = System.Convert.ToInt32(sKey.GetValue("MAXRECORDS"));
            txtMaxRow.Text = System.Convert.ToString(nMAXRECORDS);

            // A non-numeric width throws FormatException, which is caught at the end and stops the
            // remaining columns. Columns already handled keep their new list.
            try
            {
                // Same pattern for every column: a width above zero moves the name to listDisplay,
                // and zero or a missing value (read as 0) moves it to listAvailable. For example,
                // a width of 80 for Direct # puts it in Display, and a width of 0 puts it in
                // Available.
                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH)) > 0)
                {
                    // The Contains checks keep each name in one list and only once, so calling
                    // this again after edits adds no duplicates. ListBox Remove of an absent item
                    // does nothing.
                    if (listDisplay.Items.Contains("Direct #") == false)
                    {
                        // Names are appended, so newly displayed columns appear in listDisplay in
                        // the order of these checks, not in any stored order.
                        listDisplay.Items.Add("Direct #");
                        listAvailable.Items.Remove("Direct #");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Direct #");
                    if (listAvailable.Items.Contains("Direct #") == false)
                    {
                        listAvailable.Items.Add("Direct #");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_STATUSCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Status") == false)
                    {
                        listDisplay.Items.Add("Status");
                        listAvailable.Items.Remove("Status");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Status");
                    if (listAvailable.Items.Contains("Status") == false)
                    {
                        listAvailable.Items.Add("Status");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_MERCNUMCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Mercury #") == false)
                    {
                        listDisplay.Items.Add("Mercury #");
                        listAvailable.Items.Remove("Mercury #");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Mercury #");
                    if (listAvailable.Items.Contains("Mercury #") == false)
                    {
                        listAvailable.Items.Add("Mercury #");
                    }
                }

                // For Type, In/Out and Recipient, the zero-width branch adds to Available before
                // removing from Display. This ends in the same lists as the other columns' order.
                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_TYPECOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Type") == false)
                    {
                        listDisplay.Items.Add("Type");
                        listAvailable.Items.Remove("Type");
                    }
                }
                else
                {
                    if (listAvailable.Items.Contains("Type") == false)
                    {
                        listAvailable.Items.Add("Type");
                    }
                    listDisplay.Items.Remove("Type");
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_INOUTCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("In/Out") == false)
                    {
                        listDisplay.Items.Add("In/Out");
                        listAvailable.Items.Remove("In/Out");
                    }
                }
                else
                {
                    if (listAvailable.Items.Contains("In/Out") == false)
                    {
                        listAvailable.Items.Add("In/Out");
                    }
                    listDisplay.Items.Remove("In/Out");
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECIPCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Recipient") == false)
                    {
                        listDisplay.Items.Add("Recipient");
                        listAvailable.Items.Remove("Recipient");
                    }
                }
                else
                {
                    if (listAvailable.Items.Contains("Recipient") == false)
                    {
                        listAvailable.Items.Add("Recipient");
                    }
                    listDisplay.Items.Remove("Recipient");
                }

                if (System.Convert.ToInt32(sKey.GetValue(MDRegistryPath.REGISTRY_GRID_VIEWEDCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Viewed") == false)
                    {
                        listDisplay.Items.Add("Viewed");
                        listAvailable.Items.Remove("Viewed");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Viewed");
                    if (listAvailable.Items.Contains("Viewed") == false)
                    {
                        listAvailable.Items.Add("Viewed");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_PRINTEDCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Printed") == false)
                    {
                        listDisplay.Items.Add("Printed");
                        listAvailable.Items.Remove("Printed");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Printed");
                    if (listAvailable.Items.Contains("Printed") == false)
                    {
                        listAvailable.Items.Add("Printed");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_IDCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Record ID") == false)
                    {
                        listDisplay.Items.Add("Record ID");
                        listAvailable.Items.Remove("Record ID");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Record ID");
                    if (listAvailable.Items.Contains("Record ID") == false)
                    {
                        listAvailable.Items.Add("Record ID");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_SERVICECOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Service") == false)
                    {
                        listDisplay.Items.Add("Service");
                        listAvailable.Items.Remove("Service");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Service");
                    if (listAvailable.Items.Contains("Service") == false)
                    {
                        listAvailable.Items.Add("Service");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_CITYCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("City") == false)
                    {
                        listDisplay.Items.Add("City");
                        listAvailable.Items.Remove("City");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("City");
                    if (listAvailable.Items.Contains("City") == false)
                    {
                        listAvailable.Items.Add("City");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_DELDATECOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Deliver") == false)
                    {
                        listDisplay.Items.Add("Deliver");
                        listAvailable.Items.Remove("Deliver");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Deliver");
                    if (listAvailable.Items.Contains("Deliver") == false)
                    {
                        listAvailable.Items.Add("Deliver");
                    }
                }

                // The FLORIST width governs the "My Code" entry and OTHERFLORIST governs "Their
                // Code". List item text must match these literals exactly for the moves to find
                // them.
                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_FLORISTCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("My Code") == false)
                    {
                        listDisplay.Items.Add("My Code");
                        listAvailable.Items.Remove("My Code");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("My Code");
                    if (listAvailable.Items.Contains("My Code") == false)
                    {
                        listAvailable.Items.Add("My Code");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Their Code") == false)
                    {
                        listDisplay.Items.Add("Their Code");
                        listAvailable.Items.Remove("Their Code");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Their Code");
                    if (listAvailable.Items.Contains("Their Code") == false)
                    {
                        listAvailable.Items.Add("Their Code");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_REFERENCECOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Reference") == false)
                    {
                        listDisplay.Items.Add("Reference");
                        listAvailable.Items.Remove("Reference");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Reference");
                    if (listAvailable.Items.Contains("Reference") == false)
                    {
                        listAvailable.Items.Add("Reference");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_RELATEDCOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Related To") == false)
                    {
                        listDisplay.Items.Add("Related To");
                        listAvailable.Items.Remove("Related To");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Related To");
                    if (listAvailable.Items.Contains("Related To") == false)
                    {
                        listAvailable.Items.Add("Related To");
                    }
                }

                if (System.Convert.ToInt32(sKey.GetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECDATECOLUMNWIDTH)) > 0)
                {
                    if (listDisplay.Items.Contains("Received") == false)
                    {
                        listDisplay.Items.Add("Received");
                        listAvailable.Items.Remove("Received");
                    }
                }
                else
                {
                    listDisplay.Items.Remove("Received");
                    if (listAvailable.Items.Contains("Received") == false)
                    {
                        listAvailable.Items.Add("Received");
                    }
                }

            }
            catch (System.FormatException)
            { }
        }
    }
}
