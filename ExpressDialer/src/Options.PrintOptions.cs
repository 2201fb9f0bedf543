/*
 * Handles events of the options dialog: checking the account, database and grid tabs as the user
 * leaves them, editing a grid of EAPI members, switching between logo, banner and no print shop
 * header, and enabling btnApplyG when a print setting changes. Each Leave handler records a failed
 * check in _cancelTabClick, _cancelDBTab or _cancelGridTab and marks the offending control with
 * errorProvider1. tabHost_Selecting reads those flags, together with _cancelHostTab, and cancels
 * any tab selection while one is set. The nonPipe flag is shared by both print shop text boxes to
 * carry state from a KeyDown to the next KeyPress.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExpressDialer
{
    public partial class Options : Form
    {
        /// <summary>
        /// Runs the account checks in a fixed order and stops at the first failure, leaving
        /// _cancelTabClick true and the error on that control. When all checks pass, the flag ends
        /// false. If the grid is still empty, it also moves the typed member into grdvMember.
        /// </summary>
        private void tabAccount_Leave(object sender, EventArgs e)
        {
            // Compares the raw text, so surrounding spaces count here; the later confirm check at
            // the end compares trimmed text.
            if (txtAccountPassword.Text != txtConfirmPassword.Text)
            {
                _cancelTabClick = true;
                errorProvider1.SetError(txtConfirmPassword, "Please enter an Confirm Password (must match the password)");
                return;
            }
            else
            {
                errorProvider1.SetError(txtConfirmPassword, null);
                _cancelTabClick = false;

                string mainMemberCodeValidationError3 = string.Empty;
                // An empty main member code passes this first check; only non-empty text must
                // match. The pattern is not anchored, so it succeeds when two digits, a dash, four
                // digits and two non-digits appear anywhere in the text. For example, "12-3456AB"
                // matches and "123456AB" does not.
                if (txtMainMemberCode.Text.Trim().Length > 0 && !System.Text.RegularExpressions.Regex.Match(txtMainMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success)
                {
                    mainMemberCodeValidationError3 = "Please enter a Main Member Code in 99-9999AA format";
                    errorProvider1.SetError(txtMainMemberCode, mainMemberCodeValidationError3);
                    _cancelTabClick = true;
                    return;
                }
                else
                {
                    mainMemberCodeValidationError3 = "";
                    errorProvider1.SetError(txtMainMemberCode, mainMemberCodeValidationError3);
                }

                // With no rows in grdvMember yet, the member fields themselves must be complete,
                // because they will become the first row at the end of this method. Once rows
                // exist, these fields are not checked.
                if (grdvMember.Rows.Count == 0)
                {
                    string memberCodeValidationError = string.Empty;

                    // Unlike the main member code, an empty member code fails here.
                    if (txtMemberCode.Text.Length == 0 || !System.Text.RegularExpressions.Regex.Match(txtMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success)
                    {
                        memberCodeValidationError = "Please enter a Member Code in 99-9999AA format";

                        errorProvider1.SetError(txtMemberCode, memberCodeValidationError);
                        _cancelTabClick = true;
                        return;
                    }
                    else
                    {
                        errorProvider1.SetError(txtMemberCode, null);
                        _cancelTabClick = false;

                        string EUIerrorMessage = "";
                        if (txtEAPIUserId.Text.Length == 0)
                        {
                            EUIerrorMessage = "Please enter an EAPI User ID";
                            _cancelTabClick = true;
                            errorProvider1.SetError(txtEAPIUserId, EUIerrorMessage);
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(txtEAPIUserId, null);
                            _cancelTabClick = false;

                            string EPwderrorMessage = "";
                            if (txtEAPIPassword.Text.Length == 0)
                            {
                                EPwderrorMessage = "Please enter an EAPI Password";
                                _cancelTabClick = true;
                                errorProvider1.SetError(txtEAPIPassword, EPwderrorMessage);
                                return;
                            }
                            else
                            {
                                errorProvider1.SetError(txtEAPIPassword, null);
                                _cancelTabClick = false;

                                string ConEPwderrorMessage = "";
                                // This compares the EAPI password with txtConfirmPasswd, which is
                                // a different box from the account txtConfirmPassword.
                                if (txtEAPIPassword.Text != txtConfirmPasswd.Text)
                                {
                                    ConEPwderrorMessage = "Please enter an Confirm Password (must match the password)";
                                    _cancelTabClick = true;
                                    errorProvider1.SetError(txtConfirmPasswd, ConEPwderrorMessage);
                                    return;
                                }
                                else
                                {
                                    errorProvider1.SetError(txtConfirmPasswd, null);
                                    _cancelTabClick = false;

                                    string mainMemberCodeValidationError2 = string.Empty;
                                    // && binds tighter than ||, so this reads as (non-empty and
                                    // not matching) or empty. In this branch, with an empty grid,
                                    // the main member code is therefore required.
                                    if (txtMainMemberCode.Text.Trim().Length > 0 && !System.Text.RegularExpressions.Regex.Match(txtMainMemberCode.Text, @"\d{2}-\d{4}\D{2}").Success || txtMainMemberCode.Text.Trim().Equals(""))
                                    {
                                        mainMemberCodeValidationError2 = "Please enter a Main Member Code in 99-9999AA format";
                                        _cancelTabClick = true;
                                        errorProvider1.SetError(txtMainMemberCode, mainMemberCodeValidationError2);
                                        return;
                                    }
                                    else
                                    {
                                        errorProvider1.SetError(txtMainMemberCode, null);
                                        _cancelTabClick = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Next, the main member code must name a known member. With an empty grid, it is
            // compared with the typed member code; otherwise, it is compared with column 0 of
            // every grid row. Both comparisons ignore case.
            bool mainMemberCodeMatchedOrEmpty = false;
            if (grdvMember.RowCount == 0)
            {
                if (txtMemberCode.Text.Trim().ToUpper().Equals(txtMainMemberCode.Text.ToString().Trim().ToUpper()))
                {
                    mainMemberCodeMatchedOrEmpty = true;
                }
            }
            else if (txtMainMemberCode.Text.Trim().Length > 0)
            {
                for (int i = 0; i < grdvMember.RowCount; i++)
                {
                    // The main member code is trimmed here but the cell value is not, so a cell
                    // with padding spaces would not match.
                    if (grdvMember.Rows[i].Cells[0].Value.ToString().ToUpper().Equals(txtMainMemberCode.Text.ToString().Trim().ToUpper()))
                    {
                        mainMemberCodeMatchedOrEmpty = true;
                    }
                }
            }

            // An empty main member code skips this membership check entirely. This case is only
            // reachable when the grid already has rows.
            if (!mainMemberCodeMatchedOrEmpty && txtMainMemberCode.Text.Trim().Length > 0)
            {
                string mainMemberCodeValidationError3 = string.Empty;
                mainMemberCodeValidationError3 = "Main Member Code must exist in the EAPI Member Code list";
                errorProvider1.SetError(txtMainMemberCode, mainMemberCodeValidationError3);
                _cancelTabClick = true;
                return;
            }
            else
            {
                _cancelTabClick = false;
                errorProvider1.SetError(txtMainMemberCode, null);
            }

            string accountUserValidationError = string.Empty;
            string accountPasswordValidationError = string.Empty;
            string confirmPasswordValidationError = string.Empty;
            string passwordMatchValidationError = string.Empty;

            // The account fields are checked only after the member checks pass. Of these checks,
            // only a missing account id also switches tabHost back to tabAccount.
            if (txtAccountId.Text.Trim().Length == 0)
            {
                tabHost.SelectedTab = tabAccount;
                _cancelTabClick = true;
                errorProvider1.SetError(txtAccountId, "Please enter an account id");
                return;
            }
            else
            {
                errorProvider1.SetError(txtAccountId, null);
                _cancelTabClick = false;

                if (txtAccountUserId.Text.Trim().Length == 0)
                {
                    accountUserValidationError = "Please enter an account user id";
                    _cancelTabClick = true;
                    errorProvider1.SetError(txtAccountUserId, accountUserValidationError);
                    return;
                }
                else
                {
                    errorProvider1.SetError(txtAccountUserId, null);
                    _cancelTabClick = false;

                    if (txtAccountPassword.Text.Trim().Length == 0)
                    {
                        accountPasswordValidationError = "Please enter an account password";
                        _cancelTabClick = true;
                        errorProvider1.SetError(txtAccountPassword, accountPasswordValidationError);
                        return;
                    }
                    else
                    {
                        errorProvider1.SetError(txtAccountPassword, null);
                        _cancelTabClick = false;

                        if (txtConfirmPassword.Text.Trim().Length == 0)
                        {
                            confirmPasswordValidationError = "Please confirm the password";
                            _cancelTabClick = true;
                            errorProvider1.SetError(txtConfirmPassword, confirmPasswordValidationError);
                            return;
                        }
                        else
                        {
                            errorProvider1.SetError(txtConfirmPassword, null);
                            _cancelTabClick = false;

                            // Both sides are trimmed. Passwords that differ only in leading or
                            // trailing spaces therefore pass here.
                            if (txtConfirmPassword.Text.Trim().Equals(txtAccountPassword.Text.Trim()))
                            {
                                errorProvider1.SetError(txtConfirmPassword, null);
                                _cancelTabClick = false;
                            }
                            else
                            {
                                passwordMatchValidationError = "Password and confirm password does not match";
                                _cancelTabClick = true;
                                errorProvider1.SetError(txtConfirmPassword, passwordMatchValidationError);
                                return;
                            }
                        }
                    }
                }
            }

            // Moves the typed member into the grid as its first row. Column 3 always gets a fixed
            // mask string, and column 4 gets "True" or "False" from chkDefault.
            // grdvMember_CellClick reads these columns back.
            if (grdvMember.Rows.Count == 0)
            {
                string[] memberRow = new String[] { txtMemberCode.Text.Trim(), txtEAPIUserId.Text.Trim(), txtEAPIPassword.Text.Trim(), "************", chkDefault.Checked.ToString() };
                btnApplyG.Enabled = true;
                // The non-short-circuit & still requires all three fields to be non-blank. Every
                // operand is evaluated, but none of them has side effects.
                if (!txtMemberCode.Text.Trim().Equals("") & !txtEAPIUserId.Text.Trim().Equals("") & !txtEAPIPassword.Text.Trim().Equals(""))
                {
                    // Clearing the input fields after the add leaves them ready for the next
                    // member entry.
                    grdvMember.Rows.Add(memberRow); txtMemberCode.Text = ""; txtEAPIUserId.Text = ""; txtEAPIPassword.Text = ""; txtConfirmPasswd.Text = ""; chkDefault.Checked = false;
                    // From the fourth row on, a vertical scroll bar is shown. With three rows or
                    // fewer, no scroll bar is shown.
                    if (grdvMember.Rows.Count > 3)
                    {
                        grdvMember.ScrollBars = ScrollBars.Vertical;
                    }
                    else
                    {
                        grdvMember.ScrollBars = ScrollBars.None;
                    }
                }
            }

        }

        /// <summary>
        /// Loads the first selected row back into the edit fields. It does nothing when no row is
        /// selected.
        /// </summary>
        private void grdvMember_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdvMember.SelectedRows.Count == 0)
            {
                return;
            }
            txtMemberCode.Text = Convert.ToString((grdvMember.SelectedRows[0]).Cells[0].Value);
            txtEAPIUserId.Text = Convert.ToString((grdvMember.SelectedRows[0]).Cells[1].Value);
            // Both password boxes get the same cell value, so the EAPI confirm-password check
            // passes when the row is left unchanged.
            txtEAPIPassword.Text = Convert.ToString((grdvMember.SelectedRows[0]).Cells[2].Value);
            txtConfirmPasswd.Text = Convert.ToString((grdvMember.SelectedRows[0]).Cells[2].Value);
            // Column 4 holds the text from chkDefault.Checked.ToString(). Convert.ToBoolean parses
            // "True" or "False" back into the check box state.
            chkDefault.Checked = Convert.ToBoolean((grdvMember.SelectedRows[0]).Cells[4].Value);
        }

        /// <summary>
        /// radLogo, radBanner and radNone are kept mutually exclusive in code. Clearing the other
        /// two buttons fires their CheckedChanged handlers, but they only enable btnApplyG, because
        /// their own Checked is now false.
        /// </summary>
        private void radLogo_CheckedChanged(object sender, EventArgs e)
        {           

            btnApplyG.Enabled = true;
            if (radLogo.Checked)
            {
                radBanner.Checked = false;
                radNone.Checked = false;
                // With a logo selected, only the grpShop controls are editable.
                this.grpBShopBanner.Enabled = false;
                this.grpShop.Enabled = true;
            }
        }

        private void radBanner_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
            if (radBanner.Checked)
            {
                radLogo.Checked = false;
                radNone.Checked = false;
                // With a banner selected, only the grpBShopBanner controls are editable.
                this.grpShop.Enabled = false;
                this.grpBShopBanner.Enabled = true;
            }
        }

        private void btnBanner_Click(object sender, EventArgs e)
        {
            // Only a confirmed file choice replaces the banner path. Cancelling the dialog leaves
            // the current path unchanged.
            if (ofdPrint.ShowDialog() == DialogResult.OK)
            {
                this.txtfileInfoBanner.Text = ofdPrint.FileName;
            }
        }

        void txtEAPIPassword_Validated(object sender, System.EventArgs e)
        {
            // Copies the EAPI password to txtHiddenPwd after each successful validation of the
            // password box.
            txtHiddenPwd.Text = txtEAPIPassword.Text;
        }

        private void tabHost_Leave(object sender, EventArgs e)
        {

        }

        private void tabAccount_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void tabHost_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // One flag per checked tab plus _cancelHostTab. While any of them is true, every
            // attempt to select a tab is refused.
            if (_cancelGridTab || _cancelHostTab || _cancelDBTab || _cancelTabClick)
            {
                e.Cancel = true;
            }
        }

        private void txtMainMemberCode_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void txtCopies_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkVisual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkIncoming_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void combobPaper_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void combobTray_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void txtLogo_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void txtfileInfoBanner_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radRopRight_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radTopLeft_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radBottomRight_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radBottomLeft_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radBanTop_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radBanBot_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void chkPrintShop_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radTop_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void radBottom_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }
        private void combbSet_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks only that both day counts are non-empty; the content is not parsed as a number
        /// here. The log-message check runs only after the mercury-message check passes, so at most
        /// one error is set.
        /// </summary>
        private void tabDatabase_Leave(object sender, EventArgs e)
        {
            string dthMMErrorMessage = "";
            string dthLMErrorMessage = "";

            if (txtdthMM.Text.Length == 0)
            {
                dthMMErrorMessage = "Please enter days to hold mercury messages";
                _cancelDBTab = true;
                errorProvider1.SetError(txtdthMM, dthMMErrorMessage);
            }
            else
            {
                _cancelDBTab = false;
                errorProvider1.SetError(txtdthMM, null);

                if (txtdthLM.Text.Length == 0)
                {
                    dthLMErrorMessage = "Please enter days to hold log messages";
                    _cancelDBTab = true;
                    errorProvider1.SetError(txtdthLM, dthLMErrorMessage);
                }
                else
                {
                    _cancelDBTab = false;
                    errorProvider1.SetError(txtdthLM, null);
                }
            }
        }

        /// <summary>
        /// Requires at least one display item before the maximum row count is checked. As in
        /// tabDatabase_Leave, the second check runs only when the first passes.
        /// </summary>
        private void tabGrid_Leave(object sender, EventArgs e)
        {
            string listErrorMessage = "";
            string MaxRowErrorMessage = "";

            if (listDisplay.Items.Count == 0)
            {
                listErrorMessage = "Please add display items";
                _cancelGridTab = true;
                errorProvider1.SetError(listDisplay, listErrorMessage);
            }
            else
            {
                errorProvider1.SetError(listDisplay, null);
                _cancelGridTab = false;

                if (txtMaxRow.Text.Length == 0)
                {
                    MaxRowErrorMessage = "Please enter maximum number of rows";
                    _cancelGridTab = true;
                    errorProvider1.SetError(txtMaxRow, MaxRowErrorMessage);
                }
                else
                {
                    errorProvider1.SetError(txtMaxRow, null);
                    _cancelGridTab = false;
                }
            }
        }

        /// <summary>
        /// Selecting none disables both print shop group boxes.
        /// </summary>
        private void radNone_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
            if (radNone.Checked)
            {
                radLogo.Checked = false;
                radBanner.Checked = false;
                this.grpShop.Enabled = false;
                this.grpBShopBanner.Enabled = false;
            }
        }

        private void Options_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }

        private void txtPrintShop2_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        private void txtPrintShop1_TextChanged(object sender, EventArgs e)
        {
            btnApplyG.Enabled = true;
        }

        /// <summary>
        /// Shift alone, with no other modifier, plus the pipe/backslash key arms nonPipe. The
        /// KeyPress that follows then discards the character that key would type.
        /// </summary>
        private void txtPrintShop1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.OemPipe)
            {
                nonPipe = true;
            }
        }

        private void txtPrintShop1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows exactly one character and then disarms the flag. nonPipe is shared with
            // txtPrintShop2, so arming it in one box affects the next KeyPress in either box.
            if (nonPipe)
            {
                e.Handled = true;
                nonPipe = false;
            }
        }

        /// <summary>
        /// Same rule as txtPrintShop1_KeyDown, applied to the second print shop box.
        /// </summary>
        private void txtPrintShop2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.OemPipe)
            {
                nonPipe = true;
            }
        }

        /// <summary>
        /// Same one-shot suppression as txtPrintShop1_KeyPress, using the same shared flag.
        /// </summary>
        private void txtPrintShop2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonPipe)
            {
                e.Handled = true;
                nonPipe = false;
            }
        }

        private void chkAudible_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Text that fails to parse leaves copies at 0, so it gets the same error as zero or a
        /// negative number. For example, "abc" gives 0 and shows the error, while " 5 " is trimmed
        /// to 5 and clears it. Only the lower bound is tested. e.Cancel is never set, so focus can
        /// still leave the box.
        /// </summary>
        private void txtCopies_Validating(object sender, CancelEventArgs e)
        {
            int copies = 0;
            try
            {
                copies = Convert.ToInt32(txtCopies.Text.Trim());
            }
            catch (FormatException)
            {
            }

            if (copies <= 0)
            {
                errorProvider1.SetError(this.txtCopies, "Please enter number between 1 and 99");
            }
            else
            {           
                errorProvider1.SetError(this.txtCopies, null);
            }
        }

        /// <summary>
        /// components holds the designer-created components. They are disposed only on an explicit
        /// Dispose, before the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
