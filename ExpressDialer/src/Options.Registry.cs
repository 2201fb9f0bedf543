/*
 * Loads option values from HKCU registry keys into the Options form's controls, edits the
 * in-memory list of EAPI member credentials held in grdvMember, and writes printer, account, host
 * and grid settings back to the registry. The grid is the shared state. Each row holds a member
 * code, a user id, a plain-text password, a display mask and a "True"/"False" default flag.
 * ReadRegistryEAPIGrid fills it, and the add, update and delete handlers change it. Add and update
 * edits stay in memory, while delete removes the member's subkey at once. btnApplyG_Click
 * validates the form in a fixed order and returns at the first failed check. Only after every
 * check passes does it write the account key, call the save helpers and close the form.
 */
using System;
using DAL;
using Microsoft.Win32;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExpressDialer
{
    public partial class Options : Form
    {
        /// <summary>
        /// Copies host, polling, time zone, blackout window, client and monitor settings from the
        /// HKCU subkey at path into the form's controls. Each value is applied only when present
        /// and non-empty, so a missing value leaves the control's current text. Any exception ends
        /// the reads at that point and is swallowed, and controls filled before it keep their new
        /// values.
        /// </summary>
        private void ReadRegistryHost(String path)
        {
            RegistryKey registryKey = null;
            try
            {
                // OpenSubKey opens the key read-only and returns null for a missing subkey. The
                // first GetValue then throws into the empty catch, so nothing is loaded.
                registryKey = Registry.CurrentUser.OpenSubKey(path);
                //HOST SETTINGS
                if (registryKey.GetValue("ADDRESS") != null && !registryKey.GetValue("ADDRESS").ToString().Equals(""))
                {
                    txtMNAPIHost.Text = (String)registryKey.GetValue("ADDRESS");
                }

                if (registryKey.GetValue("PORT") != null && !registryKey.GetValue("PORT").ToString().Equals(""))
                {
                    // Numeric values are round-tripped through Convert.ToInt32, so stored text
                    // such as "80" shows as 80. Non-numeric text throws FormatException and skips
                    // every later value in this method.
                    int numPort = Convert.ToInt32(registryKey.GetValue("PORT"));
                    txtHostPort.Text = Convert.ToString(numPort);
                }

                if (registryKey.GetValue("TIMEOUT") != null && !registryKey.GetValue("TIMEOUT").ToString().Equals(""))
                {
                    int timeout = Convert.ToInt32(registryKey.GetValue("TIMEOUT"));
                    txtTimeout.Text = Convert.ToString(timeout);
                }

                if (registryKey.GetValue("POLLTIME") != null && !registryKey.GetValue("POLLTIME").ToString().Equals(""))
                {
                    // POLLTIME is copied as text with no integer conversion, so any non-empty
                    // stored string reaches the field unchanged.
                    txtTimeDelay.Text = registryKey.GetValue("POLLTIME").ToString();
                }

                if (registryKey.GetValue("MSGCOUNT") != null && !registryKey.GetValue("MSGCOUNT").ToString().Equals(""))
                {
                    int msgCount = Convert.ToInt32(registryKey.GetValue("MSGCOUNT"));
                    txtMessageCount.Text = Convert.ToString(msgCount);
                }

                // A TIMEZONE value that exists but is empty falls back to "Central", while an
                // absent value leaves the combo box unchanged. Equals on the boxed string compares
                // by content, so an empty REG_SZ takes the else branch.
                if (registryKey.GetValue("TIMEZONE") != null)
                {
                    if (!registryKey.GetValue("TIMEZONE").Equals(""))
                    {
                        combobTimeZone.Text = (String)registryKey.GetValue("TIMEZONE");
                    }
                    else
                    {
                        combobTimeZone.Text = "Central";
                    }
                }

                // txtBeginHour gets the raw stored number here, and the next block, which tests
                // the same value, replaces it with the 12-hour form.
                if (registryKey.GetValue("BLACKOUTBEGIN") != null && !registryKey.GetValue("BLACKOUTBEGIN").ToString().Equals(""))
                {
                    int regValueBegin = Convert.ToInt32(registryKey.GetValue("BLACKOUTBEGIN"));
                    txtBeginHour.Text = Convert.ToString(regValueBegin);
                }

                if (registryKey.GetValue("BLACKOUTBEGIN") != null && !registryKey.GetValue("BLACKOUTBEGIN").ToString().Equals(""))
                {
                    // Blackout times are stored as an HHMM integer on a 24-hour clock. For 1730,
                    // hour = 1730 / 100 = 17 and minutes = 1730 - 1700 = 30. Since 17 > 12, the
                    // hour becomes 5 and PM is checked, giving "05" and "30".
                    int regValue = Convert.ToInt32(registryKey.GetValue("BLACKOUTBEGIN"));
                    int hour = regValue / 100;
                    int minutes = regValue - (100 * hour);

                    // Exactly 12 (noon) clears both AM and PM. Hours 0 to 11 check AM and keep the
                    // hour as is, so 0 shows as "00".
                    if (hour == 12)
                    {//noon
                        radBeginAM.Checked = false;
                        radBeginPM.Checked = false;
                    }
                    else if (hour > 12)
                    {//is PM
                        hour = hour - 12;
                        radBeginPM.Checked = true;
                    }
                    else if (hour < 12)
                    {//is AM
                        radBeginAM.Checked = true;
                    }
                    txtBeginHour.Text = Convert.ToString(hour);
                    // Only single-digit hours are zero-padded to two characters, e.g. 9 becomes
                    // "09".
                    if (hour < 10)
                    {
                        txtBeginHour.Text = Convert.ToString(hour).PadLeft(2, '0');
                    }
                    // Minutes are padded only when they are zero. For example, 905 yields minutes
                    // 5, which shows as "5", not "05".
                    if (minutes == 0)
                    {
                        txtBeginMin.Text = "00";
                    }
                    else
                    {
                        txtBeginMin.Text = Convert.ToString(minutes);
                    }
                }
                if (registryKey.GetValue("BLACKOUTEND") != null && !registryKey.GetValue("BLACKOUTEND").ToString().Equals(""))
                {
                    // Uses the same HHMM decoding as the begin time, applied to the end-time
                    // controls. For example, 800 gives hour 8 with AM checked, shown as "08" and
                    // "00".
                    int regValue = Convert.ToInt32(registryKey.GetValue("BLACKOUTEND"));
                    int hour = regValue / 100;
                    int minutes = regValue - (100 * hour);
                    if (hour == 12)
                    {//noon
                        radEndAM.Checked = false;
                        radEndPM.Checked = false;
                    }
                    else if (hour > 12)
                    {//is PM
                        hour = hour - 12;
                        radEndPM.Checked = true;
                    }
                    else if (hour < 12)
                    {//is AM
                        radEndAM.Checked = true;
                    }
                    txtEndHour.Text = Convert.ToString(hour);
                    if (hour < 10)
                    {
                        txtEndHour.Text = Convert.ToString(hour).PadLeft(2, '0');
                    }
                    if (minutes == 0)
                    {
                        txtEndMin.Text = "00";
                    }
                    else
                    {
                        txtEndMin.Text = Convert.ToString(minutes);
                    }

                }
                if (registryKey.GetValue("USECLIENT") != null && !registryKey.GetValue("USECLIENT").ToString().Equals(""))
                {
                    // Convert.ToBoolean on an int is true for any nonzero value, so 1 or 2 both
                    // check the box and 0 clears it.
                    int useClient = Convert.ToInt32(registryKey.GetValue("USECLIENT"));
                    chkUserClient.Checked = Convert.ToBoolean(useClient);
                }
                if (registryKey.GetValue("AUTOSTARTCLIENT") != null && !registryKey.GetValue("AUTOSTARTCLIENT").ToString().Equals(""))
                {
                    int useAutoStart = Convert.ToInt32(registryKey.GetValue("AUTOSTARTCLIENT"));
                    // AUTOSTARTCLIENT follows the same nonzero-is-true rule.
                    chkAutomatic.Checked = Convert.ToBoolean(useAutoStart);
                }

                if (registryKey.GetValue("MONITORPORT") != null && !registryKey.GetValue("MONITORPORT").ToString().Equals(""))
                {
                    int monitorPort = Convert.ToInt32(registryKey.GetValue("MONITORPORT"));
                    txtMonitor.Text = Convert.ToString(monitorPort);
                }
                // ADDRESS is read a second time without the empty test, so a stored empty address
                // overwrites txtMNAPIHost with an empty string after the guarded read above.
                if (registryKey.GetValue("ADDRESS") != null)
                {
                    txtMNAPIHost.Text = registryKey.GetValue("ADDRESS").ToString();
                }
                // EAPIADDRESS has no empty test either, so any stored string, including an empty
                // one, is copied as is.
                if (registryKey.GetValue("EAPIADDRESS") != null)
                {
                    txtEAPIHost.Text = registryKey.GetValue("EAPIADDRESS").ToString();
                }
            }
            catch (Exception ex) { }
            finally { if (registryKey != null) registryKey.Close(); }
        }

        /// <summary>
        /// Loads the account id, user id and password from the HKCU subkey at path. There is no try
        /// block here, so a missing subkey or a missing ACCOUNTID value throws to the caller.
        /// </summary>
        private void ReadRegistryMNAPI(String path)
        {

            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(path);
            // ACCOUNTID goes through ToString, so a DWORD such as 1234 shows as "1234". USERID is
            // cast directly and must be stored as a string value.
            txtAccountId.Text = registryKey.GetValue("ACCOUNTID").ToString();
            txtAccountUserId.Text = (String)registryKey.GetValue("USERID");
            // The decrypted password goes into both the password and confirm fields, so the match
            // check in btnApplyG_Click passes until the user edits one of them.
            txtAccountPassword.Text = Tools.PasswordDecrypt((String)registryKey.GetValue("PASSWORD"));
            txtConfirmPassword.Text = Tools.PasswordDecrypt((String)registryKey.GetValue("PASSWORD"));
            registryKey.Close();


        }

        /// <summary>
        /// Each subkey under the path is one member's credentials. A grid row is added once its
        /// four recognised values are read.
        /// </summary>
        private void ReadRegistryEAPIGrid(String path)
        {
            // When the parent key is missing, keydelete is null and GetSubKeyNames throws into the
            // empty catch, leaving the grid as it was.
            RegistryKey keydelete = Registry.CurrentUser.OpenSubKey(path);
            // i counts how many of the four recognised value names the current subkey has. It is
            // reset after each subkey, so counts never carry over between subkeys.
            int i = 0;
            try
            {
                foreach (String subkey in keydelete.GetSubKeyNames())
                {
                    Console.WriteLine(subkey);
                    RegistryKey keyGrid = keydelete.OpenSubKey(subkey);
                    if (keyGrid != null)
                    {
                        string memberflag = "False";
                        // txtMCode, txtUser_Id and txtPassW serve as scratch storage for the
                        // subkey being read. A value missing from this subkey leaves the previous
                        // subkey's text in them.
                        foreach (var value in keyGrid.GetValueNames())
                        {
                            if (value == "MEMBERCODE")
                            {
                                txtMCode.Text = (String)keyGrid.GetValue("MEMBERCODE");
                                i = i + 1;
                            }
                            else if (value == "USERID")
                            {
                                txtUser_Id.Text = (String)keyGrid.GetValue("USERID");
                                i = i + 1;
                            }
                            else if (value == "PASSWORD")
                            {
                                // Passwords are stored encrypted and decrypted through
                                // Tools.PasswordDecrypt. The grid's third column therefore holds
                                // plain text, while the fourth shows only a fixed mask.
                                txtPassW.Text = Tools.PasswordDecrypt((String)keyGrid.GetValue("PASSWORD"));
                                i = i + 1;
                            }
                            else if (value == "ISDEFAULT")
                            {
                                // ISDEFAULT is cast to string, so it must be stored as REG_SZ. Its
                                // text goes into the fifth column unchanged.
                                memberflag = (String)keyGrid.GetValue("ISDEFAULT");
                                i = i + 1;
                            }
                        }
                        // A row is added only when all four values were seen. For example, a
                        // subkey with MEMBERCODE, USERID and PASSWORD but no ISDEFAULT reaches i =
                        // 3 and is skipped. Other value names do not count.
                        if (i == 4)
                        {
                            // The placeholder codes "MEMBERCODE" and "99-9999MM" are never loaded
                            // as members.
                            if ((txtMCode.Text.Trim() != "MEMBERCODE") && (txtMCode.Text.Trim() != "99-9999MM"))
                            {
                                // Cells are trimmed here, so codes loaded from the registry line
                                // up with the trimmed comparisons in the add, update and apply
                                // handlers.
                                string[] row = { txtMCode.Text.Trim(), txtUser_Id.Text.Trim(), txtPassW.Text.Trim(), "************", memberflag.ToString() };
                                grdvMember.Rows.Add(row);
                            }
                        }
                        i = 0;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Close is wrapped so that a null parent key in the finally block does not raise
                // out of the method.
                try
                {
                    keydelete.Close();
                }
                catch { }
            }
            // After loading, the first row fills the edit fields. Its fifth cell goes through
            // Convert.ToBoolean, which accepts "True" or "False" in any letter case. This runs
            // outside the try, so any other text throws to the caller.
            if (grdvMember.RowCount > 0)
            {
                txtMemberCode.Text = grdvMember.Rows[0].Cells[0].Value.ToString();
                txtEAPIUserId.Text = grdvMember.Rows[0].Cells[1].Value.ToString();
                txtEAPIPassword.Text = grdvMember.Rows[0].Cells[2].Value.ToString();
                txtConfirmPasswd.Text = grdvMember.Rows[0].Cells[2].Value.ToString();
                chkDefault.Checked = Convert.ToBoolean(grdvMember.Rows[0].Cells[4].Value.ToString());

            }

        }

        /// <summary>
        /// Creates or opens the subkey at path and stores ActiveProtocol = 1 as a DWORD.
        /// SetRegistryEAPI writes 2 to the same value name, so on a shared path whichever runs last
        /// decides the stored protocol.
        /// </summary>
        private void SetRegistryMNAPI(String path)
        {
            RegistryKey newItem = Registry.CurrentUser.CreateSubKey(path);
            newItem.SetValue("ActiveProtocol", 1);
            newItem.Close();
        }

        private void SetRegistryEAPI(String path)
        {
            RegistryKey newItem = Registry.CurrentUser.CreateSubKey(path);
            newItem.SetValue("ActiveProtocol", 2);
            newItem.Close();
        }

        /// <summary>
        /// Adds the edit fields as a new grid row once isValidated approves them. Member codes are
        /// compared trimmed and case-insensitively, so "ab-1234cd" matches an existing "AB-1234CD"
        /// and is refused. Nothing is written to the registry here; the Apply button is enabled
        /// instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (isValidated())
            {
                // The fifth column stores chkDefault as the text "True" or "False", the same form
                // the registry loader puts there.
                string[] row = { txtMemberCode.Text.Trim(), txtEAPIUserId.Text.Trim(), txtEAPIPassword.Text.Trim(), "************", chkDefault.Checked.ToString() };
                Boolean flag = true;
                btnApplyG.Enabled = true;
                for (int i = 0; i < grdvMember.Rows.Count; i++)
                {
                    if (grdvMember.Rows[i].Cells[0].Value.ToString().Trim().ToUpper().Equals(txtMemberCode.Text.Trim().ToUpper()))
                    {
                        flag = false;
                    }
                }
                // An empty member code also fails this test and shows the same "already exists"
                // message.
                if (flag && txtMemberCode.Text.Length != 0)
                {
                    // When the new row is the default, every existing row's flag is first set to
                    // "False", so the new row is then the only one marked "True".
                    if (chkDefault.Checked)
                    {
                        for (int i = 0; i < grdvMember.Rows.Count; i++)
                        {

                            grdvMember.Rows[i].Cells[4].Value = "False";
                        }
                    }
                    grdvMember.Rows.Add(row);

                    txtMemberCode.Text ="";
                    txtEAPIUserId.Text ="";
                    txtEAPIPassword.Text ="";
                    txtConfirmPasswd.Text ="";
                    chkDefault.Checked = false;

                    // The vertical scroll bar is turned on once there are more than three rows
                    // (the fourth add switches it on) and turned off otherwise.
                    if (grdvMember.Rows.Count > 3)
                    {
                        grdvMember.ScrollBars = ScrollBars.Vertical;
                    }
                    else
                    {
                        grdvMember.ScrollBars = ScrollBars.None;
                    }

                }
                else
                {
                    MessageBox.Show("Member already exists ", "Add member", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Deletes the selected member's credentials subkey after an OK/Cancel confirmation, then
        /// removes the grid row and clears the edit fields. The Apply button is enabled and
        /// SetAccountRegistry runs on every click, including when nothing is selected or the user
        /// cancels.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {


            if (grdvMember.SelectedRows.Count > 0 && grdvMember.SelectedRows[0].Index != grdvMember.Rows.Count)
            {
                DialogResult rsl = MessageBox.Show("Are you sure you want to Delete Member Code : " + grdvMember.SelectedRows[0].Cells[0].Value.ToString() + " ?", "Delete EAPI Credentials", MessageBoxButtons.OKCancel);
                if (rsl == DialogResult.OK)
                {
                    RegistryKey key;
                    // CreateSubKey opens the member's subkey under the literal path, creating it
                    // if absent. DeleteSubKeyTree throws when its subkey does not exist, so this
                    // prevents that failure whenever the DAL constants build the same path.
                    key = Registry.CurrentUser.CreateSubKey("Software\\CALVOLOR\\MDIIDialer\\ACCOUNT\\EAPIAccount\\" + grdvMember.SelectedRows[0].Cells[0].Value.ToString().Trim());                    
                    Registry.CurrentUser.DeleteSubKeyTree(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH + "\\" + grdvMember.SelectedRows[0].Cells[0].Value.ToString().Trim());                    
                    key.Close();
                    // The row is removed only after the registry delete returns, so an exception
                    // from the delete leaves the row in place.
                    grdvMember.Rows.RemoveAt(grdvMember.SelectedRows[0].Index);
                    txtMemberCode.Text = "";
                    txtEAPIUserId.Text = "";
                    txtEAPIPassword.Text = "";
                    txtConfirmPasswd.Text = "";
                    chkDefault.Checked = false;
                    

                }
            }
            btnApplyG.Enabled = true;
            SetAccountRegistry();
        }

        /// <summary>
        /// Rewrites the grid row whose member code matches the edit field, trimmed and
        /// case-insensitive. The member code acts as the key, so this cannot rename a member, and
        /// when nothing matches no row changes. The masked fourth column is left as is.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (isValidated())
            {
                btnApplyG.Enabled = true;

                // When default is checked, every row's flag is cleared before the matching row is
                // found, so that row ends up as the only default. If no row matches, every row is
                // left non-default.
                if (chkDefault.Checked)
                {
                    for (int i = 0; i < grdvMember.Rows.Count; i++)
                    {

                        grdvMember.Rows[i].Cells[4].Value = "False";
                    }
                }
                for (int i = 0; i < grdvMember.Rows.Count; i++)
                {
                    if (grdvMember.Rows[i].Cells[0].Value.ToString().Trim().ToUpper().Equals(txtMemberCode.Text.Trim().ToUpper()))
                    {
                        grdvMember.Rows[i].Cells[0].Value = txtMemberCode.Text;
                        grdvMember.Rows[i].Cells[1].Value = txtEAPIUserId.Text.Trim();
                        grdvMember.Rows[i].Cells[2].Value = txtEAPIPassword.Text.Trim();
                        if (chkDefault.Checked)
                        {
                            // This writes "TRUE" in capitals, while adding writes "True";
                            // Convert.ToBoolean in the loader accepts either. When default is
                            // unchecked, the row keeps its previous flag.
                            grdvMember.Rows[i].Cells[4].Value = "TRUE";
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Saves copies and paper size for the printer named in combobDefault, then writes the
        /// three notification flags on the printers key. copies stays 0 when the field is empty or
        /// not numeric.
        /// </summary>
        private void btnSavePrinter_Click(object sender, EventArgs e)
        {
            int copies = 0;

            if (!txtCopies.Text.Equals(""))
            {
                try
                {
                    string error = string.Empty;
                    // Values above the Int16 range throw OverflowException, which is not caught
                    // here. Non-numeric text is ignored and saves 0 copies. Zero or a negative
                    // count is rejected with an error.
                    copies = Convert.ToInt16(txtCopies.Text);
                    if (copies <= 0)
                    {
                        error = "Please enter copies between 1 and 99.";
                        this.errorProvider1.SetError(txtCopies, error);
                        return;
                    }
                    else
                    {
                        error = "";
                        this.errorProvider1.SetError(txtCopies, error);
                    }

                }
                catch (FormatException ex)
                {//Do nothing
                }
            }
            // A name containing a backslash is treated as a network printer "\\server\printer" and
            // stored as a server subkey holding a printer subkey. For \\srv\prn, Replace gives
            // ",,srv,prn" and IndexOf(",,") is 0. The substring then starts at 2 with length
            // LastIndexOf(",") - 2 = 5 - 2 = 3, giving "srv", and the last split element is "prn".
            if (combobDefault.Text.Contains("\\"))
            {
                string s = combobDefault.Text;
                s = s.Replace("\\", ",");
                string Remote = s.Substring(s.IndexOf(",,") + 2, s.LastIndexOf(",") - 2);
                String[] substrings = s.Split(',');
                string defaultname = substrings[substrings.Length - 1];

                // The server key is created first and the printer key below it. Both are closed
                // after the two values are written.
                RegistryKey keyremote = Registry.CurrentUser.CreateSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + Remote);
                RegistryKey keyremotes = Registry.CurrentUser.CreateSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + Remote + "\\" + defaultname);
                
                
                // copies is an int, so SetValue stores it as a DWORD.
                keyremotes.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_COPIES, copies);
                keyremotes.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_PAPER, combobPaper.Text);
                keyremotes.Close();
                keyremote.Close();


            }
            else
            {
                // A local printer name is used directly as the subkey name under the printers
                // path.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH + "\\" + combobDefault.Text);
                key.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_COPIES, copies);
                key.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_PAPER, combobPaper.Text);
            }
            RegistryKey key2 = Registry.CurrentUser.CreateSubKey(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_PRINTERS_PATH);
            // The notification flags are stored as the strings "1" and "0", not as DWORD numbers.
            key2.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_INCOMINGONLYNOTIFICATION, (chkIncoming.Checked) ? "1" : "0");
            key2.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_VISUALNOTIFICATION, (chkVisual.Checked) ? "1" : "0");
            key2.SetValue(DAL.MDRegistryPath.REGISTRY_PRINTERS_AUDIBLENOTIFICATION, (chkAudible.Checked) ? "1" : "0");
            
            


        }

        /// <summary>
        /// Resets the printer controls to defaults (incoming and visual on, audible off, one copy,
        /// no paper selected) without touching the registry. Enabling Save lets the user write
        /// these values.
        /// </summary>
        private void btnDefaultPrinter_Click(object sender, EventArgs e)
        {
            btnSavePrinter.Enabled = true; 

            chkIncoming.Checked = true;
            chkVisual.Checked = true;
            chkAudible.Checked = false;
            txtCopies.Text = "1";
            combobPaper.SelectedIndex = -1;



        }

        #region buttonApply
        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure, marking the
        /// offending control through an error provider. No registry value is written until every
        /// check passes. After that it saves the account key, calls the save helpers in sequence
        /// and closes the form.
        /// </summary>
        private void btnApplyG_Click(object sender, EventArgs e)
        {

                    string error = string.Empty;
                    // The main member code is optional, but when given it must contain two digits,
                    // a hyphen, four digits and two non-digits. Regex.Match is not anchored, so
                    // "12-3456AB" passes, and so does any longer text containing that pattern.
                    if (txtMainMemberCode.Text.Trim().Length > 0 && !System.Text.RegularExpressions.Regex.Match(txtMainMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success)
                    {                        
                        error = "Please enter a Main Member Code in 99-9999AA format";
                        this.errorProvider1.SetError(txtMainMemberCode, error);
                        return;
                    }
                    else
                    {
                        error = "";
                    }

               
                        Boolean flg = false;
                        // At least one grid row is required even when no main member code is
                        // given.
                        if (grdvMember.RowCount > 0)
                        {
                            if (txtMainMemberCode.Text.Trim().Length > 0)
                            {
                                for (int i = 0; i < grdvMember.RowCount; i++)
                                {
                                    // The grid code is uppercased but not trimmed, while the typed
                                    // code is trimmed. Matching therefore relies on the grid
                                    // holding trimmed codes.
                                    if (grdvMember.Rows[i].Cells[0].Value.ToString().ToUpper().Equals(txtMainMemberCode.Text.ToString().Trim().ToUpper()))
                                    {
                                        flg = true;
                                    }
                                }
                            }
                            else
                            { }
                        }
                        else
                        {
                            error = string.Empty;
                            error = "At least 1 set of EAPI credentials must exist - Member Code, User Id and Password";
                            this.errorProvider1.SetError(txtMemberCode, error);
                            return;
                        }
                        if (flg == false && txtMainMemberCode.Text.Trim().Length > 0)
                        {
                            error = string.Empty;
                            error = "Main Member Code must exist in the EAPI Member Code list";
                            this.errorProvider1.SetError(txtMainMemberCode, error);
                            return;
                        }


                        #region ValidateAccounts

                        // Reached only after both main-member checks pass, so any earlier error
                        // mark on that field is cleared here.
                        this.errorProvider1.SetError(txtMainMemberCode, null);


                        string error1 = string.Empty;
                        // Passwords are compared after trimming. _cancelTabClick is set true on a
                        // mismatch and false on a match.
                        if (txtConfirmPassword.Text.Trim().Equals(txtAccountPassword.Text.Trim()))
                        {
                            this.errorProvider1.SetError(txtConfirmPassword, null);
                            _cancelTabClick = false;
                        }
                        else
                        {
                            error1 = "Password and confirm password does not match";
                            _cancelTabClick = true;
                            this.errorProvider1.SetError(txtConfirmPassword, error1);
                            return;
                        }

                        #endregion

                        #region ValidateHost
                        string host = "";
            
                        // These host checks test only for empty text, one field at a time, in the
                        // order MNAPI address, EAPI address, timeout, time delay, message count.
                        if (txtMNAPIHost.Text == "")
                        {
                            host = "Enter MNAPI Address";
                            this.errorProviderMNAPI.SetError(txtMNAPIHost, host);
                            return;
                        }
                        else
                        {
                            this.errorProviderMNAPI.SetError(txtMNAPIHost, null);


                        }
                         if (txtEAPIHost.Text == "")
                        {
                            host = "Enter EAPI Address";
                            this.errorProviderEAPI.SetError(txtEAPIHost, host);
                            return;
                        }
                        else
                        {
                            this.errorProviderEAPI.SetError(txtEAPIHost, null);


                        }
                        if (txtTimeout.Text == "")
                        {
                            host = "Enter Timeout";
                            this.errorProvider1.SetError(txtTimeout, host);
                            return;
                        }
                        else
                        {
                            this.errorProvider1.SetError(txtTimeout, null);
                        }
                        if (txtTimeDelay.Text == "")
                        {
                            host = "Enter Time Delay";
                            this.errorProvider1.SetError(txtTimeDelay, host);
                            return;
                        }
                        else
                        {
                            this.errorProvider1.SetError(txtTimeDelay, null);
                        }
                        if (txtMessageCount.Text == "")
                        {
                            host = "Enter Message Count";
                            this.errorProvider1.SetError(txtMessageCount, host);
                            return;
                        }
                        else
                        {
                            this.errorProvider1.SetError(txtMessageCount, null);
                        }

                        #endregion

                        #region SaveAccountInfo

                        RegistryKey key;

                        // Account values are written only when their fields are non-blank, so a
                        // cleared field keeps the previously stored value. ACCOUNTID is parsed as
                        // an int and stored as a DWORD, and USERID is stored uppercased.
                        key = Registry.CurrentUser.CreateSubKey("Software\\CALVOLOR\\MDIIDialer\\ACCOUNT");
                        if (txtAccountId.Text.Trim() != "")
                        {
                            key.SetValue("ACCOUNTID", Convert.ToInt32(txtAccountId.Text.Trim().ToUpper()));
                        }
                        if (txtAccountUserId.Text.Trim() != "")
                        {
                            key.SetValue("USERID", txtAccountUserId.Text.Trim().ToUpper());
                        }
                        if (txtAccountPassword.Text.Trim() != "")
                        {
                            // PASSWORD holds the output of Tools.PasswordEncrypt. URLENCPWD holds
                            // the same text percent-escaped by Uri.EscapeDataString, e.g. "+"
                            // becomes "%2B" and "=" becomes "%3D".
                            string encpwd = Tools.PasswordEncrypt(txtAccountPassword.Text.Trim());
                            key.SetValue("PASSWORD", encpwd);
                            string urlEncPwd = Uri.EscapeDataString(encpwd);
                            key.SetValue("URLENCPWD", urlEncPwd);

                        }
                        key.Close();
                        #endregion

                        // These helpers run in this order after the account key is closed. An
                        // exception from any of them ends the handler and skips every later save
                        // and the close.
                        DeleteFromReg();
                        checkforDefaultsorAdd();
                        SetAccountRegistry();
                        SaveMembertoDatabase();
                        #region Save Settings

                        string host_Info = "Software\\CALVOLOR\\MDIIDialer\\HOST";
                        SetHostRegistry(host_Info);

                        string gridInfo = "Software\\CALVOLOR\\MDIIDialer\\Grid";
                        SetGridRegistry(gridInfo);

                        saveDatabase();
                        SaveEnclosureCard();
                        SetRegMainMemberCode();

                        
                        #endregion
                        // bCloseForm is set before Close, so it is already true while the form
                        // closes.
                        bCloseForm = true;
                        this.Close();
                
            }
        

        /// <summary>
        /// Writes the row limit and one width per grid column under the key at path. Columns listed
        /// in listDisplay get fixed widths and those in listAvailable get 0. For example, if
        /// listDisplay holds "Status" and "Recipient", those store 60 and 107 and the other fifteen
        /// store 0.
        /// </summary>
        private void SetGridRegistry(String path)
        {

            RegistryKey key;
            key = Registry.CurrentUser.CreateSubKey(path);
            // MAXRECORDS is stored as a DWORD, and a blank field stores 0.
            if (txtMaxRow.Text.Trim() != "")
            {
                key.SetValue("MAXRECORDS", Convert.ToInt32(txtMaxRow.Text.Trim()));
            }
            else
            {
                key.SetValue("MAXRECORDS", 0);
            }
            // All seventeen width values are zeroed first, so a column found in neither list still
            // ends with a defined value of 0.
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_STATUSCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_MERCNUMCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_TYPECOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_INOUTCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECIPCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECDATECOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RELATEDCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_VIEWEDCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_PRINTEDCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_IDCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_SERVICECOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_CITYCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DELDATECOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_FLORISTCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH, 0);
            key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_REFERENCECOLUMNWIDTH, 0);

            int numberOfItemsInSelectedList = listDisplay.Items.Count;
            int iList;
            for (iList = 0; iList < numberOfItemsInSelectedList; iList++)
            {
                string listItemValue = listDisplay.Items[iList].ToString();
                // Items are matched by their exact display text. Text that matches no case is
                // skipped and keeps the zero width set above.
                switch (listItemValue)
                {
                    case "Direct #":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH, 59, RegistryValueKind.DWord);
                        break;
                    case "Status":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_STATUSCOLUMNWIDTH, 60, RegistryValueKind.DWord);
                        break;
                    case "Mercury #":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_MERCNUMCOLUMNWIDTH, 80, RegistryValueKind.DWord);
                        break;
                    case "Type":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_TYPECOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "In/Out":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_INOUTCOLUMNWIDTH, 48, RegistryValueKind.DWord);
                        break;
                    case "Recipient":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECIPCOLUMNWIDTH, 107, RegistryValueKind.DWord);
                        break;
                    case "Received":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECDATECOLUMNWIDTH, 98, RegistryValueKind.DWord);
                        break;
                    case "Related To":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RELATEDCOLUMNWIDTH, 79, RegistryValueKind.DWord);
                        break;
                    case "Viewed":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_VIEWEDCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Printed":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_PRINTEDCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Record ID":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_IDCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Service":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_SERVICECOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "City":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_CITYCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Deliver":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DELDATECOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "My Code":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_FLORISTCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Their Code":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                    case "Reference":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_REFERENCECOLUMNWIDTH, 50, RegistryValueKind.DWord);
                        break;
                }
            }

            // The available list is processed second, so an entry present in both lists ends with
            // width 0.
            numberOfItemsInSelectedList = listAvailable.Items.Count;
            for (iList = 0; iList < numberOfItemsInSelectedList; iList++)
            {
                string listItemValue = listAvailable.Items[iList].ToString();
                switch (listItemValue)
                {
                    case "Direct #":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DIRECTNUMCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Status":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_STATUSCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Mercury #":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_MERCNUMCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Type":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_TYPECOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "In/Out":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_INOUTCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Recipient":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECIPCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Received":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RECDATECOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Related To":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_RELATEDCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Viewed":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_VIEWEDCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Printed":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_PRINTEDCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Record ID":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_IDCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Service":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_SERVICECOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "City":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_CITYCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Deliver":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_DELDATECOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "My Code":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_FLORISTCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Their Code":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_OTHERFLORISTCOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                    case "Reference":
                        key.SetValue(DAL.MDRegistryPath.REGISTRY_GRID_REFERENCECOLUMNWIDTH, 0, RegistryValueKind.DWord);
                        break;
                }
            }
        }
    }
}
#endregion
