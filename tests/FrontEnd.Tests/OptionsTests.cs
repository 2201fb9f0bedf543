/*
 * Tests for the Options dialog that drive its real controls by name against a TempInstall, which
 * supplies a registry and an OleDb database. Each test opens the form with Open, edits fields with
 * Text, Tab and AddMember, and presses buttons such as btnApplyG. It then checks the stored values
 * through TempInstall.Get, or reads the CODE and MSGPRINT tables through the CodebaseTable
 * classes. Several tests open a second form after Apply, so that form's load reads back what the
 * first one wrote.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DAL;
using ExpressDialer;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>The Options dialog, through the real form on a temporary install.</summary>
    public class OptionsTests
    {
        /// <summary>
        /// Show raises the form's Load event, so controls already hold their loaded values when a
        /// test starts editing them.
        /// </summary>
        private static Options Open()
        {
            Options form = new Options();
            form.Show();
            return form;
        }

        /// <summary>
        /// Assigns Text on whatever control has this name, so one helper covers text boxes and
        /// other controls alike.
        /// </summary>
        private static void Text(Form form, string box, string text)
        {
            Ui.Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Switches tabHost to the named page before a test uses that page's controls.
        /// </summary>
        private static void Tab(Form form, string page)
        {
            Ui.Get<TabControl>(form, "tabHost").SelectedTab = Ui.Get<TabPage>(form, page);
        }

        /// <summary>
        /// Fills one set of EAPI credentials, with the password typed into both the password and
        /// the confirm box, and then presses btnAdd to put it into grdvMember.
        /// </summary>
        private static void AddMember(Form form, string code, string user, string password, bool isDefault)
        {
            Text(form, "txtMemberCode", code);
            Text(form, "txtEAPIUserId", user);
            Text(form, "txtEAPIPassword", password);
            Text(form, "txtConfirmPasswd", password);
            Ui.Get<CheckBox>(form, "chkDefault").Checked = isDefault;
            Ui.Click(form, "btnAdd");
        }

        /// <summary>
        /// Reads the CODE column of the CODE table in row order, passing a filter whose Code is "".
        /// The first test expects a "default" row ahead of the member codes.
        /// </summary>
        private static string[] Codes(TempInstall install)
        {
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                return new CodebaseTable_CODE().SelectMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "" }).Rows.Cast<DataRow>().Select(r => r["CODE"].ToString()).ToArray();
            }
        }

        /// <summary>
        /// Takes cells 0, 1, 2 and 4 of each grid row and skips cell 3. It sorts by member code so
        /// the asserts don't depend on grid order, for example giving {"11-2222AA", "USER1",
        /// "pass1", "False"}.
        /// </summary>
        private static string[][] Members(Form form)
        {
            return Ui.Get<DataGridView>(form, "grdvMember").Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { r.Cells[0].Value.ToString(), r.Cells[1].Value.ToString(), r.Cells[2].Value.ToString(), r.Cells[4].Value.ToString() })
                .OrderBy(r => r[0]).ToArray();
        }

        /// <summary>
        /// Two members are added, and the default flag and the main member code point at different
        /// members so each is checked separately. Apply writes both to the registry and to the CODE
        /// table. A second form then deletes one member, and that member must vanish from both
        /// places.
        /// </summary>
        [Fact]
        public void AccountAppliesCredentialsAndMembers()
        {
            using (TempInstall install = new TempInstall(true))
            {
                using (Options form = Open())
                {
                    Text(form, "txtAccountId", "1234");
                    Text(form, "txtAccountUserId", "shop");
                    Text(form, "txtAccountPassword", "secret");
                    Text(form, "txtConfirmPassword", "secret");
                    AddMember(form, "11-2222AA", "user1", "pass1", false);
                    AddMember(form, "33-4444BB", "user2", "pass2", true);
                    Text(form, "txtMainMemberCode", "11-2222AA");
                    Ui.Click(form, "btnApplyG");
                }
                // "1234" typed as text is stored as the integer 1234, while user ids come back
                // upper-cased ("shop" becomes "SHOP").
                Assert.Equal(1234, TempInstall.Get(@"\ACCOUNT", "ACCOUNTID"));
                Assert.Equal("SHOP", TempInstall.Get(@"\ACCOUNT", "USERID"));
                // Passwords are stored encrypted, so they are compared after
                // Tools.PasswordDecrypt.
                Assert.Equal("secret", Tools.PasswordDecrypt((string)TempInstall.Get(@"\ACCOUNT", "PASSWORD")));
                Assert.Equal("USER2", TempInstall.Get(@"\ACCOUNT\EAPIACCOUNT\33-4444BB", "USERID"));
                Assert.Equal("pass2", Tools.PasswordDecrypt((string)TempInstall.Get(@"\ACCOUNT\EAPIACCOUNT\33-4444BB", "PASSWORD")));
                Assert.Equal("True", TempInstall.Get(@"\ACCOUNT\EAPIACCOUNT\33-4444BB", "ISDEFAULT"));
                Assert.Equal("11-2222AA", TempInstall.Get(@"\ACCOUNT\EAPIACCOUNT", "MainMemberCode"));
                Assert.Equal(new[] { "default", "11-2222AA", "33-4444BB" }, Codes(install));
                // A member key may hold more values than the four the grid shows.
                TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT\33-4444BB", "URLENCPWD", "x");

                using (Options form = Open())
                {
                    // After reopening, the grid shows decrypted passwords and upper-cased user
                    // ids, and the extra URLENCPWD value on 33-4444BB adds no column.
                    Assert.Equal(new[] { new[] { "11-2222AA", "USER1", "pass1", "False" }, new[] { "33-4444BB", "USER2", "pass2", "True" } }, Members(form));
                    DataGridView grid = Ui.Get<DataGridView>(form, "grdvMember");
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "11-2222AA").Selected = true;
                    // Delete is pressed with DialogResult.OK passed to Ui.Answering, after the row
                    // for 11-2222AA has been selected.
                    Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnDelete"));
                    // The main member code pointed at the member just deleted, so it is cleared
                    // before Apply.
                    Text(form, "txtMainMemberCode", "");
                    Ui.Click(form, "btnApplyG");
                }
                // The deleted member's key no longer holds a MEMBERCODE value.
                Assert.Null(TempInstall.Get(@"\ACCOUNT\EAPIACCOUNT\11-2222AA", "MEMBERCODE"));
                // The deleted code's CODE row is removed, while "default" and the remaining member
                // stay.
                Assert.Equal(new[] { "default", "33-4444BB" }, Codes(install));
            }
        }

        /// <summary>
        /// With no member in the grid, Apply reports an error on txtMemberCode, leaves the dialog
        /// open, and writes no account USERID.
        /// </summary>
        [Fact]
        public void ApplyWithoutMembersMarksTheErrorAndWritesNothing()
        {
            using (TempInstall install = new TempInstall(true))
            using (Options form = Open())
            {
                Text(form, "txtAccountUserId", "shop");
                Ui.Click(form, "btnApplyG");
                Assert.Equal("At least 1 set of EAPI credentials must exist - Member Code, User Id and Password", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<Control>(form, "txtMemberCode")));
                Assert.True(form.Visible);
                Assert.Null(TempInstall.Get(@"\ACCOUNT", "USERID"));
            }
        }
    
        /// <summary>The account and one EAPI member in the registry, as an earlier Apply left them.</summary>
        private static void Member(string code)
        {
            TempInstall.Set(@"\ACCOUNT", "ACCOUNTID", 1234);
            TempInstall.Set(@"\ACCOUNT", "USERID", "SHOP");
            TempInstall.Set(@"\ACCOUNT", "PASSWORD", Tools.PasswordEncrypt("secret"));
            TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT", "MainMemberCode", code);
            TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT\" + code, "ISDEFAULT", "True");
            TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT\" + code, "MEMBERCODE", code);
            TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT\" + code, "USERID", "USER");
            TempInstall.Set(@"\ACCOUNT\EAPIACCOUNT\" + code, "PASSWORD", Tools.PasswordEncrypt("pass"));
        }

        /// <summary>
        /// Selecting a time zone rewrites the blackout fields shown: Eastern shows a begin of 12:00
        /// AM and an end hour of 04. btnDefaultHost then resets the begin to 11 PM and the timeout
        /// to 60, overwriting the 99 typed before.
        /// </summary>
        [Fact]
        public void HostTimeZoneRecomputesBlackoutAndApplyWritesHost()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Member("11-2222AA");
                using (Options form = Open())
                {
                    Tab(form, "tabHosts");
                    Ui.Get<ComboBox>(form, "combobTimeZone").SelectedItem = "Eastern";
                    Assert.Equal("12:00", Ui.Get<TextBox>(form, "txtBeginHour").Text + ":" + Ui.Get<TextBox>(form, "txtBeginMin").Text);
                    Assert.True(Ui.Get<RadioButton>(form, "radBeginAM").Checked);
                    Assert.Equal("04", Ui.Get<TextBox>(form, "txtEndHour").Text);
                    Text(form, "txtTimeout", "99");
                    Ui.Click(form, "btnDefaultHost");
                    Assert.Equal("11", Ui.Get<TextBox>(form, "txtBeginHour").Text);
                    Assert.True(Ui.Get<RadioButton>(form, "radBeginPM").Checked);
                    Assert.Equal("60", Ui.Get<TextBox>(form, "txtTimeout").Text);
                    Ui.Get<ComboBox>(form, "combobTimeZone").SelectedItem = "Pacific";
                    Text(form, "txtTimeDelay", "7");
                    Ui.Click(form, "btnApplyG");
                }
                // POLLTIME is stored as an integer from txtTimeDelay, and BLACKOUTBEGIN as a
                // four-digit 24-hour string after the switch to Pacific.
                Assert.Equal(7, TempInstall.Get(@"\HOST", "POLLTIME"));
                Assert.Equal("Pacific", TempInstall.Get(@"\HOST", "TIMEZONE"));
                Assert.Equal("2100", TempInstall.Get(@"\HOST", "BLACKOUTBEGIN"));

                // A blackout within the first hour after midnight keeps its minutes.
                using (Options form = Open())
                {
                    Tab(form, "tabHosts");
                    // 12:30 AM has to map to hour 00, which gives "0030" and not "1230".
                    Text(form, "txtBeginHour", "12");
                    Text(form, "txtBeginMin", "30");
                    Ui.Get<RadioButton>(form, "radBeginAM").Checked = true;
                    Text(form, "txtEndHour", "12");
                    Text(form, "txtEndMin", "45");
                    Ui.Get<RadioButton>(form, "radEndAM").Checked = true;
                    Ui.Click(form, "btnApplyG");
                }
                Assert.Equal("0030", TempInstall.Get(@"\HOST", "BLACKOUTBEGIN"));
                Assert.Equal("0045", TempInstall.Get(@"\HOST", "BLACKOUTEND"));
            }
        }

        /// <summary>
        /// Settings on the database, grid, printer and enclosure tabs are changed in one form and
        /// applied. The registry is checked while that form is still open, then a second form is
        /// opened to confirm each page reloads the values.
        /// </summary>
        [Fact]
        public void SettingsTabsSaveAndReopen()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Member("11-2222AA");
                using (Options form = Open())
                {
                    Tab(form, "tabDatabase");
                    Text(form, "txtdthMM", "45");
                    Text(form, "txtdthLM", "15");

                    Tab(form, "tabGrid");
                    ListBox display = Ui.Get<ListBox>(form, "listDisplay");
                    string moved = display.Items[0].ToString();
                    display.SelectedIndex = 0;
                    // Moves the first displayed column to the available list; its text is kept in
                    // moved for the reopen check.
                    Ui.Click(form, "btnToAvaliable");

                    Tab(form, "tabPrinter");
                    Ui.Get<ComboBox>(form, "combobDefault").SelectedItem = "PDF";
                    // chkAudible is expected to be checked for PDF before anything is saved.
                    Assert.True(Ui.Get<CheckBox>(form, "chkAudible").Checked);
                    Text(form, "txtCopies", "3");
                    Ui.Get<CheckBox>(form, "chkVisual").Checked = false;
                    Ui.Click(form, "btnSavePrinter");
                    // Saving -5 after 3 must leave COPIES at 3, as asserted below, so a negative
                    // copy count is not stored.
                    Text(form, "txtCopies", "-5");
                    Ui.Click(form, "btnSavePrinter");

                    Tab(form, "tabEnclosureCard");
                    Ui.Get<ComboBox>(form, "combobPrinter").SelectedItem = "PDF";
                    Ui.Get<RadioButton>(form, "radBanner").Checked = true;
                    Ui.Get<CheckBox>(form, "chkPrintShop").Checked = true;
                    Text(form, "txtPrintShop1", "Flower Shop");
                    Text(form, "txtPrintShop2", "Main Street 1");
                    Ui.Click(form, "btnApplyG");

                    // These asserts run before the first form is disposed, so Apply writes to the
                    // registry immediately. MSGHOLDDAYS is stored as a string.
                    Assert.Equal("45", TempInstall.Get(@"\DATABASE", "MSGHOLDDAYS"));
                    Assert.Equal(3, TempInstall.Get(@"\PRINTERS\PDF", "COPIES"));
                    Assert.Equal("0", TempInstall.Get(@"\PRINTERS", "VISUALNOTIFY"));
                    Assert.Equal("PDF", TempInstall.Get(@"\ENCLOSURE", "PRINTER"));
                    // radBanner is stored as LOGO 2, and the two shop lines are joined with '|'
                    // into SHOPINFOTEXT.
                    Assert.Equal(2, TempInstall.Get(@"\ENCLOSURE", "LOGO"));
                    Assert.Equal("Flower Shop|Main Street 1", TempInstall.Get(@"\ENCLOSURE", "SHOPINFOTEXT"));

                    using (Options again = Open())
                    {
                        Assert.Equal("15", Ui.Get<TextBox>(again, "txtdthLM").Text);
                        Assert.DoesNotContain(moved, Ui.Get<ListBox>(again, "listDisplay").Items.Cast<object>().Select(i => i.ToString()));
                        Assert.Contains(moved, Ui.Get<ListBox>(again, "listAvailable").Items.Cast<object>().Select(i => i.ToString()));
                        Tab(again, "tabPrinter");
                        // The copy count only appears once PDF is selected again in combobDefault.
                        Ui.Get<ComboBox>(again, "combobDefault").SelectedItem = "PDF";
                        Assert.Equal("3", Ui.Get<TextBox>(again, "txtCopies").Text);
                        Assert.False(Ui.Get<CheckBox>(again, "chkVisual").Checked);
                        Assert.Equal("PDF", Ui.Get<ComboBox>(again, "combobPrinter").Text);
                        Assert.True(Ui.Get<RadioButton>(again, "radBanner").Checked);
                        Assert.Equal("Main Street 1", Ui.Get<TextBox>(again, "txtPrintShop2").Text);
                    }
                }
            }
        }

        /// <summary>
        /// A printer named by the UNC path \\server\queue is looked up under
        /// \PRINTERS\server\queue. The private loadPrinter is reached through reflection.
        /// </summary>
        [Fact]
        public void NetworkPrinterCopiesLoad()
        {
            using (TempInstall install = new TempInstall(true))
            using (Options form = Open())
            {
                TempInstall.Set(@"\PRINTERS\server\queue", "COPIES", 4);
                TempInstall.Set(@"\PRINTERS\server\queue", "PAPER", "Tray 2");
                typeof(Options).GetMethod("loadPrinter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { @"\\server\queue" });
                Assert.Equal("4", Ui.Get<TextBox>(form, "txtCopies").Text);
            }
        }

        [Fact]
        public void MessagePrintRulesSaveToMsgprint()
        {
            using (TempInstall install = new TempInstall(true))
            {
                // The member needs an active CODE row as well as its registry entry for the
                // message tab's code list.
                Member("11-2222AA");
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    new CodebaseTable_CODE().InsertMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "11-2222AA", Service = "CALBETEC", Active = true });
                }
                using (Options form = Open())
                {
                    Tab(form, "tabMessage");
                    Ui.Get<ComboBox>(form, "combobCode").SelectedItem = "11-2222AA";
                    DataGridView grid = Ui.Get<DataGridView>(form, "grdvMessage");
                    // The selected code gets 16 message rows, and column 1 of each holds Yes, No
                    // or Always.
                    Assert.Equal(16, grid.Rows.Count);
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Contains(r.Cells[1].Value.ToString(), new[] { "Yes", "No", "Always" }));
                    Ui.Get<ComboBox>(form, "combbSet").SelectedItem = "PDF";
                    // btnSet applies the printer chosen in combbSet to all 16 rows. Each row saved
                    // to MSGPRINT carries PDF.
                    Ui.Click(form, "btnSet");
                    Ui.Click(form, "btnSaveMessage");
                }
                using (OleDbConnection connection = install.Open())
                using (OleDbCommand command = new OleDbCommand { Connection = connection })
                {
                    DataTable rows = new CodebaseTable_MSGPRINT().SelectMDTableRecord_MSGPRINT(connection, command, "11-2222AA");
                    Assert.Equal(16, rows.Rows.Count);
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("PDF", r["PRINTER"]));
                }
            }
        }

        /// <summary>
        /// After an edit, Cancel raises a prompt (a non-empty result from Ui.Answering), and
        /// answering No keeps the dialog open.
        /// </summary>
        [Fact]
        public void CancelAfterAChangeAsksBeforeDiscarding()
        {
            using (TempInstall install = new TempInstall(true))
            using (Options form = Open())
            {
                Text(form, "txtAccountUserId", "changed");
                Assert.NotEmpty(Ui.Answering(DialogResult.No, () => Ui.Click(form, "btnCancelG")));
                Assert.True(form.Visible);
            }
        }
    }
}
