/*
 * Shows one notice from the FTDNOTICE table, picked by the message id copied from TelmeTra.iMSGID
 * when the form loads, and lets the user print it, delete it or close it. Load first reads
 * LoggingLevel, then resolves the data folder from the current user's registry into sDBFiles.
 * Every later query and every log insert connects to that folder, so the button and key actions
 * rely on Load having run. Closing through the button, Alt+C or the window itself marks the notice
 * viewed. Printing rebuilds the text from the labels and text box, wrapped at a configured width.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Principal;
using Raldezo;
using CALBETECParams;
using System.Text;
using System.Configuration;

namespace TelmeTra
{   
    public partial class TelmeTraDetail : Form
    {
        private CALBETECParameters UP;
        /// <summary>
        /// Starts as null; each loaded row's MSGDETAIL is appended with +=, and a null string
        /// joined to a string gives just that string.
        /// </summary>
        private string sDetails = null;
        /// <summary>
        /// Id of the shown notice; it is used in the WHERE clause of every query and in the log
        /// messages.
        /// </summary>
        private int iMsgID;
        /// <summary>
        /// Shared by the Print button and Alt+P; its PrintPage handler is attached once in the
        /// constructor.
        /// </summary>
        PrintDocument document = new PrintDocument();
        PrintDialog dialog   = new PrintDialog();
        public string sDBFileLocation;
        /// <summary>
        /// Data folder path resolved in LoadBlabberDataIntoTextBox; it is the Data Source of every
        /// connection this form opens, the logging one included.
        /// </summary>
        public string sDBFiles;
        /// <summary>
        /// Matched exactly against "INFO" (log actions) and "DEBUG" (log caught exceptions); any
        /// other value or a missing setting logs nothing.
        /// </summary>
        public string sLoggingLevel;

        public TelmeTraDetail()
        {
            InitializeComponent();
            // Wiring the handler here, rather than per click, means each Print call draws the page
            // once.
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            // Exceptions from the dialog or the print job are caught and dropped with no message.
            try
            {
                dialog.Document = document;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
            catch (Exception) { }
        }


        void document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            String sModuleName = "document_PrintPage";
            String sRawData = "";
            String sLine = "";
            String sPrintStr = "";

            try
            {
                int iLength;
                String sFormattedLine;
                int iCharsPerLine;
                int iFontSize;

                // The header comes from the label texts, which hold the loaded sender, date and
                // subject, or the designer placeholders if no row was found.
                sRawData = "CALBETEC Notifications Detail\n\nFrom: " +
                    lblFrom.Text + "\nReceived: " +
                    lblReceived.Text + "\nSubject: " +
                    lblSubject.Text + "\n\nDetails: \n\n";

                sLine = txtDetails.Text;

                iLength = 0;
                iLength = sLine.Length;
                sFormattedLine = "";
                // A missing setting converts to 0; with 0 every pass adds only a newline and moves
                // one character, so no detail text is printed.
                iCharsPerLine = Convert.ToInt16(ConfigurationManager.AppSettings["PrinterCharactersPerLine"]);

                // Example with 25 characters and a width of 10: j=0 takes 0–9, j=10 takes 10–19,
                // and j=20 fails the length check (30 > 25), so the last 5 characters are taken.
                for (int j = 0; j < iLength; j++)
                {
                    if ((j + iCharsPerLine) > iLength)
                    {
                        sFormattedLine = sFormattedLine + sLine.Substring(j,(iLength - j)) + "\n";
                    }
                    else
                    {
                        sFormattedLine = sFormattedLine + sLine.Substring(j, iCharsPerLine) + "\n";
                    }

                    // Together with the loop's own j++ this moves forward a full line width.
                    // Math.Max keeps a zero or negative width from stepping backwards.
                    j += Math.Max(iCharsPerLine - 1, 0);
                }

                sPrintStr = sRawData + sFormattedLine;

                iFontSize = Convert.ToInt16(ConfigurationManager.AppSettings["PrinterFontSize"]);

                // The font size also serves as both the left and top offset. The whole text is
                // drawn in one call on a single page.
                e.Graphics.DrawString(sPrintStr.ToString(), new Font("Arial", (float)iFontSize, FontStyle.Regular), Brushes.Black, iFontSize, iFontSize);

                if (sLoggingLevel == "INFO")
                {
                    LogMessage(sModuleName, "Printed message : " + iMsgID);
                }
            }
            catch (Exception ex)
            {
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage(sModuleName, ex.ToString());
                }
            }
        }

        private void TelmeTraDetail_Load(object sender, EventArgs e)
        {
            // TelmeTra.iMSGID must hold the chosen notice before this form loads. Later changes to
            // it do not reach this form.
            iMsgID = TelmeTra.iMSGID;
            // Read before the data load, because that load already checks the level for its own
            // log calls.
            sLoggingLevel = ConfigurationManager.AppSettings["LoggingLevel"];
            LoadBlabberDataIntoTextBox();
        }

        public void btnClose_Click(object sender, EventArgs e)
        {
            // FormClosing runs MarkRecordViewed as well, so this path issues the update twice.
            MarkRecordViewed();
            this.Close();
        }


        private void LoadBlabberDataIntoTextBox()
        {
            string sModuleName = "LoadBlabberDataIntoTextBox";

            sDBFileLocation = ConfigurationManager.AppSettings["DIR_QUAVADOR"];
            // The DIR_QUAVADOR app setting is passed as the key location. The value read from the
            // current user's hive becomes the data folder for every query in this form.
            sDBFiles = registry.GetKeyValue(sDBFileLocation, "DIR_QUAVADOR", Microsoft.Win32.Registry.CurrentUser);

            string sQueryStatus = string.Empty;
            DataTable dt = new DataTable();

            // Builds a Visual FoxPro OLE DB connection whose Data Source is the folder read from
            // the registry.
            string sVFPConnectstring = sDBFiles;
            OleDbConnectionStringBuilder vfpCSB = new OleDbConnectionStringBuilder();
            vfpCSB["Provider"] = "VFPOLEDB.1";
            vfpCSB["Data Source"] = sVFPConnectstring;

            string connectionString = vfpCSB.ConnectionString;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                // Open sits outside the try, so a failure to open is not caught or logged by this
                // method.
                connection.Open();
                if (connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("FTDNOTICE.DBF"))
                {
                    try
                    {
                        string sqlString = "select REQDATE, SENDER, HEADER, MSGDETAIL from FTDNOTICE.DBF";
                        // iMsgID is an int, so it is joined into the query as a plain numeric
                        // literal.
                        sqlString += " where MSGID = " + iMsgID;
                        // Ordering by MSGIDIDX keeps the detail pieces of one message in sequence
                        // when they are joined below.
                        sqlString += " order by MSGIDIDX";

                        OleDbCommand command = new OleDbCommand(sqlString, connection);
                        OleDbDataReader reader = command.ExecuteReader();
                        // With no matching rows, the labels and text box keep their designer text.
                        if (reader.HasRows)
                        {
                            // Naming the columns ahead of time lets DataTable.Load fill them by
                            // matching reader column names.
                            dt.Columns.Add("REQDATE");
                            dt.Columns.Add("SENDER");
                            dt.Columns.Add("HEADER");
                            dt.Columns.Add("MSGDETAIL");

                            dt.Load(reader);
                            int i = 0;
                            foreach (DataRow thisRow in dt.Rows)
                            {
                                // Sender, date and subject come from the first row only, while
                                // every row adds its MSGDETAIL to the body.
                                if (i == 0)
                                {
                                    lblFrom.Text = thisRow["SENDER"].ToString().Trim();
                                    lblReceived.Text = thisRow["REQDATE"].ToString().Trim();
                                    lblSubject.Text = thisRow["HEADER"].ToString().Trim();
                                }
                                i++;
                                sDetails += thisRow["MSGDETAIL"].ToString();
                            }

                            {
                                // A multiline TextBox shows line breaks only for CRLF, so each
                                // bare LF is widened to CRLF.
                                var message = sDetails.ToString().Replace("\n", "\r\n");
                                txtDetails.Text = message;
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        sQueryStatus = ex.ToString();
                        if (sLoggingLevel == "DEBUG")
                        {
                            LogMessage(sModuleName, sQueryStatus);
                        }
                    }
                    finally
                    {
                        // The INFO "Read message" entry is written even when the query threw.
                        // Focus then moves to the Close button.
                        connection.Close();
                        if (sLoggingLevel == "INFO")
                        {
                            LogMessage(sModuleName, "Read message : " + iMsgID);
                        }
                        btnClose.Select();
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteMessage();
        }

        private void DeleteMessage()
        {
            // Logged as "btnDelete_Click" even when the delete comes from Alt+D.
            string sModuleName = "btnDelete_Click";

            string sQueryStatus = string.Empty;
            DataTable dt = new DataTable();

            string sVFPConnectstring = sDBFiles;
            OleDbConnectionStringBuilder vfpCSB = new OleDbConnectionStringBuilder();
            vfpCSB["Provider"] = "VFPOLEDB.1";
            vfpCSB["Data Source"] = sVFPConnectstring;

            string connectionString = vfpCSB.ConnectionString;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                if (connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("FTDNOTICE.DBF"))
                {
                    try
                    {
                        string sqlString = "delete FROM FTDNOTICE ";
                        // Removes every row with this MSGID, which covers all detail pieces of the
                        // message.
                        sqlString += " where MSGID = " + iMsgID;

                        OleDbCommand command = new OleDbCommand(sqlString, connection);
                        command.ExecuteNonQuery();
                        if (sLoggingLevel == "INFO")
                        {
                            LogMessage(sModuleName, "Deleted message : " + iMsgID);
                        }
                        
                    }
                    catch (System.Exception ex)
                    {
                        sQueryStatus = ex.ToString();
                        if (sLoggingLevel == "DEBUG")
                        {
                            LogMessage(sModuleName, sQueryStatus);
                        }
                    }
                }
                connection.Close();
                // The form closes whether the delete succeeded or failed. Closing raises
                // FormClosing, which runs MarkRecordViewed for the same id.
                Close();
            }
        }

        private void TelmeTraDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers closing by the title bar or Alt+F4, which skip btnClose_Click.
            MarkRecordViewed();
        }

        private void MarkRecordViewed()
        {
            string sModuleName = "MarkRecordViewed";

            string sQueryStatus = string.Empty;
            DataTable dt = new DataTable();

            string sVFPConnectstring = sDBFiles;
            OleDbConnectionStringBuilder vfpCSB = new OleDbConnectionStringBuilder();
            vfpCSB["Provider"] = "VFPOLEDB.1";
            vfpCSB["Data Source"] = sVFPConnectstring;

            string connectionString = vfpCSB.ConnectionString;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                if (connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("FTDNOTICE.DBF"))
                {
                    try
                    {
                        // Sets VIEWED on every row of this message id.
                        string sqlString = "update FTDNOTICE SET VIEWED = 1 ";
                        sqlString += " where MSGID = " + iMsgID;

                        OleDbCommand command = new OleDbCommand(sqlString, connection);
                        command.ExecuteNonQuery();
                        if (sLoggingLevel == "INFO")
                        {
                            LogMessage(sModuleName, "Marked message viewed: " + iMsgID);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        sQueryStatus = ex.ToString();
                        if (sLoggingLevel == "DEBUG")
                        {
                            LogMessage(sModuleName, sQueryStatus);
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        // Write action/status to the log DBF
        private void LogMessage(String sModuleName, String sMessage)
        {
            // Opens its own connection on each call to the same folder as the data queries. Errors
            // from the insert are swallowed, so a logging failure does not interrupt the caller.
            String sQueryStatus = string.Empty;
            DataTable dt = new DataTable();

            string sVFPConnectstring = sDBFiles;
            OleDbConnectionStringBuilder vfpCSB = new OleDbConnectionStringBuilder();
            vfpCSB["Provider"] = "VFPOLEDB.1";
            vfpCSB["Data Source"] = sVFPConnectstring;

            string connectionString = vfpCSB.ConnectionString;

            // Create a string builder to manage SQL command
            StringBuilder sb = new StringBuilder();

            // Open connection
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                if (connection.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("LOG.DBF"))
                {
                    try
                    {

                        // Append the first command
                        sb.Append("Insert into LOG ( ");
                        sb.Append("DATE");
                        sb.Append(",SOURCE");
                        sb.Append(",CODE");
                        sb.Append(",SEVERITY");
                        sb.Append(",MESSAGE");
                        // OLE DB binds ? placeholders by position, not by name, so the
                        // AddWithValue calls below must stay in the order of this column list.
                        sb.Append(") values (?, ?, ?, ?, ?)");

                        String connectString = sb.ToString();
                        OleDbCommand cmdLog = new OleDbCommand(connectString, connection);
                        // DateTime.Today is midnight of the current day, so the logged DATE has no
                        // time part. The round trip through a string keeps that value.
                        String sDatetime = DateTime.Today.ToString();
                        cmdLog.Parameters.AddWithValue("DATE", Convert.ToDateTime(sDatetime));
                        cmdLog.Parameters.AddWithValue("SOURCE", "TelmeTra");
                        // Code 0 and severity 1 are fixed for every entry from this form.
                        cmdLog.Parameters.AddWithValue("CODE", 0);
                        cmdLog.Parameters.AddWithValue("SEVERITY", 1);
                        cmdLog.Parameters.AddWithValue("MESSAGE", sModuleName + ": " + sMessage);
                        cmdLog.CommandText = sb.ToString();
                        cmdLog.ExecuteNonQuery();
                    }
                    catch (System.Exception)
                    {
                    }
                }
                connection.Close();
            }
        }

        private void txtDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts work only while the text box has focus. Alt+P behaves like the Print
            // button.
            if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.P) 
            {
                try
                {
                    dialog.Document = document;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        document.Print();
                    }
                }
                catch (Exception) { }

            }
            if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C) 
            {
                // Same steps as btnClose_Click, so the viewed update again runs twice with
                // FormClosing.
                MarkRecordViewed();
                this.Close();
            }
            if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.D) 
            {
                // Deleting also closes the form, as DeleteMessage ends with Close.
                DeleteMessage();
            }
        }

    }
}
