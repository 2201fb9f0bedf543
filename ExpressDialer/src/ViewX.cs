/*
 * Shows one stored message as HTML in a browser control, lets the user step through the caller's
 * message grid, and prints the message to a printer chosen per sender and type. The caller sets
 * the public fields (_msgId, _currentRow, _totRowCount, _mercNumber, _gridTable, _inOut, _msgType)
 * before the form loads. View_Load reads the message's XML rows from the VFPOLEDB database, joins
 * them, and runs them through a stylesheet picked from type and direction. It then writes the HTML
 * into wbMsg and marks the message viewed. Next and Back reload those fields from the grid table
 * and call View_Load again. Printing renders a second copy off screen, looks up the printer, and
 * marks the message printed only when every step succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ExpressDialer
{
	/// <summary>
	/// Mercury View from the request/response screens
	/// </summary>
    public class ViewX : Form
	{
		/// <summary>
		/// Rows returned for _msgId by the last load; column 2 of each row holds one piece of the
		/// message XML, joined in row order.
		/// </summary>
		public DataTable dtMsgXML;
		/// <summary>
		/// Id of the message on screen; set by the caller, then by Next and Back, and used for the
		/// XML lookup and the viewed flag.
		/// </summary>
		public int _msgId;
        /// <summary>
        /// One-based position of the shown message among _totRowCount; 1 disables Back and a value
        /// equal to _totRowCount disables Next.
        /// </summary>
        public int _currentRow;
        /// <summary>
        /// Number of rows in the caller's grid; Next and Back index the sorted view as _totRowCount
        /// minus _currentRow.
        /// </summary>
        public int _totRowCount;
        /// <summary>
        /// Shown first in the status box, before the position text.
        /// </summary>
        public string _mercNumber;
        /// <summary>
        /// Cast to DataTable by Next and Back, so by then it must be a table with a recvdate column
        /// and message id, type, number and direction in columns 0, 2, 3 and 4.
        /// </summary>
        public object _gridTable;
        /// <summary>
        /// Direction flag as text. View_Load treats any value other than FALSE, in any case, as
        /// outgoing. The print button treats only the exact text True as outgoing.
        /// </summary>
        public string _inOut = string.Empty;
        /// <summary>
        /// Upper-cased to prefix the stylesheet file name, so type x incoming loads X_Incoming.xsl.
        /// The print path also matches it exactly against the type column of the printer rows.
        /// </summary>
        public string _msgType = string.Empty;
        /// <summary>
        /// Joined message XML from the last successful database read, without the declaration that
        /// is prefixed for parsing.
        /// </summary>
        public string sBody;

        /// <summary>
        /// Disposed together with the form when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// On-screen browser; PrintMessages declares a local of the same name, which hides this
        /// field inside that method.
        /// </summary>
        private WebBrowser wbMsg;
        private Button btnBack;
        private Button btnNext;
        private TextBox txtStatus;
        private Button btnPrintMessage;
        private Button btnExit;
        /// <summary>
        /// Docked at the bottom; holds the navigation buttons, status box, print and exit buttons.
        /// </summary>
        private Panel panel1;


		/// <summary>
		/// View class constructor
		/// </summary>
		public ViewX( )
		{
			// InitializeComponent hooks Load to View_Load, so the public fields must be set before
			// the form is shown.
			InitializeComponent( );
		}

		/// <summary>
		/// Form load event; Builds the conversion to html of the XML
		/// and then displays it in the webbrowser control specified
		/// </summary>
        private void View_Load(object sender, EventArgs e)
		{
            // At the first position there is nothing earlier to step back to.
            if (_currentRow == 1)
            {
                btnBack.Enabled = false;
            }
            else
            {
                btnBack.Enabled = true;
            }

            // A single message, 1 of 1, disables both Back and Next.
            if (_currentRow == _totRowCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            // Example: number N at position 3 of 10 shows as N (Message 3 of 10).
            txtStatus.Text = _mercNumber + " (Message " + _currentRow + " of " + _totRowCount.ToString() + ")";

            try
            {
                // Get the connection string for the Visual Fox Pro Dbf.
                string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
                // The DIRECTORY value under the current user's key is the folder that becomes the
                // provider's data source; every database helper in this form rebuilds the
                // connection the same way.
                string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

                string path = startPath;
                // The builder quotes the folder path when it holds characters that would break the
                // connection string.
                OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
                sb["Provider"] = "VFPOLEDB.1";
                sb["Data Source"] = path;

                string connectionString = sb.ConnectionString;

                DAL.CodeBaseTable_MSGXML XMLTable = new DAL.CodeBaseTable_MSGXML();

                try
                {
                    // The using blocks dispose the command and connection even when the query
                    // throws.
                    using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                    {
                        using (OleDbCommand dbCommand = new OleDbCommand())
                        {
                            dbCommand.Connection = dbConn;
                            dbConn.Open();

                            // If the connection is not open, dtMsgXML keeps whatever the previous
                            // load left in it.
                            if (dbConn.State == ConnectionState.Open)
                            {
                                dtMsgXML = XMLTable.SelectMDTableRecord_MSGXML(dbConn, dbCommand, _msgId);
                            }
                            dbConn.Close();
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrown so the outer catch shows the error text in the browser instead of a
                    // page.
                    throw;
                }

                // A table with no rows leaves messageXML empty, so the reader meets only the
                // declaration and the transform throws into the outer catch.
                if (dtMsgXML != null)
                {
                    XmlDocument _msgXml = new XmlDocument();
                    string messageXML = "";
                    foreach (DataRow row in dtMsgXML.Rows)
                    {
                        // Joining column 2 in returned order rebuilds a message whose XML is
                        // spread over several rows.
                        messageXML += row[2].ToString();
                    }
                    sBody = messageXML.ToString();

                    #region Display html Body

                    // Parameters are passed in the empty namespace, so the stylesheet must declare
                    // params with these exact names.
                    XsltArgumentList xslParams = new XsltArgumentList();

                    xslParams.AddParam("ParamImagePath", "", DAL.MDRegistry.GetMDImagesDirectory());
                    // On screen, graphics are shown and the print count parameter is 0; the print
                    // path may pass 2 instead.
                    xslParams.AddParam("ParamSuppressGraphics", "", 0);
                    xslParams.AddParam("ParamPrintCount", "", 0);
                    XslCompiledTransform myXslTrans = new XslCompiledTransform();
                    // No separator is inserted before the file name, so this directory value must
                    // end with one for the path to resolve.
                    string packagePath = DAL.MDRegistry.GetMDXSLDirectory();

                    string printFile = string.Empty;
                    // Only FALSE, in any case, chooses the incoming stylesheet; empty or other
                    // text selects outgoing.
                    if (this._inOut.ToUpper().Equals("FALSE"))
                    {
                        printFile = this._msgType.ToUpper() + "_Incoming.xsl";
                    }
                    else
                    {
                        printFile = this._msgType.ToUpper() + "_Outgoing.xsl";
                    }

                    // A missing or invalid stylesheet throws here and ends up as the error text in
                    // the browser.
                    myXslTrans.Load(packagePath + printFile);	//load the XSLT stylesheet
                    StringWriter writer = new StringWriter();	//create a new string writer to hold the output
                    // The declaration is prefixed to the stored text, so that text must not carry
                    // its own. Trailing CR and LF are trimmed first, and utf-16 matches the
                    // in-memory string being read.
                    using (XmlReader reader = XmlReader.Create(new StringReader("<?xml version=\"1.0\" encoding=\"utf-16\"?>" + messageXML.ToString().TrimEnd(new Char[] { '\r', '\n' }))))
                    {
                        // The transformed HTML collects in writer and is written into the browser
                        // below.
                        myXslTrans.Transform(reader, xslParams, writer);
                    }

                    // Blanking the text gives the control a document to open over before writing
                    // the new page.
                    wbMsg.DocumentText = string.Empty;
                    // OpenNew(true) replaces the current history entry instead of adding one, so
                    // stepping between messages leaves no back trail in the control.
                    HtmlDocument doc = wbMsg.Document.OpenNew(true);
                    doc.Write(writer.ToString());
                    wbMsg.Margin = Padding.Empty;
                    wbMsg.Refresh();

                    // Marks the message viewed only after it rendered; Next and Back also set the
                    // flag before calling this method.
                    DAL.CodebaseTable_MSG msgData = new DAL.CodebaseTable_MSG();
                    msgData.Viewed = true;
                    msgData.MsgID = _msgId;
                    setViewedMSG(msgData);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure from the registry read, the database, the stylesheet or the render
                // lands here, and the viewed flag is not written.
                wbMsg.DocumentText = "Message Cannot be Displayed in Print Format<br><br>Contact MIMEDEX support for assistance<br><br>Message:" + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Removes the carriage returns and line feed characters
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string RemoveLineEndings(string value)
        {
            // Null and empty input come back unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Besides CR and LF, the Unicode line separator U+2028 and paragraph separator U+2029
            // are removed; for example a, CRLF, b, LF, c becomes abc.
            string lineSeparator = ((char)0x2028).ToString();
            string paragraphSeparator = ((char)0x2029).ToString();

            // CRLF is removed first, then lone LF and CR, so no stray half of a pair is left
            // behind.
            return value.Replace("\r\n", string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty).Replace(lineSeparator, string.Empty).Replace(paragraphSeparator, string.Empty);
        }

        /// <summary>
        /// Close the form
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Call table objects to print this message
        /// </summary>
        private void btnPrintMessage_Click(object sender, EventArgs e)
        {
            // Only id and type are set; they key the florist lookup and choose the stylesheet and
            // printer row.
            DAL.CodebaseTable_MSG msgData = new DAL.CodebaseTable_MSG();
            msgData.MsgID = _msgId;
            msgData.Type = _msgType;

            // Returns empty when the lookup fails or finds no row, and then nothing is printed and
            // no message is shown.
            string sflorist = getCodeFromMessage(msgData);
            string direction = _inOut;

            // An exact match on True means outgoing; any other text, including true in lower case,
            // counts as incoming.
            if( direction == "True")
            {
                direction = "Out";
            }
            else
            {
                direction = "In";
            }

            if (sflorist.Trim().Length > 0)
            {
                PrintMessages(msgData, sflorist, direction);
            }
        }

        /// <summary>
        /// Prints this message
        /// </summary>
        /// <param name="_msg"></param>
        /// <param name="_code"></param>
        /// <param name="_direction"></param>
        private void PrintMessages(DAL.CodebaseTable_MSG _msg, string _code, string _direction)
        {
            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;
            // Opened only for printer names containing a backslash, and closed in the finally
            // block below.
            RegistryKey regKey = null;

            DAL.CodeBaseTable_MSGXML msgTable = new DAL.CodeBaseTable_MSGXML();
            // Starts as an empty table, so a failed query leaves it empty rather than null; the
            // later transform then throws and the outer catch swallows it.
            DataTable xmlTable = new DataTable();

            try
            {
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();

                        if (dbConn.State == ConnectionState.Open)
                        {
                            xmlTable = msgTable.SelectMDTableRecord_MSGXML(dbConn, dbCommand, _msg.MsgID);
                        }
                        dbConn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
            }

            if (xmlTable != null)
            {
                XmlDocument _msgXml = new XmlDocument();
                string messageXML = "";
                foreach (DataRow row in xmlTable.Rows)
                {
                    messageXML += row[2].ToString();
                }


                #region Send to HTML View

                XsltArgumentList xslParams = new XsltArgumentList();

                xslParams.AddParam("ParamImagePath", "", DAL.MDRegistry.GetMDImagesDirectory());
                xslParams.AddParam("ParamSuppressGraphics", "", 0);
                
                // The printed flag is read before this print marks it, so a message already
                // printed once is rendered with ParamPrintCount 2 and a first print with 0.
                bool printCount = getPrintCountFromMessage(_msg);
                if (printCount)
                {
                    xslParams.AddParam("ParamPrintCount", "", 2);
                }
                else
                {
                    xslParams.AddParam("ParamPrintCount", "", 0);
                }

                XslCompiledTransform myXslTrans = new XslCompiledTransform();
                string packagePath = DAL.MDRegistry.GetMDXSLDirectory();

                string printFile = string.Empty;
                // The direction passed here is In or Out, set from the exact True check in the
                // click handler.
                if (_direction.Equals("In"))
                {
                    printFile = _msg.Type.ToUpper() + "_Incoming.xsl";
                }
                else
                {
                    printFile = _msg.Type.ToUpper() + "_Outgoing.xsl";
                }

                try
                {
                    myXslTrans.Load(packagePath + printFile);	//load the XSLT stylesheet

                    StringWriter writer = new StringWriter();	//create a new string writer to hold the output

                    using (XmlReader reader = XmlReader.Create(new StringReader("<?xml version=\"1.0\" encoding=\"utf-16\"?>" + messageXML.ToString().TrimEnd(new Char[] { '\r', '\n' }))))
                    {
                        myXslTrans.Transform(reader, xslParams, writer);
                    }

                    // A separate, off-screen browser renders the print copy, leaving the page
                    // shown in the form untouched.
                    WebBrowser wbMsg = new WebBrowser();
                    wbMsg.DocumentText = string.Empty;
                    HtmlDocument doc = wbMsg.Document.OpenNew(true);
                    doc.Write(writer.ToString());
                    wbMsg.Margin = Padding.Empty;
                    wbMsg.Refresh();

                    //now determine what printer to use for this sender's message
                    DataTable printerDetails = new DataTable();
                    // Printer rows for the sender's code; the first row whose type matches the
                    // message type exactly wins. With no match, printer2Use stays empty.
                    printerDetails = getPrinters(_code);

                    string printer2Use = string.Empty;
                    foreach (DataRow row in printerDetails.Rows)
                    {
                        if (_msg.Type.Equals(row["type"].ToString()))
                        {
                            printer2Use = row["printer"].ToString().Trim();
                            break;
                        }
                    }

                    // Empty header and footer values are written under the current user's
                    // page-setup key, which is created when absent, before the browser prints.
                    string key = "Software\\\\Microsoft\\\\Internet Explorer\\\\PageSetup";
                    var regkey = Registry.CurrentUser.OpenSubKey(key, true);
                    if (regkey == null)
                        regkey = Registry.CurrentUser.CreateSubKey(key);
                    regkey.SetValue("header", "");
                    regkey.SetValue("footer", "");
                    regkey.Close();

                    // The text DEFAULT PRINTER, in any case and with spaces trimmed, prints to the
                    // current default printer without changing it.
                    if (printer2Use.ToUpper().Trim().Equals("DEFAULT PRINTER"))
                    {
                        wbMsg.Print();

                    }
                    else
                    {
                        try
                        {
                            // Any other name becomes the user's Windows default printer, and stays
                            // so after this method; the browser's Print goes to that default. The
                            // return value is not checked.
                            SetDefaultPrinter(printer2Use);

                            // Created after the default is switched, so its printer settings refer
                            // to the newly chosen printer.
                            PrintDocument pd = new PrintDocument();

                            // Names containing a backslash, such as two backslashes, a server and
                            // a printer, have saved paper and copy settings under the registry.
                            if (printer2Use.Contains("\\"))
                            {
                                //split the printername
                                try
                                {
                                    string printerName = printer2Use;
                                    printerName = printerName.Replace("\\", ",");
                                    // Worked example: two backslashes, srv, backslash, p1 becomes
                                    // ,,srv,p1. IndexOf gives 0, so the start is 2, and
                                    // LastIndexOf gives 5, so the length is 3, giving srv. The
                                    // length counts from index 0, so other name shapes can throw
                                    // and leave regKey null.
                                    string server = printerName.Substring(printerName.IndexOf(",,") + 2, printerName.LastIndexOf(",") - 2);
                                    string[] printers = printerName.Split(',');
                                    // The last comma-separated piece is the printer part, p1 in
                                    // the example above.
                                    string fullPrinterName = printers[printers.Length - 1];

                                    // Opened read-only; a missing key gives null, which the
                                    // null-conditional reads below tolerate.
                                    regKey = Registry.CurrentUser.OpenSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + server + "\\" + fullPrinterName);
                                }
                                catch (FormatException ex)
                                {
                                }
                                catch (Exception ex)
                                {
                                }

                                foreach (PaperSource ps in pd.PrinterSettings.PaperSources)
                                {
                                    // The paper name from the registry is matched
                                    // case-insensitively against the printer's trays, and the
                                    // first match becomes the page's paper source. A printer with
                                    // no saved settings matches none.
                                    if (ps.SourceName.ToUpper() == Convert.ToString(regKey?.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_PAPER)).ToUpper())
                                    {
                                        //Set the print document to use this paper source
                                        pd.DefaultPageSettings.PaperSource = ps;
                                        break;
                                    }
                                }

                                // A missing copies value keeps the printer's default. An empty one
                                // uses DEFAULT_PRINTER_COPIES, and any other text must parse as
                                // Int16, or the catch below returns early.
                                if (regKey?.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_COPIES) != null)
                                {
                                    if (!regKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_COPIES).ToString().Equals(""))
                                    {
                                        pd.DefaultPageSettings.PrinterSettings.Copies = Int16.Parse(regKey.GetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_COPIES).ToString());
                                    }
                                    else
                                    {
                                        pd.PrinterSettings.Copies = Int16.Parse(DAL.Constants.DEFAULT_PRINTER_COPIES.ToString());
                                    }
                                }
                                // The browser prints to the default printer set above.
                                wbMsg.Print();
                            }
                            else
                            {
                                wbMsg.Print();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Returning here skips setting the printed flag; the finally block
                            // still closes regKey.
                            return;
                        }
                        finally
                        {
                            // regKey stays null for names without a backslash or when the key is
                            // missing.
                            if (regKey != null)
                            {
                                regKey.Close();
                            }
                        }
                    }

                    // An error in loading, transforming, rendering or printing skips the printed
                    // flag.
                    _msg.Printed = true;
                    // setPrintedMSG sets Printed again itself and writes the update to the MSG
                    // table.
                    setPrintedMSG(_msg);
                }
                catch (Exception ex)
                {
                }
                #endregion


            }
        }

        /// <summary>
        /// Prints the given document
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Prints the on-screen browser's current document.
            wbMsg.Print();
        }

        /// <summary>
        /// Returns the update's result. A failure in the registry read, the connection or the
        /// update is swallowed and returns false.
        /// </summary>
        private bool setPrintedMSG(DAL.CodebaseTable_MSG msg)
        {
            bool result = false;

            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            // Set here as well, so the write marks the message printed whatever the caller set.
            msg.Printed = true;
            
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;

            try
            {
                //Use OleDb library to create a new sql connection
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();
                        if (dbConn.State == ConnectionState.Open)
                        {
                            // The message object passed in supplies the id that keys the update.
                            result = msg.UpdateMDTableRecord_MSG(dbConn, dbCommand, msg);
                        }
                        dbConn.Close();
                    }
                }

            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Returns an empty table when the connection or query fails, so callers can loop over Rows
        /// without a null check.
        /// </summary>
        private DataTable getPrinters(string _code)
        {
            DataTable printers = new DataTable();

            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;

            // Rows are selected by the sender's code; the caller reads their type and printer
            // columns.
            DAL.CodebaseTable_MSGPRINT msgPrint = new DAL.CodebaseTable_MSGPRINT();

            try
            {
                //Use OleDb library to create a new sql connection
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();
                        if (dbConn.State == ConnectionState.Open)
                        {
                            printers = msgPrint.SelectMDTableRecord_MSGPRINT(dbConn, dbCommand, _code);
                        }
                        dbConn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return printers;
        }

        /// <summary>
        /// Reads the message's MSG row and returns its Printed flag; no row or a failed read gives
        /// false.
        /// </summary>
        private bool getPrintCountFromMessage(DAL.CodebaseTable_MSG msg)
        {
            bool result = false;

            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            DataTable msgRow = new DataTable();

            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;

            try
            {
                //Use OleDb library to create a new sql connection
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();
                        if (dbConn.State == ConnectionState.Open)
                        {
                            msgRow = msg.SelectMDTableRecord_MSG(dbConn, dbCommand, msg);
                        }
                        dbConn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
            }

            #region Read result

            foreach (DataRow row in msgRow.Rows)
            {
                // Parses the column text, so it must be True or False in any case; with several
                // rows, the last one wins.
                result = Convert.ToBoolean(row["Printed"].ToString());
            }
            #endregion

            return result;
        }

        /// <summary>
        /// Reads the message's MSG row and returns its florist column; no row or a failed read
        /// gives an empty string.
        /// </summary>
        private string getCodeFromMessage(DAL.CodebaseTable_MSG msg)
        {
            string result = string.Empty;

            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            DataTable msgRow = new DataTable();

            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;

            try
            {
                //Use OleDb library to create a new sql connection
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();
                        if (dbConn.State == ConnectionState.Open)
                        {
                            msgRow = msg.SelectMDTableRecord_MSG(dbConn, dbCommand, msg);
                        }
                        dbConn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
            }

            #region Read result

            foreach (DataRow row in msgRow.Rows)
            {
                // With several rows the last one's value is kept.
                result = row["florist"].ToString();
            }
            #endregion

            return result;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only disables the button; the step below still runs, though View_Load already
            // disables Next at the last position.
            if (_currentRow == _totRowCount)
            {
                btnNext.Enabled = false;
            }

            _currentRow++;

            DataTable dt = (DataTable)_gridTable;
            // DefaultView is shared by the table, so the final newest-first sort also reorders
            // anything else reading that view; the ascending sort is replaced a line later.
            dt.DefaultView.Sort = "recvdate asc";
            DataView dv = dt.DefaultView;
            dv.Sort = "recvdate desc";

            // The index counts back from the last row of the view sorted newest first. With 10 rows,
            // position 1 reads dv[9], the oldest, and position 10 reads dv[0]. The columns used are 0 message id, 4
            // direction flag, 2 type and 3 number.
            _msgId = int.Parse(dv[_totRowCount - _currentRow][0].ToString());
            _inOut = dv[_totRowCount - _currentRow][4].ToString();
            _msgType = dv[_totRowCount - _currentRow][2].ToString();
            _mercNumber = dv[_totRowCount - _currentRow][3].ToString();

            DAL.CodebaseTable_MSG msgData = new DAL.CodebaseTable_MSG();
            msgData.Viewed = true;
            msgData.MsgID = _msgId;

            // Marks the newly selected message viewed before it is displayed.
            setViewedMSG(msgData);
            // Calling the load handler directly refreshes button state, status text and the
            // rendered page for the new position.
            View_Load(this, new EventArgs());
        }

        /// <summary>
        /// At position 1 the button is disabled and the same message reloads; otherwise the
        /// position drops by one and that row's fields are read.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (_currentRow == 1)
            {
                btnBack.Enabled = false;
            }
            else
            {
                _currentRow--;

                DataTable dt = (DataTable)_gridTable;
                dt.DefaultView.Sort = "recvdate asc";
                DataView dv = dt.DefaultView;
                dv.Sort = "recvdate desc";

                // Example: stepping from 3 to 2 of 10 reads dv[8], the second oldest row in the
                // newest-first view.
                _msgId = int.Parse(dv[_totRowCount - _currentRow][0].ToString());
                _inOut = dv[_totRowCount - _currentRow][4].ToString();
                _msgType = dv[_totRowCount - _currentRow][2].ToString();
                _mercNumber = dv[_totRowCount - _currentRow][3].ToString();

                DAL.CodebaseTable_MSG msgData = new DAL.CodebaseTable_MSG();
                msgData.Viewed = true;
                msgData.MsgID = _msgId;

                setViewedMSG(msgData);
            }
            // Runs in both branches, so the page is rebuilt even when the position does not
            // change.
            View_Load(this, new EventArgs());
        }

        /// <summary>
        /// [Alt][E] Sets Exit for this view dialog
        /// </summary>
        private void btnExit_KeyDown(object sender, KeyEventArgs e)
        {
            //if the form has focus and the user hits Alt + E to exit
            if (e.Alt && e.KeyCode == Keys.E)
            {
                // Only reached while the exit button has keyboard focus; the &Exit text also gives
                // the button an Alt+E mnemonic.
                this.Close();
            }
        }

        /// <summary>
        /// Spooler call that changes the current user's default printer; used by the print path
        /// above.
        /// </summary>
        [DllImport("Winspool.drv")]
        private static extern bool SetDefaultPrinter(string printerName);

        [DllImport("winspool.Drv", EntryPoint = "SetPrinterA", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetPrinter(IntPtr hPrinter, uint Level, IntPtr pPrinter, uint Command);

        private void ViewX_Resize(object sender, EventArgs e)
        {
            // Keeps the browser 100 pixels shorter and 20 narrower than the form. At the form
            // minimum of 750 by 400, the 300 height requested is held at the browser's 400
            // minimum.
            wbMsg.Height = this.Height - 100;
            wbMsg.Width = this.Width - 20;
        }

        private void wbMsg_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the viewed flag of the message in the MSG table
        /// </summary>
        private bool setViewedMSG(DAL.CodebaseTable_MSG msg)
        {
            bool result = false;

            // Get the connection string for the Visual Fox Pro Dbf.
            string registryPath = DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH;
            string startPath = DAL.MDRegistry.GetKeyValue(registryPath, "DIRECTORY", Registry.CurrentUser);

            string path = startPath;
            // Set here as well, so the update always writes the viewed flag as true.
            msg.Viewed = true;

            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb["Provider"] = "VFPOLEDB.1";
            sb["Data Source"] = path;

            string connectionString = sb.ConnectionString;

            try
            {
                //Use OleDb library to create a new sql connection
                using (OleDbConnection dbConn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.Connection = dbConn;
                        dbConn.Open();

                        if (dbConn.State == ConnectionState.Open)
                        {
                            // The update is keyed by the message id set by the caller.
                            result = msg.UpdateMDTableRecord_MSG(dbConn, dbCommand, msg);
                        }
                        dbConn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // Only this update logs its failure; the reads elsewhere in the form log none.
                WriteDialerLog("ViewX - Could not update individual message from MSG table to set viewed true: " + ex.Message.ToString(), true);
            }

            return result;
        }

        /// <summary>
        /// Write to the dialer log
        /// </summary>
        /// <param name="logLineEntry"></param>
        public void WriteDialerLog(string logLineEntry, bool appendToLog)
        {
            // The log sits in the running directory under the constant file name; each line starts
            // with local time and a bar separator.
            string logDir = DAL.MDRegistry.GetMDRunningDirectory() + "\\" + DAL.Constants.DIALERLOGFILENAME;
            string logEntry = System.DateTime.Now.ToString() + " | " + logLineEntry;
            // With appendToLog false the file is replaced; the call here appends its line.
            StreamWriter w = new StreamWriter(logDir, appendToLog);

            w.WriteLine(logEntry);
            w.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs whether or not components was set.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the browser fills the top and the bottom-docked panel holds the
        /// controls. This method also wires Load, Resize, the button clicks and the exit key
        /// handler, and loads button images from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewX));
            this.wbMsg = new WebBrowser();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.txtStatus = new TextBox();
            this.btnPrintMessage = new Button();
            this.btnExit = new Button();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wbMsg
            // 
            this.wbMsg.Location = new Point(0, 0);
            this.wbMsg.Margin = new Padding(0);
            this.wbMsg.MinimumSize = new Size(400, 400);
            this.wbMsg.Name = "wbMsg";
            this.wbMsg.Size = new Size(1148, 554);
            this.wbMsg.TabIndex = 0;
            this.wbMsg.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wbMsg_DocumentCompleted);
            // 
            // btnBack
            // 
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = FlatStyle.Flat;
            this.btnBack.Image = (Image)resources.GetObject("btnBack.Image");
            this.btnBack.Location = new Point(3, 9);
            this.btnBack.Margin = new Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(42, 40);
            this.btnBack.TabIndex = 4;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = FlatStyle.Flat;
            this.btnNext.Image = (Image)resources.GetObject("btnNext.Image");
            this.btnNext.Location = new Point(45, 9);
            this.btnNext.Margin = new Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(42, 40);
            this.btnNext.TabIndex = 3;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Enabled = false;
            this.txtStatus.Location = new Point(100, 20);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new Size(454, 20);
            this.txtStatus.TabIndex = 5;
            // 
            // btnPrintMessage
            // 
            this.btnPrintMessage.Image = (Image)resources.GetObject("btnPrintMessage.Image");
            this.btnPrintMessage.Location = new Point(569, 8);
            this.btnPrintMessage.Name = "btnPrintMessage";
            this.btnPrintMessage.Size = new Size(45, 45);
            this.btnPrintMessage.TabIndex = 6;
            this.btnPrintMessage.UseVisualStyleBackColor = true;
            this.btnPrintMessage.Click += new EventHandler(this.btnPrintMessage_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(211, 190, 97);
            this.btnExit.Location = new Point(631, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(95, 24);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnExit.KeyDown += new KeyEventHandler(this.btnExit_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintMessage);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.txtStatus);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 557);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1157, 57);
            this.panel1.TabIndex = 8;
            // 
            // ViewX
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1157, 614);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.wbMsg);
            this.MinimumSize = new Size(750, 400);
            this.Name = "ViewX";
            this.ShowIcon = false;
            this.Text = "View Mercury Message";
            this.Load += new EventHandler(this.View_Load);
            this.Resize += new EventHandler(this.ViewX_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
