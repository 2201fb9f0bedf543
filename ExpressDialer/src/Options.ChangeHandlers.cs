/*
 * Stores the Options form's host settings, blackout window and EAPI account settings under
 * HKEY_CURRENT_USER, and drives the form's editing controls. SetHostRegistry reads the host tab's
 * boxes, turns the 12-hour blackout times into four-character HHMM strings and writes everything
 * to one key. SetAccountRegistry and DeleteFromReg walk the grdvMember rows and write or clear one
 * subkey per member code, while SetRegMainMemberCode stores a single value. Most change handlers
 * only enable btnApplyG, so that button's enabled state is the form's shared record of unsaved
 * edits. Default buttons refill controls from DAL.Constants, the time zone handler rewrites the
 * blackout boxes by converting the default Central times parsed with ParseMilitaryTime, and
 * isValidated checks the account fields and marks errors through errorProvider1.
 */
namespace ExpressDialer
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using DAL;
    using System.ServiceModel;

    using Microsoft.Win32;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.PowerPacks;
    #endregion

    /// <summary>
    /// Options class
    /// </summary>
    public partial class Options : Form
    {
        /// <summary>
        /// SetHostRegistry
        /// </summary>
        /// <param name="path">path parameter</param>
        private void SetHostRegistry(string path)
        {
            // CreateSubKey opens the key under the current user hive, creating it and any missing
            // parents, so the first save works on a profile with no earlier settings. The same
            // handle is used for every value below and is released by the Close call at the end.
            RegistryKey oRegkey;
            oRegkey = Registry.CurrentUser.CreateSubKey(path);

            // Each text field is written only when it is non-blank after trimming. Clearing a box
            // therefore leaves the previously stored registry value in place rather than deleting
            // it.
            if (txtMNAPIHost.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("ADDRESS", txtMNAPIHost.Text.Trim());
            }

            if (txtEAPIHost.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("EAPIADDRESS", txtEAPIHost.Text.Trim());
            }

            if (txtHostPort.Text.Trim() != string.Empty)
            {
                // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
                // on values beyond Int32. When that happens the values already written stay stored
                // and the rest of the method, including Close, does not run. Integers are stored
                // as DWORD values and the host addresses as strings.
                oRegkey.SetValue("PORT", Convert.ToInt32(txtHostPort.Text.Trim()));
            }

            if (txtTimeDelay.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("POLLTIME", Convert.ToInt32(txtTimeDelay.Text.Trim()));
            }

            if (txtTimeout.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("TIMEOUT", Convert.ToInt32(txtTimeout.Text.Trim()));
            }

            if (txtMessageCount.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("MSGCOUNT", Convert.ToInt32(txtMessageCount.Text.Trim()));
            }

            bool chkfirst = chkUserClient.Checked;
            // Convert.ToInt32 of a bool gives 1 for checked and 0 for unchecked, so both checkbox
            // flags are stored as DWORDs. Unlike the text fields, they are written on every save.
            oRegkey.SetValue("USECLIENT", Convert.ToInt32(chkUserClient.Checked));

            bool chkstart = chkAutomatic.Checked;
            oRegkey.SetValue("AUTOSTARTCLIENT", Convert.ToInt32(chkAutomatic.Checked));


            if (txtMonitor.Text.Trim() != string.Empty)
            {
                oRegkey.SetValue("MONITORPORT", Convert.ToInt32(txtMonitor.Text.Trim()));
            }

            // A blank hour or minute box counts as 0, so an empty begin time is stored as
            // midnight, "0000".
            int hour;
            if (txtBeginHour.Text.Trim() != string.Empty)
            {
                hour = Convert.ToInt32(txtBeginHour.Text);
            }
            else
            {
                hour = 0;
            }

            int min;
            if (txtBeginMin.Text.Trim() != string.Empty)
            {
                min = Convert.ToInt32(txtBeginMin.Text);
            }
            else
            {
                min = 0;
            }

            // Converts the 12-hour entry to a 24-hour hour. PM adds 12 to every hour except 12,
            // which stays 12 (noon). For example, 11 PM becomes 23 and 12 PM stays 12.
            if (radBeginPM.Checked && hour != 12)
            {
                hour = hour + 12;
            }

            // 12 AM (midnight) maps to hour 0. Every other AM hour passes through unchanged, so 3
            // AM stays 3. The string comparison is true only when the value is exactly 12.
            if (radBeginAM.Checked && hour.ToString() == "12")
            {
                hour = 0;
            }

            // Packs the time into one integer as HHMM. For example, 11:00 PM gives 0 + 100 * 23 =
            // 2300 and 9:05 AM gives 5 + 100 * 9 = 905. A minute entry of 60 or more spills into
            // the hour digits, so 1:75 gives 175.
            int begin = min + (100 * hour);

            string blackoutBegin = string.Empty;
            // A three-digit result such as 905 is left-padded to "0905". The shorter results
            // described below take this same branch.
            if (Convert.ToString(begin).Length < 4)
            {
                blackoutBegin = begin.ToString().PadLeft(4, '0');
            }

            // A four-digit result such as 2300 is stored as it is. A result of five or more
            // digits, for example an hour of 99 with PM giving 11100, matches neither branch and
            // leaves the string empty for the fallback below.
            if (Convert.ToString(begin).Length == 4)
            {
                blackoutBegin = Convert.ToString(begin);
            }

            // Values of one or two digits (a time before 1:00 AM, e.g. 12:30 AM gives 30) are
            // padded the same way, e.g. to "0030".
            if (blackoutBegin == string.Empty)
            {
                blackoutBegin = "0000";
            }

            // Stored as a string rather than a DWORD so that leading zeros such as "0300" survive.
            oRegkey.SetValue("BLACKOUTBEGIN", blackoutBegin);

            // The end time goes through the same steps as the begin time: blanks count as 0, PM
            // adds 12 unless the hour is 12, 12 AM becomes 0, and the result is packed and padded
            // to HHMM. For example, 11:45 PM gives 45 + 100 * 23 = 2345.
            int hourE;
            if (txtEndHour.Text.Trim() != string.Empty)
            {
                hourE = Convert.ToInt32(txtEndHour.Text);
            }
            else
            {
                hourE = 0;
            }

            int minE;
            if (txtEndMin.Text.Trim() != string.Empty)
            {
                minE = Convert.ToInt32(txtEndMin.Text);
            }
            else
            {
                minE = 0;
            }

            if (radEndPM.Checked && hourE != 12)
            {
                hourE = hourE + 12;
            }

            if (radEndAM.Checked && hourE.ToString() == "12")
            {
                hourE = 0;
            }

            int end = minE + (100 * hourE);

            string blackoutEnd = string.Empty;
            // A three-digit end such as 300 is padded to "0300". Shorter values are padded the
            // same way.
            if (Convert.ToString(end).Length < 4)
            {
                blackoutEnd = end.ToString().PadLeft(4, '0');
            }

            // A four-digit end such as 2345 is kept unchanged. A result of five or more digits
            // leaves blackoutEnd empty and falls to "0000" below.
            if (Convert.ToString(end).Length == 4)
            {
                blackoutEnd = Convert.ToString(end);
            }

            if (blackoutEnd == string.Empty)
            {
                blackoutEnd = "0000";
            }

            oRegkey.SetValue("BLACKOUTEND", blackoutEnd);
            // Saves the time zone as the combo's displayed text, for example "Central". This is
            // the short name that combobTimeZone_SelectedIndexChanged extends with " Standard
            // Time" to look up a system zone.
            oRegkey.SetValue("TIMEZONE", combobTimeZone.Text);
            // Releases the key handle opened by CreateSubKey at the top of the method.
            oRegkey.Close();
        }

        /// <summary>
        /// SetAccountRegistry
        /// </summary>
        private void SetAccountRegistry()
        {
            RegistryKey oRegkey;
            // Writes one subkey per grid row, named after the trimmed member code in column 0. A
            // row whose code already has a subkey overwrites that subkey's values. Subkeys for
            // codes no longer in the grid are left as they are, since nothing here deletes keys.
            for (int i = 0; i < grdvMember.Rows.Count; i++)
            {
                // If a cell's Value is null, the ToString call throws NullReferenceException. The
                // loop then stops, and rows already written stay written.
                oRegkey = Registry.CurrentUser.CreateSubKey(@"Software\CALVOLOR\MDIIDialer\ACCOUNT\" + @"EAPIAccount\" + grdvMember.Rows[i].Cells[0].Value.ToString().Trim());
                // The member code and user id are upper-cased before storing, but the subkey name
                // on the line above uses the code only trimmed. Registry key names are
                // case-insensitive, so "ab" and "AB" land in the same subkey.
                oRegkey.SetValue("MEMBERCODE", grdvMember.Rows[i].Cells[0].Value.ToString().Trim().ToUpper());
                oRegkey.SetValue("USERID", grdvMember.Rows[i].Cells[1].Value.ToString().Trim().ToUpper());
                // Column 2's text is passed through Tools.PasswordEncrypt, and only that result is
                // stored as PASSWORD.
                string encStr_pwd = Tools.PasswordEncrypt(grdvMember.Rows[i].Cells[2].Value.ToString().Trim());
                oRegkey.SetValue("PASSWORD", encStr_pwd);
                // Column 3 is not read here. ISDEFAULT takes column 4's trimmed text and stores it
                // as a string.
                oRegkey.SetValue("ISDEFAULT", grdvMember.Rows[i].Cells[4].Value.ToString().Trim());
                // Each row's handle is closed before the next row opens its own subkey.
                oRegkey.Close();
            }
        }

        /// <summary>
        /// SetRegMainMemberCode
        /// </summary>
        private void SetRegMainMemberCode()
        {
            RegistryKey oRegkey;
            // The path is two MDRegistryPath constants joined together. The code is trimmed and
            // upper-cased, matching how SetAccountRegistry stores member codes. Unlike
            // SetHostRegistry, a blank box is still written, as an empty string.
            oRegkey = Registry.CurrentUser.CreateSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH);
            oRegkey.SetValue("MainMemberCode", txtMainMemberCode.Text.Trim().ToUpper());
            oRegkey.Close();
        }
        
        /// <summary>
        /// btnCancelG_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnCancelG_Click(object sender, EventArgs e)
        {
            // Closes the form; this handler itself writes nothing to the registry.
            this.Close();
        }
        
        /// <summary>
        /// DeleteFromReg
        /// </summary>
        private void DeleteFromReg()
        {
            RegistryKey oRegkey;
            for (int i = 0; i < grdvMember.Rows.Count; i++)
            {
                // Uses the same path scheme as SetAccountRegistry, so each current grid row maps
                // to the subkey that method wrote. CreateSubKey creates the subkey if it is
                // absent. Only the four values are removed; the subkey itself remains.
                oRegkey = Registry.CurrentUser.CreateSubKey(@"Software\CALVOLOR\MDIIDialer\ACCOUNT\" + @"EAPIAccount\" + grdvMember.Rows[i].Cells[0].Value.ToString().Trim());
                // DeleteValue(name) throws ArgumentException when the value does not exist. Each
                // delete has its own try block, so one missing value does not skip the remaining
                // three.
                try
                {
                    oRegkey.DeleteValue("MEMBERCODE");
                }
                catch (Exception)
                {
                    Console.WriteLine("  ");
                }

                try
                {
                    oRegkey.DeleteValue("USERID");
                }
                catch (Exception)
                {
                    Console.WriteLine("  ");
                }

                try
                {
                    oRegkey.DeleteValue("PASSWORD");
                }
                catch (Exception)
                {
                    Console.WriteLine("  ");
                }

                try
                {
                    oRegkey.DeleteValue("ISDEFAULT");
                }
                catch (Exception)
                {
                    Console.WriteLine("  ");
                }

                // Each row's handle is released before the next iteration opens another.
                oRegkey.Close();
            }
        }

        /// <summary>
        /// txtAccountId_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtAccountId_TextChanged(object sender, EventArgs e)
        {
            // This and every TextChanged or CheckedChanged handler below only enables Apply. No
            // handler in this file disables it again, so once any field is edited the button stays
            // enabled.
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtAccountUserId_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtAccountUserId_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtAccountPassword_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtAccountPassword_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtConfirmPassword_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtMemberCode_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtMemberCode_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtEAPIUserId_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtEAPIUserId_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtEAPIPassword_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtEAPIPassword_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtConfirmPasswd_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtConfirmPasswd_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// tabHost_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void tabHost_Click(object sender, EventArgs e)
        {
            // The EAPI host label and box are shown and enabled only while radEAPI is selected.
            // Otherwise they are hidden and disabled, although their text is kept.
            if (this.radEAPI.Checked)
            {
                this.lblEAPIHost.Visible = true;
                this.txtEAPIHost.Visible = true;
                this.txtEAPIHost.Enabled = true;
            }
            else
            {
                this.lblEAPIHost.Visible = false;
                this.txtEAPIHost.Visible = false;
                this.txtEAPIHost.Enabled = false;
            }
        }

        /// <summary>
        /// radBeginPM_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void radBeginPM_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// btnToDisplay_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnToDisplay_Click(object sender, EventArgs e)
        {
            // Apply is enabled even when no item is selected and nothing moves.
            this.btnApplyG.Enabled = true;

            // SelectedItem is null when nothing is selected, so the move is skipped.
            if (this.listAvailable.SelectedItem != null)
            {
                // Add must come before Remove. Removing the item first would change the selection,
                // and SelectedItem would no longer refer to the item being moved. The moved item
                // is appended to the end of the display list.
                this.listDisplay.Items.Add(this.listAvailable.SelectedItem);
                this.listAvailable.Items.Remove(this.listAvailable.SelectedItem);
            }
        }

        /// <summary>
        /// btnToAvaliable_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnToAvaliable_Click(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;

            if (this.listDisplay.SelectedItem != null)
            {
                // Uses the same add-then-remove order as btnToDisplay_Click. The item is appended
                // to the end of the available list rather than returned to its former position.
                this.listAvailable.Items.Add(this.listDisplay.SelectedItem);
                this.listDisplay.Items.Remove(this.listDisplay.SelectedItem);
            }

            for (int i = 0; i <= this.listAvailable.Items.Count - 1; i++)
            {
                string y = this.listAvailable.Items[i].ToString();
                int sourceLength = this.listAvailable.Items.Count - 1;
            }
        }

        /// <summary>
        /// txtMNAPIHost_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtMNAPIHost_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtEAPIHost_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtEAPIHost_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtHostPort_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtHostPort_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtTimeout_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtTimeout_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtTimeDelay_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtTimeDelay_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtMessageCount_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtMessageCount_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtBeginHour_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtBeginHour_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtBeginMin_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtBeginMin_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// radBeginAM_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void radBeginAM_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtEndHour_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtEndHour_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtEndMin_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtEndMin_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// radEndAM_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void radEndAM_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// radEndPM_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void radEndPM_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// chkUserClient_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void chkUserClient_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// chkAutomatic_CheckedChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void chkAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtMonitor_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtMonitor_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// txtMaxRow_TextChanged
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void txtMaxRow_TextChanged(object sender, EventArgs e)
        {
            this.btnApplyG.Enabled = true;
        }

        /// <summary>
        /// btnDefaultGrid_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnDefaultGrid_Click(object sender, EventArgs e)
        {
            // Resets the max-rows box to the DAL default and enables Apply. The two column lists
            // are then rebuilt from the per-column DAL defaults that follow.
            int gridmaxrows = DAL.Constants.DEFAULT_GRID_MAXROWS;
            txtMaxRow.Text = gridmaxrows.ToString();
            this.btnApplyG.Enabled = true;

            // Each constant is used only as a flag. A value greater than zero puts that column
            // name in listDisplay, and zero or less returns it to listAvailable.
            int directnumb = DAL.Constants.DEFAULT_DIRECT_NUMBER;
            int statusd = DAL.Constants.DEFAULT_STATUS;

            int mercury = DAL.Constants.DEFAULT_MERCURY_NUMBER;
            int typed = DAL.Constants.DEFAULT_TYPE;
            int inout = DAL.Constants.DEFAULT_IN_OUT;
            int recipient = DAL.Constants.DEFAULT_RECEIPIENT;
            int received = DAL.Constants.DEFAULT_RECEIVED;
            int relatedto = DAL.Constants.DEFAULT_RELATED_TO;
            int viewed = DAL.Constants.DEFAULT_VIEWED;
            int printed = DAL.Constants.DEFAULT_PRINTED;

            int recordid = DAL.Constants.DEFAULT_RECORD_ID;

            int service = DAL.Constants.DEFAULT_SERVICE;

            int city = DAL.Constants.DEFAULT_CITY;
            int deliver = DAL.Constants.DEFAULT_DELIVER;
            int mycode = DAL.Constants.DEFAULT_MY_CODE;
            int theircode = DAL.Constants.DEFAULT_THEIR_CODE;
            int reference = DAL.Constants.DEFAULT_REFERENCE;

            // Each block below follows the same rule for one column name. The Contains guard stops
            // a second copy being added to a list that already holds the name, and ListBox Remove
            // does nothing when the item is absent, so repeated clicks add no duplicates.
            if (directnumb > 0)
            {
                // Matching is by equality with these literal strings. The literals must equal the
                // list items exactly, or Contains misses and a second, separately spelled entry is
                // added.
                if (!this.listDisplay.Items.Contains("Direct #"))
                {
                    // Names newly added to listDisplay are appended in the order these blocks run:
                    // Direct #, Status, Mercury #, Type, In/Out, Recipient, Viewed, Printed,
                    // Record ID, Service, City, Deliver, My Code, Their Code, Reference, Related
                    // To, Received. Names already displayed keep their positions, so the final
                    // order depends on what the list held before.
                    this.listDisplay.Items.Add("Direct #");
                    this.listAvailable.Items.Remove("Direct #");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Direct #");
                if (!this.listAvailable.Items.Contains("Direct #"))
                {
                    this.listAvailable.Items.Add("Direct #");
                }
            }

            if (statusd > 0)
            {
                if (!this.listDisplay.Items.Contains("Status"))
                {
                    this.listDisplay.Items.Add("Status");
                    this.listAvailable.Items.Remove("Status");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Status");
                if (!this.listAvailable.Items.Contains("Status"))
                {
                    this.listAvailable.Items.Add("Status");
                }
            }

            if (mercury > 0)
            {
                if (!this.listDisplay.Items.Contains("Mercury #"))
                {
                    this.listDisplay.Items.Add("Mercury #");
                    this.listAvailable.Items.Remove("Mercury #");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Mercury #");
                if (!this.listAvailable.Items.Contains("Mercury #"))
                {
                    this.listAvailable.Items.Add("Mercury #");
                }
            }

            if (typed > 0)
            {
                if (!this.listDisplay.Items.Contains("Type"))
                {
                    this.listDisplay.Items.Add("Type");
                    this.listAvailable.Items.Remove("Type");
                }
            }
            else
            {
                // In this branch the add to listAvailable runs before the remove from listDisplay,
                // the reverse of the neighbouring blocks. The result is the same: the name ends up
                // once in listAvailable and not in listDisplay.
                if (!this.listAvailable.Items.Contains("Type"))
                {
                    this.listAvailable.Items.Add("Type");
                }

                this.listDisplay.Items.Remove("Type");
            }

            if (inout > 0)
            {
                if (!this.listDisplay.Items.Contains("In/Out"))
                {
                    this.listDisplay.Items.Add("In/Out");
                    this.listAvailable.Items.Remove("In/Out");
                }
            }
            else
            {
                if (!this.listAvailable.Items.Contains("In/Out"))
                {
                    this.listAvailable.Items.Add("In/Out");
                }

                this.listDisplay.Items.Remove("In/Out");
            }

            if (recipient > 0)
            {
                if (!this.listDisplay.Items.Contains("Recipient"))
                {
                    this.listDisplay.Items.Add("Recipient");
                    this.listAvailable.Items.Remove("Recipient");
                }
            }
            else
            {
                if (!this.listAvailable.Items.Contains("Recipient"))
                {
                    this.listAvailable.Items.Add("Recipient");
                }

                this.listDisplay.Items.Remove("Recipient");
            }

            if (viewed > 0)
            {
                if (!this.listDisplay.Items.Contains("Viewed"))
                {
                    this.listDisplay.Items.Add("Viewed");
                    this.listAvailable.Items.Remove("Viewed");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Viewed");
                if (!this.listAvailable.Items.Contains("Viewed"))
                {
                    this.listAvailable.Items.Add("Viewed");
                }
            }

            if (printed > 0)
            {
                if (!this.listDisplay.Items.Contains("Printed"))
                {
                    this.listDisplay.Items.Add("Printed");
                    this.listAvailable.Items.Remove("Printed");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Printed");
                if (!this.listAvailable.Items.Contains("Printed"))
                {
                    this.listAvailable.Items.Add("Printed");
                }
            }

            if (recordid > 0)
            {
                if (!this.listDisplay.Items.Contains("Record ID"))
                {
                    this.listDisplay.Items.Add("Record ID");
                    this.listAvailable.Items.Remove("Record ID");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Record ID");
                if (!this.listAvailable.Items.Contains("Record ID"))
                {
                    this.listAvailable.Items.Add("Record ID");
                }
            }

            if (service > 0)
            {
                if (!this.listDisplay.Items.Contains("Service"))
                {
                    this.listDisplay.Items.Add("Service");
                    this.listAvailable.Items.Remove("Service");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Service");
                if (!this.listAvailable.Items.Contains("Service"))
                {
                    this.listAvailable.Items.Add("Service");
                }
            }

            if (city > 0)
            {
                if (!this.listDisplay.Items.Contains("City"))
                {
                    this.listDisplay.Items.Add("City");
                    this.listAvailable.Items.Remove("City");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("City");
                if (!this.listAvailable.Items.Contains("City"))
                {
                    this.listAvailable.Items.Add("City");
                }
            }

            if (deliver > 0)
            {
                if (!this.listDisplay.Items.Contains("Deliver"))
                {
                    this.listDisplay.Items.Add("Deliver");
                    this.listAvailable.Items.Remove("Deliver");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Deliver");
                if (!this.listAvailable.Items.Contains("Deliver"))
                {
                    this.listAvailable.Items.Add("Deliver");
                }
            }

            if (mycode > 0)
            {
                if (!this.listDisplay.Items.Contains("My Code"))
                {
                    this.listDisplay.Items.Add("My Code");
                    this.listAvailable.Items.Remove("My Code");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("My Code");
                if (!this.listAvailable.Items.Contains("My Code"))
                {
                    this.listAvailable.Items.Add("My Code");
                }
            }

            if (theircode > 0)
            {
                if (!this.listDisplay.Items.Contains("Their Code"))
                {
                    this.listDisplay.Items.Add("Their Code");
                    this.listAvailable.Items.Remove("Their Code");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Their Code");
                if (!this.listAvailable.Items.Contains("Their Code"))
                {
                    this.listAvailable.Items.Add("Their Code");
                }
            }

            if (reference > 0)
            {
                if (!this.listDisplay.Items.Contains("Reference"))
                {
                    this.listDisplay.Items.Add("Reference");
                    this.listAvailable.Items.Remove("Reference");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Reference");
                if (!this.listAvailable.Items.Contains("Reference"))
                {
                    this.listAvailable.Items.Add("Reference");
                }
            }

            // Related To and Received are read with the other defaults above but handled last, so
            // when they are newly added they appear at the end of listDisplay.
            if (relatedto > 0)
            {
                if (!this.listDisplay.Items.Contains("Related To"))
                {
                    this.listDisplay.Items.Add("Related To");
                    this.listAvailable.Items.Remove("Related To");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Related To");
                if (!this.listAvailable.Items.Contains("Related To"))
                {
                    this.listAvailable.Items.Add("Related To");
                }
            }

            if (received > 0)
            {
                if (!this.listDisplay.Items.Contains("Received"))
                {
                    this.listDisplay.Items.Add("Received");
                    this.listAvailable.Items.Remove("Received");
                }
            }
            else
            {
                this.listDisplay.Items.Remove("Received");
                if (!this.listAvailable.Items.Contains("Received"))
                {
                    this.listAvailable.Items.Add("Received");
                }
            }
        }

        /// <summary>
        /// btnDefaultHost_Click
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnDefaultHost_Click(object sender, EventArgs e)
        {
            // Fills the host tab from DAL.Constants. The numeric defaults are written as text so
            // that SetHostRegistry can parse them back with Convert.ToInt32.
            txtMNAPIHost.Text = DAL.Constants.DEFAULT_HOST_ADDRESS_MNAPI;
            txtEAPIHost.Text = DAL.Constants.DEFAULT_HOST_ADDRESS_EAPI;
            txtHostPort.Text = DAL.Constants.DEFAULT_HOST_PORT.ToString();
            txtTimeout.Text = DAL.Constants.DEFAULT_HOST_TIMEOUT.ToString();
            txtTimeDelay.Text = DAL.Constants.DEFAULT_HOST_POLL_TIME.ToString();
            txtMessageCount.Text = DAL.Constants.DEFAULT_HOST_MSG_COUNT.ToString();
            // "Central" is the short name that combobTimeZone_SelectedIndexChanged turns into the
            // zone id "Central Standard Time".
            combobTimeZone.Text = "Central";
            // The default blackout window is 11:00 PM to 03:00 AM, which crosses midnight.
            // SetHostRegistry packs these values to "2300" and "0300".
            txtBeginHour.Text = "11";
            txtBeginMin.Text = "00";
            // Both radio buttons in each pair are set explicitly, so the stored AM/PM choice does
            // not depend on the buttons being grouped.
            radBeginAM.Checked = false;
            radBeginPM.Checked = true;
            txtEndHour.Text = "03";
            txtEndMin.Text = "00";
            radEndAM.Checked = true;
            radEndPM.Checked = false;
            // The checkbox and monitor-port defaults come from the DAL host constants, like the
            // other fields; the monitor port is shown as text.
            this.chkUserClient.Checked = DAL.Constants.DEFAULT_HOST_USE_CLIENT;
            this.chkAutomatic.Checked = DAL.Constants.DEFAULT_HOST_AUTOSTARTCLIENT;
            this.txtMonitor.Text = DAL.Constants.DEFAULT_HOST_MONITORPORT.ToString();
        }

        /// <summary>
        /// SetToolTips
        /// </summary>
        private void SetToolTips()
        {
            // One ToolTip instance serves every control listed below.
            ToolTip tt = new ToolTip();

            // Configure ToolTip
            tt.AutoPopDelay = 5000;
            // Delays are in milliseconds: a 1 s hover before a tip appears, 5 s on screen (set
            // just above), and 0.5 s before the next tip when the pointer moves to another
            // control. ShowAlways shows tips even when the form is not the active window.
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;

            // Set ToolTip text for the general fields
            tt.SetToolTip(this.txtAccountId, ToolTips.ACCOUNT_ID);
            tt.SetToolTip(this.txtAccountUserId, ToolTips.ACCOUNT_USERID);
            tt.SetToolTip(this.txtAccountPassword, ToolTips.ACCOUNT_USERPASSWORD);
            // The account password and its confirm box share the same tooltip text, while the EAPI
            // confirm box below has its own.
            tt.SetToolTip(this.txtConfirmPassword, ToolTips.ACCOUNT_USERPASSWORD);
            tt.SetToolTip(this.txtMemberCode, ToolTips.EAPI_ID);
            tt.SetToolTip(this.txtEAPIUserId, ToolTips.EAPI_USERID);
            tt.SetToolTip(this.txtEAPIPassword, ToolTips.EAPI_USERPASSWORD);
            tt.SetToolTip(this.txtConfirmPasswd, ToolTips.EAPI_USERPASSWORD_CONFIRM);

            tt.SetToolTip(this.txtMNAPIHost, ToolTips.HostAddress);
            tt.SetToolTip(this.txtHostPort, ToolTips.HostPort);
            tt.SetToolTip(this.txtTimeout, ToolTips.HostTimeout);
            tt.SetToolTip(this.txtTimeDelay, ToolTips.HostPoll);
            tt.SetToolTip(this.txtBeginHour, ToolTips.HostBeginHour);
            tt.SetToolTip(this.txtBeginMin, ToolTips.HostBeginMinut);
            tt.SetToolTip(this.txtEndHour, ToolTips.HostEndHour);
            tt.SetToolTip(this.txtEndMin, ToolTips.HostEndMinute);
            tt.SetToolTip(this.radBeginAM, ToolTips.HostBeginAM);
            tt.SetToolTip(this.radBeginPM, ToolTips.HostBeginPM);
            tt.SetToolTip(this.radEndAM, ToolTips.HostEndAM);
            tt.SetToolTip(this.radEndPM, ToolTips.HostEndPM);
            tt.SetToolTip(this.chkUserClient, ToolTips.HostUseClientCheckbox);
            tt.SetToolTip(this.chkAutomatic, ToolTips.HostAutoClientCheckbox);
            tt.SetToolTip(this.txtMonitor, ToolTips.HostMonitorPort);
            tt.SetToolTip(this.txtMessageCount, ToolTips.HostMsgCount);

            tt.SetToolTip(this.txtdthMM, ToolTips.DBMsgDaysToHold);
            tt.SetToolTip(this.txtdthLM, ToolTips.DBLogDaysToHold);
            tt.SetToolTip(this.btnDefaultDB, ToolTips.DBDefaultsButton);

            tt.SetToolTip(this.listAvailable, ToolTips.GridAvailableListBox);
            tt.SetToolTip(this.listDisplay, ToolTips.GridDisplayListBox);
            tt.SetToolTip(this.btnToDisplay, ToolTips.GridRightArrow);
            tt.SetToolTip(this.btnToAvaliable, ToolTips.GridLeftArrow);
            tt.SetToolTip(this.txtMaxRow, ToolTips.GridMaxRows);
            tt.SetToolTip(this.btnDefaultGrid, ToolTips.GridDefaultButton);

            tt.SetToolTip(this.combobCode, ToolTips.MsgCodeChoiceCtrl);
            tt.SetToolTip(this.combbSet, ToolTips.MsgPrinterChoice);
            tt.SetToolTip(this.btnSaveMessage, ToolTips.MsgSaveButton);

            // Print
            tt.SetToolTip(this.combobDefault, ToolTips.PrintChoiceCtrl);
            tt.SetToolTip(this.txtCopies, ToolTips.PrintCopiesCtrl);
            tt.SetToolTip(this.combobPaper, ToolTips.PrintPaperCtrl);
            tt.SetToolTip(this.btnSavePrinter, ToolTips.PrintSaveButton);
            tt.SetToolTip(this.btnDefaultPrinter, ToolTips.PrintDefaultButton);

            // Enclosure
            tt.SetToolTip(this.combobPrinter, ToolTips.EnclosurePrinterCtrl);
            tt.SetToolTip(this.combobTray, ToolTips.EnclosureTrayCtrl);
            tt.SetToolTip(this.chkPrint, ToolTips.EnclosurePrintLogoCtrl);
            tt.SetToolTip(this.btnBrowse, ToolTips.EnclosureBrowseCtrl);
            tt.SetToolTip(this.grpOrient, ToolTips.EnclosureOrientationShopLogoCtrl);
            tt.SetToolTip(this.chkPrintShop, ToolTips.EnclosurePrintShopInfoCtrl);
            tt.SetToolTip(this.txtPrintShop1, ToolTips.EnclosurePrintShopInfoTextCtrl);
            tt.SetToolTip(this.grpOrientations, ToolTips.EnclosureShopInfoOrientationCtrl);
        }

        /// <summary>
        /// combobTimeZone_KeyPress 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an KeyPress object</param>
        private void combobTimeZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Remove Key Event Handle to prevent user from modifying Time Zone Values
            e.Handled = true;
        }

        /// <summary>
        /// combobTimeZone_KeyDown 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an KeyDown object</param>
        private void combobTimeZone_KeyDown(object sender, KeyEventArgs e)
        {
            // Remove Key Event Handle to prevent user from modifying Time Zone Values
            e.Handled = true;
        }

        /// <summary>
        /// combobTimeZone_SelectedIndexChanged 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void combobTimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Apply is enabled before the blackout boxes are rewritten below.
            this.btnApplyG.Enabled = true;

            string am_pm1 = string.Empty;
            if (this.radBeginAM.Checked)
            {
                am_pm1 = "AM";
            }
            else
            {
                am_pm1 = "PM";
            }

            string verifyTime = this.txtBeginHour.Text + ":" + this.txtBeginMin.Text + am_pm1;
            string am_pm2 = string.Empty;
            if (this.radEndAM.Checked)
            {
                am_pm2 = "AM";
            }
            else
            {
                am_pm2 = "PM";
            }

            string verifyTime1 = this.txtEndHour.Text + ":" + this.txtEndMin.Text + am_pm2;

            // The blackout window is rebuilt from the DAL default begin and end strings, not from
            // the values currently in the boxes, so any manual edit is replaced. Each string is
            // parsed as HHmm onto today's date, so the conversion uses today's daylight-saving
            // rules.
            DateTime blackoutbegin = ParseMilitaryTime(DAL.Constants.DEFAULT_HOST_BLACKOUT_BEGIN, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime blackoutend = ParseMilitaryTime(DAL.Constants.DEFAULT_HOST_BLACKOUT_END, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // The defaults are treated as Central time. The Windows id "Central Standard Time"
            // covers both the standard and the daylight part of the year.
            TimeZoneInfo centralTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
            TimeZoneInfo systemTimeZone = null;
            // When the combo text is empty, every time box and radio button is left untouched.
            if (!this.combobTimeZone.Text.Equals(string.Empty))
            {
                // The zone id is built from the displayed text, for example "Eastern" becomes
                // "Eastern Standard Time". A name with no matching system zone makes
                // FindSystemTimeZoneById throw TimeZoneNotFoundException.
                systemTimeZone = TimeZoneInfo.FindSystemTimeZoneById(this.combobTimeZone.Text + " Standard Time");
                // ParseMilitaryTime returns a DateTime of Unspecified kind, which ConvertTime
                // accepts with Central as the source zone. For example, 23:00 Central converted to
                // Eastern is 00:00 on the next day. Only the time of day is kept below, so it
                // shows as 12, 00, AM.
                blackoutbegin = TimeZoneInfo.ConvertTime(blackoutbegin, centralTimeZone, systemTimeZone);
                blackoutend = TimeZoneInfo.ConvertTime(blackoutend, centralTimeZone, systemTimeZone);
                // "hh" gives the 12-hour hour with a leading zero, for example "03", and "tt"
                // gives the AM/PM designator used to pick the radio button. SetHostRegistry later
                // turns these back into 24-hour HHMM.
                this.txtBeginHour.Text = blackoutbegin.ToString("hh");
                this.txtBeginMin.Text = blackoutbegin.ToString("mm");
                if (blackoutbegin.ToString("tt").Equals("AM"))
                {
                    this.radBeginAM.Checked = true;
                    this.radBeginPM.Checked = false;
                }
                else
                {
                    this.radBeginAM.Checked = false;
                    this.radBeginPM.Checked = true;
                }

                // The end time is written back the same way, hour and minute boxes plus the
                // matching AM/PM radio button.
                this.txtEndHour.Text = blackoutend.ToString("hh");
                this.txtEndMin.Text = blackoutend.ToString("mm");
                if (blackoutend.ToString("tt").Equals("AM"))
                {
                    this.radEndAM.Checked = true;
                    this.radEndPM.Checked = false;
                }
                else
                {
                    this.radEndAM.Checked = false;
                    this.radEndPM.Checked = true;
                }
            }
        }

        /// <summary>
        /// ParseMilitaryTime 
        /// </summary>
        /// <param name="time">time parameter</param>
        /// <param name="year">year parameter</param>
        /// <param name="month">month parameter</param>
        /// <param name="day">day parameter</param>
        /// <returns>modified DateTime value</returns>
        /// <exception cref="ArgumentOutOfRangeException">Invalid hour</exception>
        /// <exception cref="ArgumentOutOfRangeException">Invalid minute</exception>
        public static DateTime ParseMilitaryTime(string time, int year, int month, int day)
        {
            // Reads the first four characters as HHmm, so "0930" gives 9 hours and 30 minutes, and
            // any characters after the fourth are ignored. A string shorter than four characters
            // makes Substring throw ArgumentOutOfRangeException, and non-digit text makes
            // int.Parse throw FormatException.
            string hoursString = time.Substring(0, 2);
            int hours = int.Parse(hoursString);
            // Only the upper bound is checked here. A negative value such as "-1" in the hour
            // position passes this check, and the DateTime constructor then throws
            // ArgumentOutOfRangeException instead.
            if (hours >= 24)
            {
                throw new ArgumentOutOfRangeException("Invalid hour");
            }

            string minutesString = time.Substring(2, 2);
            // The minutes come from characters 3 and 4, with the same 0 to 59 range.
            int minutes = int.Parse(minutesString);
            if (minutes >= 60)
            {
                throw new ArgumentOutOfRangeException("Invalid minute");
            }

            // Seconds are always 0 and the kind is Unspecified, which is what the ConvertTime
            // calls in the time zone handler rely on.
            return new DateTime(year, month, day, hours, minutes, 0);
        }

        /// <summary>
        /// grdvMember_CellContentClick 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an DataGridViewCellEventArgs object</param>
        private void grdvMember_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// loadAllPrinters 
        /// </summary>
        /// <param name="_printerComboToLoad">_printerComboToLoad parameter</param>
        private static void loadAllPrinters(ComboBox _printerComboToLoad)
        {
            // The combo is cleared first, so loading it again does not duplicate entries.
            _printerComboToLoad.Items.Clear();
            
            // "default printer" always sits at index 0. Installed printer names follow from index
            // 1, in the order PrinterSettings.InstalledPrinters returns them.
            _printerComboToLoad.Items.Add("default printer");
            foreach (string instlPrinters in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                _printerComboToLoad.Items.Add(instlPrinters);
            }
        }

        /// <summary>
        /// txtAccountId_KeyPress 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">e a KeyPress object</param>
        private void txtAccountId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, '.' and control characters such as Backspace through. Setting Handled
            // to true swallows any other key, so letters never reach the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// isValidated 
        /// </summary>
        /// <returns>true if validation passes, otherwise false</returns>
        private bool isValidated()
        {
            // Every check runs even after an earlier one fails, so each invalid box gets its own
            // error icon at once. Calling SetError with an empty string clears an icon left from a
            // previous run.
            bool formValidated = true;
            string errorMessage = "";
            Regex memberCodePattern = new Regex(@"\w-\w");

            // Regex.Match is unanchored, so the text only has to contain two digits, a hyphen,
            // four digits and two non-digits somewhere. "12-3456AB" passes, and so does the same
            // code with extra characters around it.
            if (this.txtMemberCode.Text.Length == 0 || !Regex.Match(this.txtMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success)
            {
                errorMessage = "Please enter a Member Code in 99-9999AA format";
                formValidated = false;
            }

            errorProvider1.SetError(this.txtMemberCode, errorMessage);

            string errorMessage1 = "";         
            // Only emptiness is checked here, so a user id made of spaces is accepted.
            if (this.txtEAPIUserId.Text.Length == 0)
            {
                errorMessage1 = "Please enter an EAPI User ID";
                formValidated = false;
            }

            errorProvider1.SetError(this.txtEAPIUserId, errorMessage1);

            string errorMessage2 = "";
            if (this.txtEAPIPassword.Text.Length == 0)
            {
                errorMessage2 = "Please enter an EAPI Password";
                formValidated = false;
            }

            errorProvider1.SetError(this.txtEAPIPassword, errorMessage2);

            string errorMessage3 = "";
            // The comparison is exact: case-sensitive and untrimmed. Two empty boxes match at this
            // step, and the empty password is already reported by the check above.
            if (this.txtEAPIPassword.Text != this.txtConfirmPasswd.Text)
            {
                errorMessage3 = "Please enter an Confirm Password (must match the password)";
                formValidated = false;
            }

            errorProvider1.SetError(this.txtConfirmPasswd, errorMessage3);

            string errorMessage4 = string.Empty;
            // The main member code is optional, so blank or whitespace-only text skips the check.
            // Otherwise it must contain the same pattern as the member code, tested against the
            // untrimmed text.
            if (this.txtMainMemberCode.Text.Trim().Length > 0 && !Regex.Match(this.txtMainMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success)
            {
                errorMessage4 = "Please enter a Main Member Code in 99-9999AA format";
                formValidated = false;
            }

            errorProvider1.SetError(this.txtMainMemberCode, errorMessage4);
            // True only when all five checks passed.
            return formValidated;
        }

        /// <summary>
        /// btnVerify_Click 
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">an EventArgs object</param>
        private void btnVerify_Click(object sender, EventArgs e)
        {
        }
    }
}
