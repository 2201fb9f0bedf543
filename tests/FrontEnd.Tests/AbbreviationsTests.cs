/*
 * Drives the abbreviation-code form end to end on a temporary install. Each test points the
 * DIR_ABBREV registry value at an ABBREV subfolder, creates and seeds the ABBRCODE table there,
 * then shows the form, which loads its list from that table. Helpers select list entries and fill
 * text boxes as a user would. They read the table back as sorted "code=text" strings, so
 * assertions compare what the form saved with what was seeded. Dialogs are answered through
 * Ui.Answering, whose returned message texts the tests inspect.
 */
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>The abbreviation-code editor, through the real form on a temporary ABBRCODE table.</summary>
    public class AbbreviationsTests
    {
        private static Abbreviations.Abbreviations Open(TempInstall install)
        {
            // The folder has to exist before the connection below opens on it.
            string folder = Path.Combine(install.Folder, "ABBREV") + "/";
            Directory.CreateDirectory(folder);
            // This is set before the form is built at the end of this helper, so the form finds
            // the table created here.
            TempInstall.Set(@"\DATABASE", "DIR_ABBREV", folder);
            using (OleDbConnection connection = TempInstall.Open(folder))
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // Create first, then populate with the seed rows. The tests rely on the seeded 22
                // codes, including HB, WL and TOY.
                new CodebaseTable_ABBRCODE().CreateMDTable_ABBRCODE(connection, command);
                new CodebaseTable_ABBRCODE().PopulateMDTable_ABBRCODE(connection, command);
            }
            // The setup connection is disposed before this line, so the form reads the table
            // through a connection of its own.
            Abbreviations.Abbreviations form = new Abbreviations.Abbreviations();
            form.Show();
            return form;
        }

        private static string[] Stored(TempInstall install)
        {
            using (OleDbConnection connection = TempInstall.Open(Path.Combine(install.Folder, "ABBREV")))
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // The empty filter returns every row. Sorting the strings makes the comparison
                // independent of the order the table returns.
                return new CodebaseTable_ABBRCODE().SelectMDTableRecord_ABBRCODE(connection, command, "").Rows.Cast<DataRow>()
                    .Select(r => r["ABBR"] + "=" + r["ABBRTEXT"]).OrderBy(s => s).ToArray();
            }
        }

        private static void Select(Form form, string code)
        {
            ListBox codes = Ui.Get<ListBox>(form, "lstCodes");
            // FindStringExact gives -1 for an absent code, which clears the selection rather than
            // throwing.
            codes.SelectedIndex = codes.FindStringExact(code);
        }

        /// <summary>Presses a key on the form, which previews the keyboard.</summary>
        private static void Press(Form form, Keys keys)
        {
            // OnKeyDown is protected, so reflection calls it on the form directly and the key goes
            // through the form's own handler.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(keys) });
        }

        private static void Type(Form form, string code, string message)
        {
            Ui.Get<TextBox>(form, "txtCode").Text = code;
            Ui.Get<TextBox>(form, "txtCardMessage").Text = message;
        }

        [Fact]
        public void LoadsCodesAndShowsTheSelectedText()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Open(install))
            {
                // 22 is the number of seeded rows.
                Assert.Equal(22, Ui.Get<ListBox>(form, "lstCodes").Items.Count);
                Select(form, "HB");
                Assert.Equal("HB", Ui.Get<TextBox>(form, "txtCode").Text);
                // The expected text comes from the table. "HB=" is three characters, so
                // Substring(3) leaves only the stored message.
                Assert.Equal(Stored(install).Single(s => s.StartsWith("HB=")).Substring(3), Ui.Get<TextBox>(form, "txtCardMessage").Text);
            }
        }

        [Fact]
        public void AddUpdateDeleteThenSaveStoresTheNewList()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Open(install))
            {
                // This snapshot is taken before any edit, and the expected final list is derived
                // from it.
                string[] before = Stored(install);
                Type(form, "ZZ", "Zesty zinnias");
                Ui.Click(form, "btnAdd");
                Select(form, "HB");
                Ui.Get<TextBox>(form, "txtCardMessage").Text = "Happy birthday, friend";
                Ui.Click(form, "btnUpdate");
                Select(form, "WL");
                // The delete asks for confirmation, which is answered Yes. Every message shown
                // must mention delete, so nothing but the confirmation may appear.
                Assert.Empty(Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete")).Where(t => !t.Contains("delete")));
                // Alt+D after the code box was edited still deletes the selected entry.
                Select(form, "TOY");
                Ui.Get<TextBox>(form, "txtCode").Text = "XX";
                // The entry removed should be TOY, the list selection, not the XX typed into the
                // code box.
                Ui.Answering(DialogResult.Yes, () => Press(form, Keys.Alt | Keys.D));
                // The table changes only when Save runs, and the message it shows mentions
                // "saved".
                Assert.Contains(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSave")), t => t.Contains("saved"));

                // Worked example: WL, HB and TOY are removed from the snapshot, then ZZ and the
                // new HB text are added. The result is sorted the way Stored sorts.
                string[] expected = before.Where(s => !s.StartsWith("WL=") && !s.StartsWith("HB=") && !s.StartsWith("TOY="))
                    .Concat(new[] { "ZZ=Zesty zinnias", "HB=Happy birthday, friend" }).OrderBy(s => s).ToArray();
                Assert.Equal(expected, Stored(install));
            }
        }

        [Fact]
        public void BlankOrExistingCodeIsRefused()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Open(install))
            {
                Type(form, "", "text");
                Assert.Contains("Abbreviation Code cannot be blank", Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdd")));
                Type(form, "HB", "text");
                Assert.Contains("Abbreviation Code HB already exists, cannot Add", Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdd")));
                // An unsupported character on any line of the card message is refused.
                Type(form, "ZZ", "Caf\u00e9\r\nLove");
                // No dialog is answered for this add, and the unchanged count of 22 shows that
                // none of the three refused adds reached the list.
                Ui.Click(form, "btnAdd");
                Assert.Equal(22, Ui.Get<ListBox>(form, "lstCodes").Items.Count);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksFirst()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Open(install))
            {
                Type(form, "ZZ", "Zesty zinnias");
                Ui.Click(form, "btnAdd");
                // Answering No to a delete leaves the earlier change unsaved.
                Select(form, "HB");
                // Answering No keeps HB and leaves the add of ZZ as an unsaved change.
                Ui.Answering(DialogResult.No, () => Ui.Click(form, "btnDelete"));
                // Answering No to the unsaved-changes prompt cancels the close, so the form must
                // still be visible afterwards.
                Assert.Contains(Ui.Answering(DialogResult.No, form.Close), t => t.Contains("Changes have been made"));
                Assert.True(form.Visible);
            }
        }
    }
}
