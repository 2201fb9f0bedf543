/*
 * Runs part of an options form: it edits member codes, message print settings, printer defaults
 * and how many days messages and logs are kept. Database work reads the DIRECTORY value under the
 * registry database path, builds an OLE DB connection string from it, opens a connection and
 * passes the connection and command to the CodebaseTable_* helpers. Registry work stays under the
 * current user's key: DatabaseTabLoad and saveDatabase read and write the two day counts, and
 * loadPrinter reads per-printer settings. SaveMembertoDatabase calls clearDBMemeberCode first, so
 * the code table ends up holding just the grid's rows.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DAL;
using System.Data.OleDb;
using Microsoft.Win32;
using System.ServiceModel;
using EAPIClient;
using System.ServiceModel.Channels;
using System.Drawing.Printing;
using System.Diagnostics.Eventing.Reader;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services.Description;


namespace ExpressDialer
{
    public partial class Options : Form
    {
        private void txtEAPIPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                for (int i = 0; i < grdvMember.Rows.Count; i++)
                {
                    if (grdvMember.Rows[i].Cells[0].Value.ToString().Trim().Equals(txtMemberCode.Text))
                    {
                        MessageBox.Show(grdvMember.Rows[i].Cells[2].Value.ToString().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Column 4 holds the default flag as text, not as a bool. Every row gets the string
        /// "False", and checkforDefaultsorAdd and SaveMembertoDatabase later compare or parse that
        /// text.
        /// </summary>
        void removeDefaultsFromGrid()
        {
            for (int i = 0; i < grdvMember.Rows.Count; i++)
            {
                grdvMember.Rows[i].Cells[4].Value = "False";
            }
        }

        /// <summary>
        /// Makes sure a non-empty member grid has at least one default row. An empty grid is left
        /// alone.
        /// </summary>
        void checkforDefaultsorAdd()
        {
            Boolean flag = false;
            if (grdvMember.RowCount > 0)
            {
                for (int i = 0; i < grdvMember.Rows.Count; i++)
                {
                    // Trim plus ToUpper lets "True", "true " and "TRUE" all count as a default.
                    if (grdvMember.Rows[i].Cells[4].Value.ToString().Trim().ToUpper().Equals("TRUE"))
                    {
                        flag = true;
                        // Returning here leaves the method as soon as any default is found, so the
                        // block below runs only when no row matched. For example, rows "False",
                        // "False" make row 0 "True".
                        return;
                    }
                }

                if (!flag)
                {
                    grdvMember.Rows[0].Cells[4].Value = "True";
                }

            }
        }

        /// <summary>
        /// Only the entry fields and the grid selection are reset. Rows already in grdvMember stay
        /// as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtMemberCode.Text = "";
            this.txtEAPIUserId.Text = "";
            this.txtEAPIPassword.Text = "";
            this.txtConfirmPasswd.Text = "";
            this.chkDefault.Checked = false;
            this.grdvMember.ClearSelection();

        }

        /// <summary>
        /// Keeps every character except backspace and those Char.IsNumber accepts. Setting Handled
        /// stops the TextBox from inserting the key. The same filter is repeated on each numeric
        /// box below.
        /// </summary>
        private void txtTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber also accepts Unicode numerals that are not ASCII digits. The
            // Validating handlers that convert these boxes catch only the FormatException such
            // text causes.
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtTimeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMessageCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtBeginHour_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtBeginMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEndHour_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEndMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the begin hour in the 1 to 12 range. Setting e.Cancel keeps focus in the box until
        /// the value is fixed.
        /// </summary>
        private void txtBeginHour_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Empty text reaches Convert.ToInt32 as "" and throws FormatException. The empty
                // catch below then lets focus leave with no error shown.
                if (Convert.ToInt32(this.txtBeginHour.Text) < 1 || Convert.ToInt32(this.txtBeginHour.Text) > 12)
                {
                    string error = ("Please enter hour between 01 and 12");
                    this.errorHour.SetError(this.txtBeginHour, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtBeginHour, null);
                    // Pads a one-digit hour for display: "7" becomes "07". "12" is left as it is.
                    if (txtBeginHour.Text.Length == 1)
                    {
                        txtBeginHour.Text = "0" + txtBeginHour.Text;
                    }
                }
            }
            catch (FormatException err)
            { }
        }

        /// <summary>
        /// Same 1 to 12 rule and zero padding as txtBeginHour_Validating, applied to the end hour.
        /// </summary>
        private void txtEndHour_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtEndHour.Text) < 1 || Convert.ToInt32(this.txtEndHour.Text) > 12)
                {
                    string error = ("Please enter hour between 01 and 12");
                    this.errorHour.SetError(this.txtEndHour, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtEndHour, null);
                    if (txtEndHour.Text.Length == 1)
                    {
                        txtEndHour.Text = "0" + txtEndHour.Text;
                    }
                }
            }
            catch (FormatException err)
            { }
        }

        /// <summary>
        /// Only the upper bound is checked. The KeyPress filter already blocks a minus sign, so
        /// typed values start at 0. "5" becomes "05" and "60" is rejected.
        /// </summary>
        private void txtBeginMin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtBeginMin.Text) > 59)
                {
                    string error = ("Please enter minutes between 00 and 59");
                    this.errorHour.SetError(this.txtBeginMin, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtBeginMin, null);
                    if (txtBeginMin.Text.Length == 1)
                    {
                        txtBeginMin.Text = "0" + txtBeginMin.Text;
                    }
                }
            }
            catch (FormatException err)
            { }

        }

        /// <summary>
        /// Same 0 to 59 rule and padding as txtBeginMin_Validating, applied to the end minute.
        /// </summary>
        private void txtEndMin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtEndMin.Text) > 59)
                {
                    string error = ("Please enter minutes between 00 and 59");
                    this.errorHour.SetError(this.txtEndMin, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtEndMin, null);
                    if (txtEndMin.Text.Length == 1)
                    {
                        txtEndMin.Text = "0" + txtEndMin.Text;
                    }
                }
            }
            catch (FormatException err)
            { }
        }

        private void txtdthMM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtdthLM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Message retention days must be 30 through 90. Unlike the time fields, the value is not
        /// padded, and empty text is let through by the FormatException catch.
        /// </summary>
        private void txtdthMM_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtdthMM.Text) < 30 || Convert.ToInt32(this.txtdthMM.Text) > 90)
                {
                    string error = ("Please enter days 30 through 90");
                    this.errorHour.SetError(this.txtdthMM, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtdthMM, null);
                }
            }
            catch (FormatException err)
            { }
        }

        /// <summary>
        /// Log retention days must be 7 through 30, with the same error provider and the same
        /// cancel behaviour as the message days.
        /// </summary>
        private void txtdthLM_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.txtdthLM.Text) < 7 || Convert.ToInt32(this.txtdthLM.Text) > 30)
                {
                    string error = ("Please enter days 7 through 30");
                    this.errorHour.SetError(this.txtdthLM, error);
                    e.Cancel = true;
                }
                else
                {
                    this.errorHour.SetError(this.txtdthLM, null);
                }
            }
            catch (FormatException err)
            { }
        }

        /// <summary>
        /// Both defaults fall inside the ranges the Validating handlers enforce: 90 for messages
        /// and 7 for logs. The TextChanged handlers then enable btnApplyG.
        /// </summary>
        private void btnDefaultDB_Click(object sender, EventArgs e)
        {
            this.txtdthMM.Text = "90";
            this.txtdthLM.Text = "7";
        }

        private void txtAccountPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                MessageBox.Show(txtAccountPassword.Text);
            }
        }

        private void tabMessage_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the message print grid for the chosen code. It loads rows, derives the Printy
        /// column, re-adds the printer combo column and then binds.
        /// </summary>
        private void combobCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unbinding first lets the columns be removed and re-added below while no data source
            // is attached.
            this.grdvMessage.DataSource = null;
            string codeBasepath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string path1 = MDRegistry.GetKeyValue(codeBasepath, "DIRECTORY", Registry.CurrentUser);
            string codebasePath = path1;
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = codebasePath;
            string connectionString = builder.ConnectionString;


            DataTable table = new DataTable();
            CodebaseTable_MSGPRINT ctcode = new CodebaseTable_MSGPRINT();

            // If opening the connection or the query throws, table stays the empty DataTable made
            // above, and the grid ends up with no rows.
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {

                    using (OleDbCommand command = new OleDbCommand())
                    {

                        command.Connection = conn;
                        conn.Open();
                        if (conn.State == System.Data.ConnectionState.Open)
                        {
                            table = ctcode.SelectMDTableRecord_MSGPRINT(conn, command, this.combobCode.Text.Trim());
                        }
                    }

                }

            }
            catch (Exception err) { }

            // Printy turns the two stored flags into one choice. autoprint TRUE with CHANGABLE
            // TRUE gives "Yes", autoprint TRUE with CHANGABLE FALSE gives "Always", and autoprint
            // FALSE gives "No" whatever CHANGABLE holds. Any other autoprint text leaves Printy as
            // DBNull.
            table.Columns.Add("Printy");
            foreach (DataRow r in table.Rows)
            {
                string Type = r[0].ToString().Trim();
                string isAutoPrint = r[1].ToString().Trim();
                string Changable = r[2].ToString().Trim();
                string Code = r[3].ToString().Trim();
                string printer = r[4].ToString().Trim();


                if ((r["autoprint"].ToString().Trim().ToUpper().Equals("TRUE")) && (r["CHANGABLE"].ToString().Trim().ToUpper().Equals("TRUE")))
                {
                    r["Printy"] = "Yes";
                }
                // The first two conditions cannot both hold, so this else only adds the autoprint
                // FALSE case.
                if ((r["autoprint"].ToString().Trim().ToUpper().Equals("TRUE")) && r["CHANGABLE"].ToString().Trim().ToUpper().Equals("FALSE"))
                {
                    r["Printy"] = "Always";
                }
                else
                    if (r["autoprint"].ToString().Trim().ToUpper().Equals("FALSE"))
                {
                    r["Printy"] = "No";
                }
                // Printer names are trimmed here, as the combo items are at the list below, so
                // that stored values and list items compare equal.
                r["printer"] = r["printer"].ToString().Trim();
                // AcceptChanges marks the derived values as unchanged rows rather than pending
                // edits.
                table.AcceptChanges();
            }
            try
            {
                // Column 2 is where the printer combo column added below lands. Removing it first
                // stops repeated code selections from stacking printer columns. When no such
                // column exists, the out-of-range exception is ignored.
                this.grdvMessage.Columns.RemoveAt(2);
            }
            catch (ArgumentOutOfRangeException e1) { }


            // The printer choices are "default printer" followed by each installed printer name.
            // The column binds to the "printer" field, and a stored name missing from this list
            // raises the grid's DataError event.
            DataGridViewComboBoxColumn comPrinter = new DataGridViewComboBoxColumn();
            List<string> ls = new List<string>();
            ls.Add("default printer");
            foreach (string s in PrinterSettings.InstalledPrinters)
            {
                ls.Add(s.Trim());
            }
            comPrinter.DataSource = ls;
            comPrinter.HeaderText = "Printer";
            comPrinter.DataPropertyName = "printer";
            comPrinter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdvMessage.Columns.Add(comPrinter);




            // Turning off column generation before setting DataSource keeps the table's raw fields
            // from appearing as extra columns. Only the designer columns and the combo column
            // added above are shown.
            this.grdvMessage.AutoGenerateColumns = false;
            this.grdvMessage.DataSource = table;
            int index = 0;
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToString(row[4]).Equals(grdvMessage.Rows[index].Cells[2].Value))
                {
                    grdvMessage.Rows[index].Cells[2].Selected = true;
                    index++;
                }
            }
            {
                // Rows whose Printy is "Always" get a read-only cell with no drop-down arrow.
                // Their print setting is then shown but cannot be edited in the grid.
                int i;
                for (i = 0; i < this.grdvMessage.Rows.Count; i++)
                {
                    if (grdvMessage.Rows[i].Cells[1].Value.ToString().Trim().Equals("Always"))
                    {
                        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this.grdvMessage.Rows[i].Cells[1];
                        cell.ReadOnly = true;
                        cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        grdvMessage.Refresh();
                    }
                }
                // The first row and cell are selected only when rows exist. This avoids indexing
                // into an empty grid.
                grdvMessage.ClearSelection();
                if (grdvMessage.Rows.Count > 0)
                {
                    grdvMessage.Rows[0].Selected = true;
                    grdvMessage.CurrentCell = grdvMessage[0, 0];
                }
            }

        }

        private void grdvMessage_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the grid's data errors, such as a bound printer name that is not among the combo
        /// column's items.
        /// </summary>
        private void grdvMessage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine(e);
            try
            {
                // The test matches the exact message text. On a match, the unknown value is added
                // to the column's items so the cell can show it.
                if (e.Exception.Message == "DataGridViewComboBoxCell value is not valid.")
                {
                    object value = grdvMessage.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (!((DataGridViewComboBoxColumn)grdvMessage.Columns[e.ColumnIndex]).Items.Contains(value))
                    {
                        ((DataGridViewComboBoxColumn)grdvMessage.Columns[e.ColumnIndex]).Items.Add(value);
                    }
                }
                else
                {
                    // Any other error is rethrown only to be discarded by the catch below, so no
                    // data error reaches the user.
                    throw e.Exception;
                }

            }
            catch (Exception er)
            { }
        }

        /// <summary>
        /// Column 1 is the Printy combo. Its editing ComboBox gets a GotFocus handler that narrows
        /// the choices while the user edits.
        /// </summary>
        private void grdvMessage_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdvMessage.CurrentCell.ColumnIndex == 1) //Desired Column
            {
                ComboBox cb = e.Control as ComboBox;
                if (cb != null)
                {
                    cb.GotFocus += new EventHandler(LastColumnComboSelectionChanged);
                }
            }

        }

        /// <summary>
        /// Runs when the Printy editor gains focus. If the current text is "Always", "Yes" and "No"
        /// are removed, so a fixed row stays fixed. If it is "Yes" or "No", "Always" is removed, so
        /// an editable row cannot become fixed.
        /// </summary>
        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            var combobox = grdvMessage.CurrentCellAddress;

            DataGridViewComboBoxEditingControl box = sender as DataGridViewComboBoxEditingControl;
            if (box.Text.Equals("Always"))
            {
                box.Items.Remove("Yes");
                box.Items.Remove("No");
            }
            if (box.Text.Equals("Yes") || box.Text.Equals("No"))
            {
                box.Items.Remove("Always");
            }


        }

        /// <summary>
        /// Writes each grid row back to the message print table over one connection. This reverses
        /// the Printy mapping used when the rows were loaded.
        /// </summary>
        private void btnSaveMessage_Click(object sender, EventArgs e)
        {
            if (combobCode.Text.Trim().Equals(""))
            {
                string error = ("Please select code ");
                this.errorProvider2.SetError(combobCode, error);
            }
            string codeBasepath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string path1 = MDRegistry.GetKeyValue(codeBasepath, "DIRECTORY", Registry.CurrentUser);
            string codebasePath = path1;
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = codebasePath;
            string connectionString = builder.ConnectionString;
            DataTable table = new DataTable();
            CodebaseTable_MSGPRINT ctcode = new CodebaseTable_MSGPRINT();
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {

                using (OleDbCommand command = new OleDbCommand())
                {

                    command.Connection = conn;
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {

                        // One record object is reused for every row. A row whose Printy matches
                        // none of the three strings keeps the flags set for the row before it.
                        CodebaseTable_MSGPRINT ctablemsgprint = new CodebaseTable_MSGPRINT();
                        for (int i = 0; i < this.grdvMessage.Rows.Count; i++)
                        {
                            // "Always" is stored as AutoPrint true and Changable false, "Yes" as
                            // both true, and "No" as both false.
                            if (grdvMessage.Rows[i].Cells[1].Value.ToString().Trim().Equals("Always"))
                            {
                                ctablemsgprint.Changable = false;
                                ctablemsgprint.AutoPrint = true;
                            }
                            if (grdvMessage.Rows[i].Cells[1].Value.ToString().Trim().Equals("Yes"))
                            {
                                ctablemsgprint.Changable = true;
                                ctablemsgprint.AutoPrint = true;
                            }
                            if (grdvMessage.Rows[i].Cells[1].Value.ToString().Trim().Equals("No"))
                            {
                                ctablemsgprint.Changable = false;
                                ctablemsgprint.AutoPrint = false;
                            }
                            // Code comes from combobCode as it appears. Type and printer are
                            // trimmed grid values, and together with the code they pick the record
                            // to update.
                            ctablemsgprint.Code = this.combobCode.Text;
                            ctablemsgprint.Type = grdvMessage.Rows[i].Cells[0].Value.ToString().Trim();
                            ctablemsgprint.Printer = grdvMessage.Rows[i].Cells[2].Value.ToString().Trim();

                            bool result = ctcode.UpdateMDTableRecord_MSG(conn, command, ctablemsgprint);
                        }
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen printer into the printer cell of every message row. The change stays
        /// in the grid until Save is clicked.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // With no printer chosen, an error is shown and no row is changed.
            if (combbSet.Text.Equals(""))
            {
                this.errorProvider2.SetError(this.combbSet, "Please select a printer");
                return;
            }
            for (int i = 0; i < this.grdvMessage.Rows.Count; i++)
            {

                this.grdvMessage.Rows[i].Cells[2].Value = combbSet.Text;
            }
        }

        /// <summary>
        /// Reacts only while the combo is enabled. It refills the paper sources for the chosen
        /// printer, then loads that printer's saved settings through loadPrinter.
        /// </summary>
        private void combobDefault_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combobDefault.Enabled)
            {
                if (combobDefault.Text.Equals("default printer"))
                {
                    this.txtCopies.Text = "";
                    this.combobPaper.SelectedIndex = -1;
                    this.combobPaper.Items.Clear();

                    // A new PrintDocument starts on the system default printer. Its name is read
                    // and assigned to a second document, whose paper sources are then listed.
                    PrintDocument epd = new PrintDocument();
                    string s = epd.PrinterSettings.PrinterName;
                    PrintDocument pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = s;
                    foreach (PaperSource igtype in pd.PrinterSettings.PaperSources)
                    {
                        // Paper sources with an empty name are skipped, so the paper list holds
                        // only named trays.
                        if (igtype.SourceName.ToString().Length > 0)
                        {
                            this.combobPaper.Items.Add(igtype.SourceName.ToString());
                        }
                    }
                }
                else
                {
                    this.txtCopies.Text = "";
                    this.combobPaper.SelectedIndex = -1;
                    this.combobPaper.Items.Clear();
                    PrintDocument p = new PrintDocument();
                    p.PrinterSettings.PrinterName = combobDefault.Text;

                    foreach (PaperSource igtype in p.PrinterSettings.PaperSources)
                    {
                        if (igtype.SourceName.ToString().Length > 0)
                        {
                            this.combobPaper.Items.Add(igtype.SourceName.ToString());
                        }
                    }
                }
                // Copies and the paper list are cleared in both branches before this call refills
                // them from the registry. For the default entry, the registry key looked up is the
                // literal name "default printer".
                loadPrinter(combobDefault.Text);
            }
        }

        private void tabEnclosureCard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the tray list with the chosen printer's paper sources, trimmed, using the same
        /// default-printer lookup as combobDefault. Unlike the paper list, empty names are kept.
        /// </summary>
        private void combobPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;

            // The tray list is cleared even when the combo is disabled. btnApplyG is also enabled
            // in that case.
            combobTray.Items.Clear();
            if (this.combobPrinter.Enabled)
            {
                if (combobPrinter.Text.Equals("default printer"))
                {


                    PrintDocument epd = new PrintDocument();
                    string s = epd.PrinterSettings.PrinterName;
                    PrintDocument pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = s;
                    foreach (PaperSource igtype in pd.PrinterSettings.PaperSources)
                    {
                        this.combobTray.Items.Add(igtype.SourceName.ToString().Trim());
                    }


                }
                else
                {
                    PrintDocument p = new PrintDocument();
                    p.PrinterSettings.PrinterName = combobPrinter.Text;
                    foreach (PaperSource igtype in p.PrinterSettings.PaperSources)
                    {
                        this.combobTray.Items.Add(igtype.SourceName.ToString().Trim());
                    }
                }

            }
        }

        private void tabEnclosureCard_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the two retention-day boxes from the registry database key. If the key or either
        /// value is missing, the call throws to the caller.
        /// </summary>
        protected void DatabaseTabLoad()
        {
            RegistryKey Hkey_databasePath = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH);

            txtdthMM.Text = Hkey_databasePath.GetValue(MDRegistryPath.REGISTRY_DB_MSGHOLDDAYS).ToString();
            txtdthLM.Text = Hkey_databasePath.GetValue(MDRegistryPath.REGISTRY_DB_LOGHOLDDAYS).ToString();
        }

        private void txtdthMM_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        private void txtdthLM_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// Reverses DatabaseTabLoad. CreateSubKey opens the key or creates it, and the day counts
        /// are stored as the boxes' text strings.
        /// </summary>
        protected void saveDatabase()
        {
            RegistryKey Hkey_databasePath = Registry.CurrentUser.CreateSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH);

            Hkey_databasePath.SetValue(MDRegistryPath.REGISTRY_DB_MSGHOLDDAYS, this.txtdthMM.Text);
            Hkey_databasePath.SetValue(MDRegistryPath.REGISTRY_DB_LOGHOLDDAYS, this.txtdthLM.Text);
        }

        /// <summary>
        /// Member codes are stored only in EAPI mode. The table is cleared and then one record is
        /// inserted per grid row, upper-cased, with service "CALBETEC", marked active, and primary taken
        /// from column 4.
        /// </summary>
        protected void SaveMembertoDatabase()
        {
            // The connection string is built the same way as in the other database methods. Here
            // it is built once and reused for every row's connection.
            string codeBasepath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string path1 = MDRegistry.GetKeyValue(codeBasepath, "DIRECTORY", Registry.CurrentUser);
            string codebasePath = path1;

            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = codebasePath;
            string connectionString = builder.ConnectionString;
            if (radEAPI.Checked == true)
            {
            
                try
                {
                    // If clearing the table throws, the outer catch swallows it and no rows are
                    // inserted.
                    clearDBMemeberCode();


                    for (int i = 0; i < grdvMember.Rows.Count - 0; i++)
                    {
                        try
                        {
                        CodebaseTable_CODE code = new CodebaseTable_CODE();
                        code.Code = grdvMember.Rows[i].Cells[0].Value.ToString().Trim().ToUpper();
                        code.Service = "CALBETEC";
                        code.Active = true;
                        // Convert.ToBoolean accepts only "True" or "False" in any case. Any other
                        // text throws, and that row is reported and skipped.
                        Boolean def = Convert.ToBoolean(grdvMember.Rows[i].Cells[4].Value.ToString().Trim());
                        code.Primary = def;

                        DataTable table = new DataTable();
                        CodebaseTable_CODE ctcode = new CodebaseTable_CODE();

                        // Each row opens and disposes its own connection. A failure in one row is
                        // caught per row, so later rows are still tried.
                        using (OleDbConnection conn = new OleDbConnection(connectionString))
                        {


                            using (OleDbCommand command = new OleDbCommand())
                            {

                                command.Connection = conn;
                                conn.Open();
                                if (conn.State == System.Data.ConnectionState.Open)
                                {
                                    bool result = ctcode.InsertMDTableRecord_CODE(conn, command, code);
                                    
                                }
                            }

                        }
                        }
                        catch (Exception rowErr)
                        {
                            MessageBox.Show("Member code in row " + (i + 1) + " could not be saved: " + rowErr.Message);
                        }

                       
                    }
                  



                }
                catch (Exception err) { }
            }
        }

        /// <summary>
        /// Loads saved copies, paper source and notification check boxes for a printer from the
        /// current user's registry printers key.
        /// </summary>
        protected void loadPrinter(string _printerName)
        {
            // Network printer names contain backslashes and are stored under a server subkey and
            // then a queue subkey.
            if (_printerName.Contains("\\"))
            {
                string s = _printerName;
                // Worked example: "\\srv\q" becomes ",,srv,q". IndexOf(",,") is 0, so the
                // substring starts at 2. LastIndexOf(",") is 5, giving a length of 3, so printer
                // is "srv". The last split part gives qname "q".
                s = s.Replace(@"\", ",");
                string printer = s.Substring(s.IndexOf(",,") + 2, s.LastIndexOf(",") - 2);
                string[] name = s.Split(',');
                string qname = name[name.Length - 1];
                RegistryKey network_key = null;
                try
                {
                    network_key = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + printer + "\\" + qname);
                    if (network_key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_COPIES) != null)
                    {
                        if ((network_key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_COPIES).ToString().Equals("")))
                        {
                            this.txtCopies.Text = Constants.DEFAULT_PRINTER_COPIES.ToString();
                        }
                    }
                    else
                    {
                        this.txtCopies.Text = Constants.DEFAULT_PRINTER_COPIES.ToString();
                    }
                    // Whichever branch above ran, this line replaces copies with the stored value.
                    // When the value is missing, ToString on null throws and the catch falls back
                    // to the default copies.
                    this.txtCopies.Text = network_key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_COPIES).ToString();
                    // A missing paper value sets the combo text to null.
                    this.combobPaper.Text = (String)network_key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_PAPER);

                }
                catch (Exception er)
                {
                    this.txtCopies.Text = Constants.DEFAULT_PRINTER_COPIES.ToString(); ;
                }
                finally
                {
                    if (network_key != null) { network_key.Close(); }
                }
            }
            else
            {


                RegistryKey Hkey = null;
                try
                {
                    // A local printer's settings sit directly under its name. A missing key or
                    // copies value throws, and the catch sets the default copies while leaving the
                    // paper untouched.
                    Hkey = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + _printerName);

                    this.txtCopies.Text = Hkey.GetValue(MDRegistryPath.REGISTRY_PRINTERS_COPIES).ToString();
                    this.combobPaper.Text = (String)Hkey.GetValue(MDRegistryPath.REGISTRY_PRINTERS_PAPER);

                }
                catch (Exception er)
                {
                    this.txtCopies.Text = Constants.DEFAULT_PRINTER_COPIES.ToString();
                }
                finally
                {
                    if (Hkey != null) { Hkey.Close(); }
                }
            }

            // The notification flags are shared by all printers and are read from the printers key
            // itself.
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_PRINTERS_PATH);
                // Notification flags are "1" for on, stored as a string or a DWORD. Any other stored
                // value leaves the box unchecked, and a missing value throws into the empty catch.
                this.chkIncoming.Checked = ((key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_INCOMINGONLYNOTIFICATION).ToString().Equals("1")) ? true : false);
                if (key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION) != null)
                {
                    if ((key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION).ToString().Equals("")))
                    {
                        this.chkVisual.Checked = Constants.DEFAULT_PRINTER_PRINTVISUALNOTIFY;
                    }
                    else
                    {
                        this.chkVisual.Checked = Constants.DEFAULT_PRINTER_PRINTVISUALNOTIFY;
                    }
                }


                // This line decides the visual box whatever the block above set. A missing value
                // throws into the empty catch, which also skips the audible box below.
                this.chkVisual.Checked = ((key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION).ToString().Equals("1")) ? true : false);
                if (key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION) != null)
                {
                    if ((key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION).ToString().Equals("")))
                    {
                        this.chkAudible.Checked = Constants.DEFAULT_PRINTER_PRINTAUDIBLENOTIFY;
                    }
                    else
                    {
                        this.chkAudible.Checked = Constants.DEFAULT_PRINTER_PRINTAUDIBLENOTIFY;
                    }
                }
                // Same rule as the visual box: only the stored text "1" checks the box.
                this.chkAudible.Checked = ((key.GetValue(MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION).ToString().Equals("1")) ? true : false);

            }
            catch (Exception er)
            { }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }

        }

        /// <summary>
        /// Same digits-and-backspace filter as the other numeric boxes.
        /// </summary>
        private void txtCopies_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (Char)Keys.Back) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The chosen file path is copied to txtLogo only when the dialog is confirmed.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (ofdPrint.ShowDialog() == DialogResult.OK)
            {
                this.txtLogo.Text = ofdPrint.FileName;


            }
        }

        /// <summary>
        /// Empties the member code table through ClearMDTable_CODE, passing false. Exceptions are
        /// not caught here, so they reach SaveMembertoDatabase's outer catch.
        /// </summary>
        protected void clearDBMemeberCode()
        {
            string codeBasepath = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string path1 = MDRegistry.GetKeyValue(codeBasepath, "DIRECTORY", Registry.CurrentUser);
            string codebasePath = path1;
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = codebasePath;
            string connectionString = builder.ConnectionString;

            CodebaseTable_CODE ctCode = new CodebaseTable_CODE();

            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // packTable is called only when the clear reports success.
                        if (ctCode.ClearMDTable_CODE(conn, command,false))
                        {
                            this.packTable();
                        }
                    }
                }
            }
        }
    }
}
