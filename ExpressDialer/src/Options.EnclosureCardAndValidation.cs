/*
 * Loads and saves the enclosure-card print settings of the Options form, and checks the values
 * typed into it. ReadEnclosureCard fills the printer, tray and image-file lists, then copies the
 * saved registry values into the controls. SaveEnclosureCard writes them back under the same
 * subkey, using the same value names, and stores the booleans as DWORDs that the reader turns back
 * into bools. The rest of the file holds form event handlers: an unsaved-changes prompt on
 * closing, a check that every host field is filled when the hosts tab is left, and per-field
 * Validating handlers that enforce number ranges through errorHour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using DAL;
using System.Web.Services.Protocols;

using EAPIClient.Schema.Reference;
using EAPIClient.Transaction;
using EAPIClient.Transaction.Request;
using EAPIClient.Transaction.Response;
using System.ServiceModel;



namespace ExpressDialer
{
    public partial class Options : Form
    {
        /// <summary>
        /// Fills the enclosure-card controls: first the printer, tray and file-filter lists, then
        /// any values saved in the registry. Controls whose registry value is missing keep what the
        /// designer or the earlier steps gave them.
        /// </summary>
        protected void ReadEnclosureCard()
        {
            loadAllPrinters(combobPrinter);
            // A new PrintDocument starts out on the system default printer, so its PrinterName is
            // used as the source for the tray list.
            PrintDocument p = new PrintDocument();

            string stdefaultPrinter = p.PrinterSettings.PrinterName;
            PrintDocument dfl = new PrintDocument();
            dfl.PrinterSettings.PrinterName = stdefaultPrinter;
            combobTray.Items.Clear();

            // The trays listed are those of the default printer, not of whatever printer
            // combobPrinter later shows from the registry.
            foreach (PaperSource rawKind in dfl.PrinterSettings.PaperSources)
            {
                combobTray.Items.Add(rawKind.SourceName.ToString());
            }

            // This placeholder text is replaced below if a printer name was saved.
            combobPrinter.Text = "default printer";

            ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            string delimiter = string.Empty;
            string strdilimiter = string.Empty;
            if (ofdPrint.Filter.Length > 0)
            {
                ofdPrint.Filter.Remove(1);
            }
            // Builds one "Name (extensions)|extensions" pair for each installed image encoder. The
            // name is the codec name minus its first eight characters, with "Codec" replaced by
            // "Files" and then trimmed. The delimiter is empty for the first pair and "|" for
            // every later one, so the pairs join into one dialog filter string.
            foreach (ImageCodecInfo ici in info)
            {
                strdilimiter = ici.CodecName.Substring(8).Replace("Codec", "Files").Trim();

                this.ofdPrint.Filter = string.Format("{0}{1}{2} ({3})|{3}", this.ofdPrint.Filter,
                                                      delimiter,
                                                      strdilimiter, ici.FilenameExtension);

                delimiter = "|";
            }

            // Appends a final catch-all pair that shows every file type.
            this.ofdPrint.Filter = string.Format("{0}{1}{2} ({3})|{3}", this.ofdPrint.Filter,
                                                        delimiter,
                                                        "All Files", "*.*");

            RegistryKey key = null;
            try
            {

                // OpenSubKey returns null when the subkey does not exist, for example before
                // anything has been saved. The first GetValue then throws, the catch below
                // swallows it, and all controls keep the defaults set above.
                key = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER) != null)
                {
                    combobPrinter.Text = (string)key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER);
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_TRAY) != null)
                {
                    combobTray.Text = (string)key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_TRAY);
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO) != null)
                {
                    // The saved values are DWORDs of 0 or 1, and Convert.ToBoolean maps any
                    // non-zero number to true.
                    chkPrint.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT) != null)
                {
                    chkPrintShop.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT) != null)
                {
                    // The shop text is stored as two lines joined by '|'. Splitting it gives
                    // exactly two parts unless a '|' was typed into either line. If the stored
                    // value holds no '|', split[1] throws, and the rest of this method's reads are
                    // skipped through the catch.
                    string[] split = key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT).ToString().Split(new Char[] { '|' });

                    txtPrintShop1.Text = split[0].ToString();
                    txtPrintShop2.Text = split[1].ToString();
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP) != null)
                {
                    radTop.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM) != null)
                {
                    radBottom.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM));
                }

                int value = 0;
                // The stored mode is 0 for none, 1 for logo and 2 for banner. A missing value
                // leaves value at 0, so the "none" radio gets selected below.
                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORBANNER) != null)
                {
                   value = Convert.ToInt32(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORBANNER).ToString());
                    //0-null 1-logo 2-banner
                }
                else
                {
                    // With no stored mode, both the shop-info and the banner groups start
                    // disabled.
                    grpShop.Enabled = false;
                    grpBShopBanner.Enabled = false;
                }

                // Example: a stored "2" parses to 2 and checks radBanner. Any value other than 1
                // or 2, including 0, falls through to radNone.
                if (value == 1)
                {
                    radLogo.Checked = true;
                }
                else if (value == 2)
                {
                    radBanner.Checked = true;
                }
                else
                {
                    radNone.Checked = true;
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO) != null)
                {
                    chkPrint.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT) != null)
                {
                    radRopRight.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT) != null)
                {
                    radTopLeft.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT) != null)
                {
                    radBottomRight.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT) != null)
                {
                    radBottomLeft.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT));
                }

                // A missing or blank logo path falls back to ftdlogo.png in the images directory
                // from MDRegistry. The banner below works the same way with ftdbanner.png.
                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO) != null && !key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO).ToString().Trim().Equals(""))
                {
                    this.txtLogo.Text = (string)key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO);
                }
                else
                {
                    this.txtLogo.Text = MDRegistry.GetMDImagesDirectory() + "ftdlogo.png";
                }
                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER) != null && !key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER).ToString().Trim().Equals(""))
                {
                    this.txtfileInfoBanner.Text = (string)key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER);
                }
                else
                {
                    this.txtfileInfoBanner.Text = MDRegistry.GetMDImagesDirectory() + "ftdbanner.png";
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTBANNER) != null)
                {
                    chkPrintBanner.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTBANNER));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP) != null)
                {
                    radBanTop.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP));
                }

                if (key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM) != null)
                {
                    radBanBot.Checked = Convert.ToBoolean(key.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM));
                }

            }
            catch (Exception ex)
            {

            }
            finally
            {
                // key stays null when an exception comes before OpenSubKey returns, hence the null
                // check before Close.
                if (key != null)
                    key.Close();
            }
        }

        /// <summary>
        /// Writes the enclosure-card controls to the registry subkey that ReadEnclosureCard reads.
        /// CreateSubKey opens the key, creating it first if it does not exist yet. Any exception is
        /// caught and ignored.
        /// </summary>
        protected void SaveEnclosureCard()
        {
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.CreateSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
                // Convert.ToString turns a null Text into an empty string, so SetValue always gets
                // a string.
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER, Convert.ToString(combobPrinter.Text));
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_TRAY, Convert.ToString(combobTray.Text));

                //shopInfo
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT, chkPrintShop.Checked, RegistryValueKind.DWord);
                // Both shop lines are trimmed and joined by '|'. ReadEnclosureCard splits on that
                // same character.
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT, txtPrintShop1.Text.Trim() + "|" + txtPrintShop2.Text.Trim());
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP, radTop.Checked, RegistryValueKind.DWord);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM, radBottom.Checked, RegistryValueKind.DWord);

                //shop logo or banner
                int value = 0;
                // value records which of the three radios is checked, as 0 none, 1 logo or 2
                // banner. If none of the three is checked, 0 is stored.
                if (this.radBanner.Checked)
                {
                    value = 2;
                    // In banner mode only the print-banner flag is written here. The print-logo
                    // flag keeps whatever value it had before.
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTBANNER, this.chkPrintBanner.Checked, RegistryValueKind.DWord);
                }
                else if (this.radLogo.Checked)
                {
                    value = 1;

                    //logo
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO, this.txtLogo.Text);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO, this.chkPrint.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT, this.radRopRight.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT, this.radTopLeft.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT, this.radBottomRight.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT, this.radBottomLeft.Checked, RegistryValueKind.DWord);
                }
                else if (this.radNone.Checked)
                {
                    //logo
                    value = 0;
                    // The "none" branch writes the same logo settings as the logo branch, so they
                    // survive a switch back to logo mode.
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO, this.txtLogo.Text);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO, this.chkPrint.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT, this.radRopRight.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT, this.radTopLeft.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT, this.radBottomRight.Checked, RegistryValueKind.DWord);
                    key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT, this.radBottomLeft.Checked, RegistryValueKind.DWord);
                }
                // An int passed without a kind is stored as a DWORD. ReadEnclosureCard reads it
                // back through ToString and Convert.ToInt32.
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORBANNER, value);
                // The banner path and banner orientation are written whatever mode is chosen.
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER, this.txtfileInfoBanner.Text);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP, this.radBanTop.Checked, RegistryValueKind.DWord);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM, this.radBanBot.Checked, RegistryValueKind.DWord);


                // The logo path and the four logo orientations are written here again outside the
                // branches, so they end up stored in every mode, banner included.
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO, this.txtLogo.Text);

                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT, radRopRight.Checked, RegistryValueKind.DWord);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT, radTopLeft.Checked, RegistryValueKind.DWord);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT, radBottomRight.Checked, RegistryValueKind.DWord);
                key.SetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT, radBottomLeft.Checked, RegistryValueKind.DWord); 

            }
            catch (Exception ex)
            {
            }
            finally
            {
                key.Close();
            }
        }

        /// <summary>
        /// Loads the printer list and sets the ActiveProtocol value to the string "1" under a fixed
        /// subkey of the current user. CreateSubKey creates the subkey if it is missing.
        /// </summary>
        protected void SetEnclosureCard()
        {
            loadAllPrinters(combobPrinter);
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\FTDI\\MDIIDialer\\ACCOUNT\\ActiveProtocol");
            key.SetValue("ActiveProtocol", "1");
            key.Close();
        }

        /// <summary>
        /// Compacts the Code.dbf table in the data folder whose path is stored under the DB
        /// registry path's DIRECTORY value.
        /// </summary>
        protected void packTable()
        {
            // check whether there is a path in the registry
            string REGISTRY_PATH = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            string path = MDRegistry.GetKeyValue(REGISTRY_PATH, "DIRECTORY", Registry.CurrentUser);
            string datafoldLocation = path;

                // The builder quotes and escapes the folder path, so a path that contains spaces
                // or semicolons still gives a valid connection string.
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                builder["Provider"] = "VFPOLEDB.1";
                builder["Data Source"] = datafoldLocation;
                string connectionStr = builder.ConnectionString;
                // This table object is handed the open connection and the command before the
                // command runs.
                CodebaseTable_CODE mdCode = new CodebaseTable_CODE();
                using (OleDbConnection conn = new OleDbConnection(connectionStr))
                {
                    // The PACK command needs the table open exclusively, so SET EXCLUSIVE ON is
                    // sent in the same command text, ahead of it.
                    using (OleDbCommand objCommand = new OleDbCommand("Set Exclusive On; Pack Code.dbf", conn))
                    {
                        // Open throws when the provider or the folder cannot be reached. Nothing
                        // in this method catches that, so the exception goes to the caller.
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            mdCode.PackMDTable_CODE(conn, objCommand);
                            objCommand.ExecuteNonQuery();
                        }
                    }
                }
        }

        /// <summary>
        /// Asks before closing when changes are pending. A pending change shows as btnApplyG being
        /// enabled, and bCloseForm being set skips the prompt entirely. Answering Yes discards the
        /// changes and lets the form close, unless no EAPI member rows exist in grdvMember. In that
        /// case a second prompt asks again: Yes closes after a notice, and No keeps the form open.
        /// Answering No to the first prompt always keeps the form open.
        /// </summary>
        private void Options_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bCloseForm && btnApplyG.Enabled)
            {
                DialogResult res = MessageBox.Show("You have made option changes that have not been saved.  Do you wish to cancel those changes ?", "WARNING -  Unsaved changes", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes && grdvMember.RowCount == 0)
                {
                    DialogResult result = MessageBox.Show("EAPI credentials are not entered.  EAPI credentials are required for communication in Mercury Direct.  Do you wish to cancel those changes ?", "WARNING -  Unsaved changes", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        MessageBox.Show("Contact CALBETEC Mercury Support for further assistance", "WARNING -  Unsaved changes - EAPI Credentials not entered");
                        // Setting Cancel to false lets the close go ahead, even if an earlier
                        // handler had cancelled it.
                        e.Cancel = false;
                    } 
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }

                }
                if (res == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Returns true if an account is set up in the registry. It first looks for a non-empty
        /// ACCOUNTID under the account path. Failing that, it looks for any subkey of the EAPI path
        /// that holds a non-empty MEMBERCODE value. It returns false when neither is found or the
        /// EAPI path does not exist.
        /// </summary>
        private bool CheckIfAnyAccountExistsInRegistry()
        {
            bool result = false;

            Microsoft.Win32.RegistryKey mRegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_PATH);

            if (mRegistryKey != null && mRegistryKey.GetValue("ACCOUNTID") != null && mRegistryKey.GetValue("ACCOUNTID").ToString().Length > 0)
            {
                // The key is closed before the early return. The keys opened further down are not
                // closed on any path.
                mRegistryKey.Close();
                return true;
            }

            Microsoft.Win32.RegistryKey regKey =
            Microsoft.Win32.Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ACCOUNT_EAPIPATH);
            if (regKey == null)
                return result;

            // Each subkey under the EAPI path is one credential set. The first one with a
            // non-empty MEMBERCODE ends the search.
            foreach (string s in regKey.GetSubKeyNames())
            {
                RegistryKey eapiKey = regKey.OpenSubKey(s);
                if (eapiKey != null)
                {
                    foreach (string ss in eapiKey.GetValueNames())
                    {
                        if (ss == "MEMBERCODE" && eapiKey.GetValue("MEMBERCODE").ToString().Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks, in order, that the MNAPI host, EAPI host, time delay, timeout, message count and
        /// monitor port are not blank. It stops at the first blank field, sets _cancelHostTab and
        /// shows the error next to that field. Each field that passes clears its own error and
        /// resets _cancelHostTab to false. Fields after the first blank one are not checked, so
        /// their error markers stay as they were. Ranges are not checked here; the Validating
        /// handlers below do that.
        /// </summary>
        private void tabHosts_Leave(object sender, EventArgs e)
        {
            string err = "";
            string eapierr = "";
            string delayerr = "";
            // Trim makes a field that holds only spaces count as blank.
            if (txtMNAPIHost.Text.Trim() == "")
            {

                err = "Please enter a MNAPI host";
                _cancelHostTab = true;
                errorProvider1.SetError(txtMNAPIHost, err);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtMNAPIHost, null);
            }

            if (txtEAPIHost.Text.Trim().Equals(""))
            {
                eapierr = "Please enter an EAPI host";
                _cancelHostTab = true;
                errorProvider1.SetError(txtEAPIHost, eapierr);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtEAPIHost, null);
            }

            if (txtTimeDelay.Text.Trim().Equals(""))
            {
                delayerr = "Please enter time delay";
                _cancelHostTab = true;
                errorProvider1.SetError(txtTimeDelay, delayerr);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtTimeDelay, null);
            }

            if (txtTimeout.Text.Trim().Equals(""))
            {
                string timeouterr = "Please enter a timeout";
                _cancelHostTab = true;
                errorProvider1.SetError(txtTimeout, timeouterr);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtTimeout, null);
            }

            if (txtMessageCount.Text.Trim().Equals(""))
            {
                string msgdelay = "Please enter Message count";
                _cancelHostTab = true;
                errorProvider1.SetError(txtMessageCount, msgdelay);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtMessageCount, null);
            }

            if (txtMonitor.Text.Trim() == "")
            {
                string monitor = "Please enter monitor port";
                _cancelHostTab = true;
                errorProvider1.SetError(txtMonitor, monitor);
                return;
            }
            else
            {
                _cancelHostTab = false;
                errorProvider1.SetError(txtMonitor, null);
            }
        }

        private void tabHosts_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Any edit to the shop text enables btnApplyG, and the closing prompt treats that as an
        /// unsaved change. Whichever box raised the event, only txtPrintShop1 is checked for the
        /// two-line limit.
        /// </summary>
        private void txtPrintShop_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;

            // Lines counts a trailing empty line after a final newline. So "a\r\nb\r\n" gives
            // three lines and triggers the error.
            if (this.txtPrintShop1.Lines.Length > 2)
            {
                string errEntry = "Only 2 lines allowed";
                errorHour.SetError(txtPrintShop1, errEntry);
            }
            else
            {
                errorHour.SetError(txtPrintShop1, null);
            }

        }

        private void txtPrintShop_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// After each data bind, the grid clears the default selection and then selects and focuses
        /// the first row, if there is one. The indexer takes the column first and the row second,
        /// so [0, 0] is the top-left cell.
        /// </summary>
        private void grdvMessage_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            grdvMessage.ClearSelection();
            if (grdvMessage.Rows.Count > 0)
            {
                grdvMessage.Rows[0].Selected = true;
                grdvMessage.CurrentCell = grdvMessage[0, 0];
            }
        }

        private void txtHostPort_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Only non-blank text is checked here, because tabHosts_Leave reports blank fields.
        /// Setting e.Cancel keeps focus in the box until the value is valid.
        /// </summary>
        private void txtTimeout_Validating(object sender, CancelEventArgs e)
        {
            if (txtTimeout.Text.Trim().Length > 0)
            {
                int timeout;
                // int.TryParse allows leading and trailing spaces, so " 45 " passes as 45. The
                // range is inclusive: 29 and 1000 are rejected, while 30 and 999 are accepted.
                if (!int.TryParse(txtTimeout.Text, out timeout) || timeout < 30 || timeout > 999)
                {
                    string timespan = "Please enter minutes between 30 and 999";
                    errorHour.SetError(txtTimeout, timespan);
                    e.Cancel = true;
                }
                else
                {
                    errorHour.SetError(txtTimeout, null);
                }
            }
        }

        /// <summary>
        /// Only backspace (code 8) and characters that Char.IsNumber accepts are let through.
        /// IsNumber also accepts Unicode numerals such as '½', which TryParse in
        /// txtMaxRow_Validating then rejects. Pasted text does not go through this handler.
        /// </summary>
        private void txtMaxRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtTimeDelay_Validating(object sender, CancelEventArgs e)
        {
            // The length test does not trim first, so text made only of spaces reaches TryParse,
            // fails, and shows the range error.
            if (txtTimeDelay.Text.Length > 0)
            {
                int delay;
                // The accepted range is 5 to 60 inclusive: 4 is rejected and 5 is accepted.
                if (!int.TryParse(txtTimeDelay.Text, out delay) || delay < 5 || delay > 60)
                {
                    string timespan = "Please enter minutes between 5 and 60";
                    errorHour.SetError(txtTimeDelay, timespan);
                    e.Cancel = true;
                }
                else
                {
                    errorHour.SetError(txtTimeDelay, null);
                }
            }
        }

        private void txtMessageCount_Validating(object sender, CancelEventArgs e)
        {
            if (txtMessageCount.Text.Length > 0)
            {
                int count;
                // The accepted range is 1 to 9999 inclusive: 0 and 10000 are rejected.
                if (!int.TryParse(txtMessageCount.Text, out count) || count < 1 || count > 9999)
                {
                    string msg = "Please enter between 1 and 9999";
                    errorHour.SetError(txtMessageCount, msg);
                    e.Cancel = true;
                }
                else
                {
                    errorHour.SetError(txtMessageCount, null);
                }
            }
        }

        private void txtMaxRow_Validating(object sender, CancelEventArgs e)
        {
            if (txtMaxRow.Text.Length > 0)
            {
                int maxRow;
                // Only an upper limit is enforced: 500 is accepted, 501 is rejected, and 0 passes.
                if (!int.TryParse(txtMaxRow.Text, out maxRow) || maxRow > 500)
                {
                    string msg = "Please enter below 500";
                    errorHour.SetError(txtMaxRow, msg);
                    e.Cancel = true;
                }
                else
                {
                    errorHour.SetError(txtMaxRow, null);
                }
            }
        }

        private void txtMonitor_Validating(object sender, CancelEventArgs e)
        {
            if(txtMonitor.Text.Length > 0)
            {
                int port;
                // The accepted range is 1 to 32767 inclusive: 0 and 32768 are rejected.
                if (!int.TryParse(txtMonitor.Text, out port) || port < 1 || port > 32767)
                {
                    string msg = "Please enter between 1 and 32767";
                    errorHour.SetError(txtMonitor, msg);
                    e.Cancel = true;
                }
                else
                {
                    errorHour.SetError(txtMonitor, null);
                }
            }
        }
    }
}
