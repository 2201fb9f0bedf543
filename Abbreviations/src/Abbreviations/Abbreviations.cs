/*
 * A Windows Forms editor for a table of short codes and their card-message texts, kept in a DBF
 * file reached through OLE DB. LoadGrid looks up the data folder in the registry under the key
 * named by the DIR_ABBREV setting and fills a sorted list with ItemData pairs. Add, Update and
 * Delete change only the on-screen lists and set bChangesMade. Deleted entries wait in the hidden
 * lstCodesDelete list until Save, which passes them and then every listed entry to the table
 * helper and reloads the list. Handler errors are written to a LOG table only when the
 * LoggingLevel setting is DEBUG, and closing with unsaved changes asks first.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace Abbreviations
{
    /// <summary>
    /// Pairs a code with its card message, so one list entry carries both values through Add,
    /// Update, Delete and Save.
    /// </summary>
    public struct ItemData
    {
        public string Abbrtext;
        public string Abbr;
        /// <summary>
        /// Arguments come in code, then message order, the reverse of the field order above.
        /// </summary>
        public ItemData(string _Abbr, string _Abbrtext)
        {
            Abbr = _Abbr;
            Abbrtext = _Abbrtext;
        }
        /// <summary>
        /// Returns only the code. This is the text the list boxes show and that FindStringExact
        /// compares in btnAdd_Click, and btnSave_Click reads each code back through it.
        /// </summary>
        public override string ToString()
        {
            return Abbr;
        }
    }

    public class Abbreviations : System.Windows.Forms.Form
    {
        /// <summary>
        /// Add, Update and Delete set this to true; load and a successful save set it to false.
        /// Abbreviations_FormClosing asks before discarding edits only while it is true.
        /// </summary>
        public bool bChangesMade;
        /// <summary>
        /// Holds the DIR_ABBREV app setting, which is passed with the value name DIR_ABBREV and the
        /// current-user hive to the registry lookup.
        /// </summary>
        public string sDBFileLocation;
        /// <summary>
        /// The registry result, used as the OLE DB Data Source by LoadGrid, btnSave_Click and
        /// LogMessage; in each of them an empty string ends the program.
        /// </summary>
        public string sDBFiles;
        /// <summary>
        /// Only the exact value DEBUG makes the catch blocks call LogMessage; any other value, or a
        /// missing setting, leaves errors unrecorded.
        /// </summary>
        public string sLoggingLevel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMaintain;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ListBox lstCodes;
        private System.Windows.Forms.Label lblCodes;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblNewCode;
        private System.Windows.Forms.TextBox txtCardMessage;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ErrorProvider errorProviderCode;
        private System.Windows.Forms.ErrorProvider errorProviderCardMessage;
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Hidden, sorted holding list for entries that btnDelete_Click takes out of lstCodes;
        /// btnSave_Click reads it before it writes the remaining entries.
        /// </summary>
        private System.Windows.Forms.ListBox lstCodesDelete;

        public Abbreviations()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

           // Read once here, so a changed setting takes effect only on the next start.
           sLoggingLevel = ConfigurationManager.AppSettings["LoggingLevel"];

        }

        /// <summary>
        /// Starts in Add mode with Update and Delete hidden and no unsaved changes, then fills the
        /// list from the table.
        /// </summary>
        private void Abbreviations_Load(object sender, System.EventArgs e)
        {
            // close changes flag
            bChangesMade = false;
            btnAdd.Visible = true;
            btnUpdate.Visible = false;
            btnDelete.Visible = false;

            LoadGrid();
        }

        /// <summary>
        /// Re-reads the registry location on each call, which lets btnSave_Click call it to show
        /// what the table holds after writing. Clears lstCodes and adds one trimmed ItemData per
        /// row. cn.Open is outside the try, so a failed open is not caught here and passes to the
        /// caller.
        /// </summary>
        private void LoadGrid()
        {
            sDBFileLocation = ConfigurationManager.AppSettings["DIR_ABBREV"];
            sDBFiles = registry.GetKeyValue(sDBFileLocation, "DIR_ABBREV", Registry.CurrentUser);
            if(sDBFiles =="")
            {
                MessageBox.Show("No Abbreviation code DBF could be found, " +
                    ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(), "Mercury Direct");
                Application.Exit();
                // Application.Exit does not stop this method, so this return is what skips the
                // table read.
                return;
            }
            lstCodes.Items.Clear();
            CodebaseTable_ABBRCODE abbrtable = new CodebaseTable_ABBRCODE();
            abbrtable.Abbr = "";
            string sConnection = sDBFiles;

            // The builder quotes the path when needed, so a folder with spaces or semicolons still
            // gives a valid connection string.
            OleDbConnectionStringBuilder cb = new OleDbConnectionStringBuilder();
            cb["Provider"] = "VFPOLEDB.1";
            cb["Data Source"] = sConnection;
            string connectionString = cb.ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                if (cn.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("ABBRCODE.DBF"))
                {
                    try
                    {
                        OleDbCommand cmdsql = new OleDbCommand("", cn);
                        DataTable resultTable = abbrtable.SelectMDTableRecord_ABBRCODE(cn, cmdsql, abbrtable.Abbr);
                        if (resultTable.Rows.Count > 0)
                        {
                            foreach (DataRow myrow in resultTable.Rows)
                            {
                                // Values are trimmed so padded column text does not reach the list
                                // or the exact-match check in btnAdd_Click.
                                lstCodes.Items.Add(new ItemData(myrow["Abbr"].ToString().Trim(), myrow["Abbrtext"].ToString().Trim()));
                            }
                            // Leaves nothing selected so the form stays in Add mode;
                            // lstCodes_SelectedIndexChanged returns early on -1.
                            lstCodes.SelectedIndex = -1;
                        }
                        else
                        {
                            MessageBox.Show("No Abbreviation codes could be found, " +
                                ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(),  "Mercury Direct");
                        }
                    }
                    catch (Exception ex)
                    {
                        string sErrorValue = ex.ToString();
                        // Errors are otherwise dropped silently, and an error partway through the
                        // rows leaves the list partly filled.
                        if (sLoggingLevel == "DEBUG")
                        {
                            LogMessage("Abbreviations_Load", sErrorValue);
                        }
                    }
                }
                cn.Close();
            }//end using
        }
        /// <summary>
        /// Appends one row to the LOG table in the same data folder. OLE DB matches ? markers by
        /// position, so the five AddWithValue calls must stay in the column order of the insert
        /// text; the names given to them are not used for matching. Failures inside the insert are
        /// swallowed, but cn.Open sits outside that try.
        /// </summary>
        private void LogMessage(string sModuleName, string sMessage)
        {
            string sConnectionString;
            DataTable tabledata = new DataTable();

            //get logging DBf
            sConnectionString = sDBFiles;
            // sDBFiles is set by LoadGrid or btnSave_Click; if it is empty here, the program exits
            // instead of logging.
            if (sDBFiles == "")
            {
                MessageBox.Show("No Abbreviation code Logging DBF could be found, " +
                    ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(), "Mercury Direct");
                Application.Exit();
                return;
            }

            OleDbConnectionStringBuilder cb = new OleDbConnectionStringBuilder();
            cb["Provider"] = "VFPOLEDB.1";
            cb["Data Source"] = sConnectionString;
            string connectionString = cb.ConnectionString;
            StringBuilder sb = new StringBuilder();

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                if (cn.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("LOG.DBF"))
                {
                    try
                    {
                        sb.Append("Insert into LOG ( ");
                        sb.Append("DATE");
                        sb.Append(",SOURCE");
                        sb.Append(",CODE");
                        sb.Append(",SEVERITY");
                        sb.Append(",MESSAGE");
                        sb.Append(") values (?, ?, ?, ?, ?)");

                        string insert = sb.ToString();
                        OleDbCommand command = new OleDbCommand(insert, cn);

                        string sToday = DateTime.Today.ToString();
                        // DateTime.Today is midnight, so after the string round trip the time part
                        // is zero and all entries from one day share the same DATE value.
                        command.Parameters.AddWithValue("DATE", Convert.ToDateTime(sToday));
                        command.Parameters.AddWithValue("SOURCE", "Abbreviations");
                        // CODE 0 and SEVERITY 1 are the same for every entry from this form; the
                        // message is the module name, a colon and the exception text, for example
                        // btnAdd_Click: followed by the exception text.
                        command.Parameters.AddWithValue("CODE", 0);
                        command.Parameters.AddWithValue("SEVERITY", 1);
                        command.Parameters.AddWithValue("MESSAGE", sModuleName + ": " + sMessage);

                        command.CommandText = sb.ToString();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // nothing more can be done here, we are in a logging routine
                    }
                }
                cn.Close();
            }//end using
                        
        }

        /// <summary>
        /// Application.Exit raises FormClosing on open forms, so the unsaved-changes prompt still
        /// runs and can cancel the exit.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Copies the selected entry into the edit boxes and switches the form to Update/Delete
        /// mode.
        /// </summary>
        private void lstCodes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           // -1 comes from clearing the selection in code after load, Add, Update or Delete;
           // nothing is copied then, and the buttons stay as they are.
           if (lstCodes.SelectedIndex == -1)
            {
                return;
            }
            try
            {
                // cast list of items to ItemData to get the Abbrtext
                txtCardMessage.Text = ((ItemData)lstCodes.SelectedItem).Abbrtext.ToString();
                // Setting txtCode raises txtCode_TextChanged, which hides Update and Delete when
                // they are showing. The finally block runs after it and shows them again, so this
                // order keeps Update mode when moving from one entry to another.
                txtCode.Text = ((ItemData)lstCodes.SelectedItem).Abbr.ToString();
            }
            catch (Exception ex)
            {
                // Reached only if the selected item cannot be read as ItemData; placeholder text
                // then goes into the message box.
                txtCardMessage.Text = "Enter card message here";
                string sErrorValue = ex.ToString();
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage("lstCodes_SelectedIndexChanged", sErrorValue);
                }
            }
            finally
            {
                // Runs even after an error, so the form is in Update mode whenever an entry is
                // selected.
                btnAdd.Visible = false;
                btnUpdate.Visible = true;
                btnDelete.Visible = true;
                lblStatus.Text = "";
            }
        }

        /// <summary>
        /// Checks, in order, that the code is not already listed, is not blank and starts with a
        /// letter or digit, and that the message is not blank and uses only allowed characters.
        /// Only then does it add the entry to the sorted list; nothing reaches the table until
        /// Save.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Does the selected Abbreviation Code already exist
                int iReturn = lstCodes.FindStringExact(txtCode.Text.ToString());
                // -1 means no entry's list text equals the typed code; FindStringExact ignores
                // case.
                if (iReturn == -1)
                {
                    if (txtCode.TextLength == 0)
                    {
                        MessageBox.Show("Abbreviation Code cannot be blank", "Mercury Direct");
                        return;
                    }
                    // Does the Abbreviation Code start with A-Z or 0-9
                    Match m = Regex.Match(txtCode.Text, @"^[a-zA-Z0-9]");
                    // The pattern has no end anchor, so only the first character is tested: A-1
                    // and 1AB pass, -AB fails. Its designer settings limit txtCode to five
                    // upper-cased characters.
                    if (m.Success)
                    {
                        errorProviderCode.Clear();
                    }
                    else
                    {
                        errorProviderCode.SetError(txtCode, "Cannot enter a number or symbol in the Abbreviation Code");
                        return;
                    }
                    if (txtCardMessage.TextLength == 0)
                    {
                        MessageBox.Show("Abbreviation Card Message cannot be blank", "Mercury Direct");
                        return;
                    }

                    // Is the Abbreviation Card Message text made of supported characters only
                    Match mm = Regex.Match(txtCardMessage.Text, @"^[a-zA-Z0-9 _\x27\x22~!@#$%^&*(){}+-/<>_,.;:?\r\n]*$");
                    // The whole text must match. Empty text would also match because of the *, so
                    // the blank check above is what rejects it. Inside the class, +-/ is a range
                    // covering + , - . and /, \r\n allows the line breaks the multiline box
                    // accepts, and \x27 and \x22 are the single and double quote.
                    if (mm.Success)
                    {
                        // Code and message are trimmed before they are stored, and the sorted list
                        // places the new entry by its code.
                        lstCodes.Items.Add(new ItemData(txtCode.Text.ToString().Trim(), txtCardMessage.Text.ToString().Trim()));
                        lblStatus.Text = "Added new Abbreviation Code " + txtCode.Text;
                        txtCode.Text = "";
                        txtCardMessage.Text = "";
                        bChangesMade = true;
                    }
                    else
                    {
                        errorProviderCardMessage.SetError(txtCardMessage, "Cannot enter unsupported symbols in the Card Message");
                    }
                }
                else
                {
                    MessageBox.Show("Abbreviation Code " + txtCode.Text.ToString() + " already exists, cannot Add", "Mercury Direct");
                    errorProviderCode.SetError(txtCode, "Abbreviation Code " + txtCode.Text.ToString()
                        + " already exists, cannot Add");
                }
            }
            catch (Exception ex)
            {
                string sErrorValue = ex.ToString();
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage("btnAdd_Click", sErrorValue);
                }
            }
        }
        /// <summary>
        /// After a Yes answer, moves the selected entry from lstCodes to lstCodesDelete. Either
        /// answer clears the edit boxes and returns the form to Add mode.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete can also be reached through Alt+D, so a missing selection is checked here
                // as well as by the button's visibility.
                if (lstCodes.SelectedIndex == -1)
                {
                    MessageBox.Show("Choose an Abbreviation Code to Delete", "Mercury Direct");
                    return;
                }
                DialogResult result = MessageBox.Show(this, "Are you sure you want to delete Abbreviation: " + txtCode.Text + " ?", "Mercury Direct",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // For the deleted items add them to a separate delete list
                    // That keeps the ListBox data intact if a user deletes a record before changing other commands
                    // or if the user deletes an unsaved record because of wrongly typed data.
                    btnAdd.Visible = true;
                    btnUpdate.Visible = false;
                    btnDelete.Visible = false;
                    // The entry goes to the hidden lstCodesDelete and stays there until Save, so
                    // the table row is removed only when the user saves.
                    // The delete entry is the selected item itself, taken before it is removed.
                    ItemData deletedItem = (ItemData)lstCodes.SelectedItem;
                    lstCodes.Items.RemoveAt(lstCodes.SelectedIndex);
                    lstCodesDelete.Items.Add(deletedItem);
                    // Setting -1 raises SelectedIndexChanged only if the index changes, and that
                    // handler returns at once for -1.
                    lstCodes.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtCode.Enabled = true;
                    txtCardMessage.Text = "";
                    bChangesMade = true;
                    lblStatus.Text = "Abbreviation Code Deleted";
                }
                else
                {
                    btnAdd.Visible = true;
                    btnUpdate.Visible = false;
                    btnDelete.Visible = false;
                    lstCodes.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtCode.Enabled = true;
                    txtCardMessage.Text = "";
                    lblStatus.Text = "Abbreviation Code Not Deleted";
                }
            }
            catch (Exception ex)
            {
                string sErrorValue = ex.ToString();
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage("btnDelete_Click", sErrorValue);
                }
            }
        }
        /// <summary>
        /// Writes both lists to the table over one connection. Each pending deletion's code goes to
        /// DeleteMDTableRecord_ABBRCODE. Then every listed entry goes to the same delete call
        /// followed by InsertMDTableRecord_ABBRCODE with its message. Both loops run from the last
        /// item to the first. On success it clears bChangesMade and reloads through LoadGrid.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            sDBFileLocation = ConfigurationManager.AppSettings["DIR_ABBREV"];
            sDBFiles = registry.GetKeyValue(sDBFileLocation, "DIR_ABBREV", Registry.CurrentUser);
            if (sDBFiles == "")
            {
                MessageBox.Show("No Abbreviation code DBF could be found, " +
                    ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(), "Mercury Direct");
                Application.Exit();
                return;
            }
            CodebaseTable_ABBRCODE abbrtable = new CodebaseTable_ABBRCODE();

            string sConnection = sDBFiles;

            OleDbConnectionStringBuilder cb = new OleDbConnectionStringBuilder();
            cb["Provider"] = "VFPOLEDB.1";
            cb["Data Source"] = sConnection;
            string connectionString = cb.ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {

                cn.Open();
                if (cn.State == System.Data.ConnectionState.Open && !string.IsNullOrEmpty("ABBRCODE.DBF"))
                {
                    try
                    {
                        // This one command object is handed to every helper call on this
                        // connection.
                        OleDbCommand cmdsql = new OleDbCommand("", cn);
                        // Clean out the Delete table
                        for (int iCnt = lstCodesDelete.Items.Count - 1; iCnt >= 0; iCnt--)
                        {
                            // ToString gives only the code, so each pending deletion is identified
                            // by its code alone.
                            string listItem = lstCodesDelete.Items[iCnt].ToString();
                            abbrtable.DeleteMDTableRecord_ABBRCODE(cn, cmdsql, listItem, true);
                        }
                        for (int iCnt = lstCodes.Items.Count - 1; iCnt >= 0; iCnt--)
                        {
                            string listItem = lstCodes.Items[iCnt].ToString();
                            string listItemMsg = ((ItemData)lstCodes.Items[iCnt]).Abbrtext.ToString();
                            // Every entry, whether new, changed or unchanged, goes through the
                            // same two calls: first the delete call with its code, then the insert
                            // with its code and message.
                            abbrtable.DeleteMDTableRecord_ABBRCODE(cn, cmdsql, listItem, true);
                            abbrtable.InsertMDTableRecord_ABBRCODE(cn, cmdsql, listItem, listItemMsg);
                        }
                        MessageBox.Show("Abbreviation Codes and related Card Messages saved", "Mercury Direct");
                        lblStatus.Text = "Abbreviation Codes Saved";
                        bChangesMade = false;
                        cn.Close();  // this makes it accessable to the loader routine below
                        // LoadGrid opens its own connection and refills lstCodes from the table.
                        LoadGrid();
                    }
                    catch (Exception ex)
                    {
                        // Calls that already ran before the error are not undone here, and
                        // bChangesMade stays true, so closing still prompts.
                        MessageBox.Show("Abbreviation Codes and related Card Messages NOT saved", "Mercury Direct");
                        lblStatus.Text = "Abbreviation Codes NOT Saved";
                        string sErrorValue = ex.ToString();
                        if (sLoggingLevel == "DEBUG")
                        {
                            LogMessage("btnSave_Click", sErrorValue);
                        }
                    }
                }
                cn.Close();
            }//end using
        }// end save

        /// <summary>
        /// Replaces the selected entry's message after checking it with the same character pattern
        /// Add uses. There is no blank check here, so an empty message is accepted. With nothing
        /// selected, as through Alt+U, the cast of the null SelectedItem throws and the catch
        /// handles it.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Is the Abbreviation Card Message text made of supported characters only
                Match m = Regex.Match(txtCardMessage.Text, @"^[a-zA-Z0-9 _\x27\x22~!@#$%^&*(){}+-/<>_,.;:?\r\n]*$");
                if (m.Success)
                {
                    errorProviderCardMessage.Clear();
                    // The entry is removed and added again instead of replaced at its index. The
                    // sorted list then places it by code.
                    // The code comes from the selected entry, so the selected code is kept even
                    // if txtCode was edited.
                    string sSelectedCode = ((ItemData)lstCodes.SelectedItem).Abbr;
                    lstCodes.Items.RemoveAt(lstCodes.SelectedIndex);
                    lstCodes.Items.Add(new ItemData(sSelectedCode, txtCardMessage.Text.ToString().Trim()));
                    lstCodes.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtCardMessage.Text = "";
                    btnDelete.Visible = false;
                    txtCode.Enabled = true;
                    bChangesMade = true;
                    btnAdd.Visible = true;
                    btnUpdate.Visible = false;
                    lblStatus.Text = "Abbreviation Card Message Updated";
                }
                else
                {
                    errorProviderCardMessage.SetError(txtCardMessage, "Cannot enter unsupported symbols in the Card Message");
                }
            }
            catch (Exception ex)
            {
                string sErrorValue = ex.ToString();
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage("btnUpdate_Click", sErrorValue);
                }
            }
        }
        /// <summary>
        /// Prompts only when bChangesMade is set. Yes lets the close go on and drops the edits; No
        /// sets Cancel, so the form stays open with the lists unchanged.
        /// </summary>
        private void Abbreviations_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (bChangesMade)
                {
                    DialogResult result = MessageBox.Show(this, "Changes have been made.  Are you sure you want to lose those changes?", "Mercury Direct",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        // do not return any errors, lets just let it close
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string sErrorValue = ex.ToString();
                if (sLoggingLevel == "DEBUG")
                {
                    LogMessage("Abbreviations_FormClosing", sErrorValue);
                }
            }
        }
        /// <summary>
        /// Closing the main form by any path ends the application.
        /// </summary>
        private void Abbreviations_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Editing the code after choosing an entry switches back to Add mode, so the typed text is
        /// treated as a new code rather than a rename.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if(btnUpdate.Visible)
            {
                btnUpdate.Visible = false;
                btnDelete.Visible = false;
                btnAdd.Visible = true;
            }
        }
        /// <summary>
        /// KeyPreview is on, so these Alt shortcuts reach the form even when a text box or list has
        /// focus. The handlers get null arguments, which they never read. Alt+C and Alt+X both
        /// exit, and Exit raises FormClosing, so unsaved changes still prompt.
        /// </summary>
        private void Abbreviations_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.A)
            {
                btnAdd_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.D)
            {
                btnDelete_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.S)
            {
                btnSave_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.C)
            {
                Application.Exit();
            }
            if (e.Alt && e.KeyCode == Keys.X)
            {
                Application.Exit();
            }
            if (e.Alt && e.KeyCode == Keys.U)
            {
                btnUpdate_Click(null, null);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two ErrorProviders, created with it as their container, so
            // disposing it releases them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Abbreviations));
            this.grpMaintain = new System.Windows.Forms.GroupBox();
            this.lstCodesDelete = new System.Windows.Forms.ListBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblCodes = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblNewCode = new System.Windows.Forms.Label();
            this.txtCardMessage = new System.Windows.Forms.TextBox();
            this.lstCodes = new System.Windows.Forms.ListBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProviderCode = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderCardMessage = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpMaintain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCardMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMaintain
            // 
            this.grpMaintain.Controls.Add(this.lstCodesDelete);
            this.grpMaintain.Controls.Add(this.btnUpdate);
            this.grpMaintain.Controls.Add(this.btnDelete);
            this.grpMaintain.Controls.Add(this.lblText);
            this.grpMaintain.Controls.Add(this.btnAdd);
            this.grpMaintain.Controls.Add(this.lblCodes);
            this.grpMaintain.Controls.Add(this.txtCode);
            this.grpMaintain.Controls.Add(this.lblNewCode);
            this.grpMaintain.Controls.Add(this.txtCardMessage);
            this.grpMaintain.Controls.Add(this.lstCodes);
            this.grpMaintain.Location = new System.Drawing.Point(12, 12);
            this.grpMaintain.Name = "grpMaintain";
            this.grpMaintain.Size = new System.Drawing.Size(368, 392);
            this.grpMaintain.TabIndex = 2;
            this.grpMaintain.TabStop = false;
            this.grpMaintain.Text = "Abbreviation Code Maintenance";
            // 
            // lstCodesDelete
            // 
            this.lstCodesDelete.DisplayMember = "ABBR";
            this.lstCodesDelete.FormattingEnabled = true;
            this.lstCodesDelete.Location = new System.Drawing.Point(93, 244);
            this.lstCodesDelete.Name = "lstCodesDelete";
            this.lstCodesDelete.Size = new System.Drawing.Size(69, 134);
            this.lstCodesDelete.Sorted = true;
            this.lstCodesDelete.TabIndex = 6;
            this.lstCodesDelete.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Abbreviations.Properties.Resources.ASUUpdate_Normal;
            this.btnUpdate.Location = new System.Drawing.Point(93, 41);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Abbreviations.Properties.Resources.ASUDelete_Normal;
            this.btnDelete.Location = new System.Drawing.Point(93, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(129, 98);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(75, 13);
            this.lblText.TabIndex = 5;
            this.lblText.Text = "Card Message";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(92, 41);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblCodes
            // 
            this.lblCodes.AutoSize = true;
            this.lblCodes.Location = new System.Drawing.Point(6, 98);
            this.lblCodes.Name = "lblCodes";
            this.lblCodes.Size = new System.Drawing.Size(99, 13);
            this.lblCodes.TabIndex = 4;
            this.lblCodes.Text = "Abbreviation Codes";
            // 
            // txtCode
            // 
            this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Location = new System.Drawing.Point(6, 44);
            this.txtCode.MaxLength = 5;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(69, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblNewCode
            // 
            this.lblNewCode.AutoSize = true;
            this.lblNewCode.Location = new System.Drawing.Point(6, 28);
            this.lblNewCode.Name = "lblNewCode";
            this.lblNewCode.Size = new System.Drawing.Size(94, 13);
            this.lblNewCode.TabIndex = 2;
            this.lblNewCode.Text = "Abbreviation Code";
            // 
            // txtCardMessage
            // 
            this.txtCardMessage.AcceptsReturn = true;
            this.txtCardMessage.Location = new System.Drawing.Point(130, 114);
            this.txtCardMessage.MaxLength = 100;
            this.txtCardMessage.Multiline = true;
            this.txtCardMessage.Name = "txtCardMessage";
            this.txtCardMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCardMessage.Size = new System.Drawing.Size(221, 95);
            this.txtCardMessage.TabIndex = 1;
            // 
            // lstCodes
            // 
            this.lstCodes.DisplayMember = "ABBR";
            this.lstCodes.FormattingEnabled = true;
            this.lstCodes.Location = new System.Drawing.Point(6, 114);
            this.lstCodes.Name = "lstCodes";
            this.lstCodes.Size = new System.Drawing.Size(69, 264);
            this.lstCodes.Sorted = true;
            this.lstCodes.TabIndex = 2;
            this.lstCodes.SelectedIndexChanged += new System.EventHandler(this.lstCodes_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnExit.Image = global::Abbreviations.Properties.Resources.ASUClose_Normal;
            this.btnExit.Location = new System.Drawing.Point(305, 409);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Abbreviations.Properties.Resources.ASUSave_Normal;
            this.btnSave.Location = new System.Drawing.Point(12, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProviderCode
            // 
            this.errorProviderCode.ContainerControl = this;
            // 
            // errorProviderCardMessage
            // 
            this.errorProviderCardMessage.ContainerControl = this;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(92, 414);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 4;
            // 
            // Abbreviations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(390, 437);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpMaintain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(410, 480);
            this.MinimumSize = new System.Drawing.Size(410, 480);
            this.Name = "Abbreviations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abbreviation Codes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Abbreviations_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Abbreviations_FormClosed);
            this.Load += new System.EventHandler(this.Abbreviations_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Abbreviations_KeyDown);
            this.grpMaintain.ResumeLayout(false);
            this.grpMaintain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCardMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
