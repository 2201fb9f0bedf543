/*
 * Tests the notice viewer form against a temporary notification folder. Show points the
 * DATABASE\DIR_QUAVADOR registry value at that folder, creates the LOG and FTDNOTICE tables,
 * inserts notices 7 and 8, and opens the form on one id. Rows reads a notice's rows back, so each
 * test can check what the form changed in the table. Notice 8 is there to show that other notices
 * are left alone.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>The notice viewer, through the real form on a temporary notification folder.</summary>
    public class TelmeTraTests
    {
        /// <summary>
        /// Forty sentences of 22 or 23 characters, 911 characters in all, so the detail spans
        /// several stored rows.
        /// </summary>
        private static readonly string Detail = string.Concat(Enumerable.Range(1, 40).Select(i => "line " + i + " of the notice. "));

        private static string Folder(TempInstall install)
        {
            // The folder path is also written to the registry value that the form reads its tables
            // from.
            return Path.Combine(install.Folder, "NOTIFY") + "/";
        }

        private static TelmeTra.TelmeTra Show(TempInstall install, int id)
        {
            string folder = Folder(install);
            Directory.CreateDirectory(folder);
            TempInstall.Set(@"\DATABASE", "DIR_QUAVADOR", folder);
            using (OleDbConnection connection = TempInstall.Open(folder))
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                CodebaseTable_FTDNOTICE notice = new CodebaseTable_FTDNOTICE();
                new CodebaseTable_LOG().CreateMDTable_LOG(connection, command);
                notice.CreateMDTable_FTDNOTICE(connection, command);
                notice.InsertMDTableRecord_FTDNOTICE(connection, command, new CodebaseTable_FTDNOTICE { MsgID = 7, MsgType = "NOTICE", Sender = "Head office", Header = "Holiday hours", MsgDetail = Detail, Requestor = "ops", Act_Date = DateTime.Today, Deact_Date = DateTime.Today.AddDays(9), ReqDate = new DateTime(2026, 12, 1) });
                notice.InsertMDTableRecord_FTDNOTICE(connection, command, new CodebaseTable_FTDNOTICE { MsgID = 8, MsgType = "NOTICE", Sender = "Other", Header = "Other", MsgDetail = "other", Requestor = "ops", Act_Date = DateTime.Today, Deact_Date = DateTime.Today, ReqDate = DateTime.Today });
            }
            // The form takes its notice id from this static field, so it is set before the form is
            // constructed.
            TelmeTra.TelmeTra.iMSGID = id;
            TelmeTra.TelmeTra form = new TelmeTra.TelmeTra();
            form.Show();
            return form;
        }

        private static DataRow[] Rows(TempInstall install, int id)
        {
            using (OleDbConnection connection = TempInstall.Open(Folder(install)))
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // Returns every row stored under the id, one for each piece of the split detail.
                DataTable rows = new CodebaseTable_FTDNOTICE().SelectMDTableRecord_FTDNOTICE(connection, command, id);
                return rows.Rows.Cast<DataRow>().ToArray();
            }
        }

        [Fact]
        public void ShowsTheWholeNotice()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Show(install, 7))
            {
                Assert.Equal("Head office", Ui.Get<Label>(form, "lblFrom").Text);
                Assert.Equal("Holiday hours", Ui.Get<Label>(form, "lblSubject").Text);
                // The received label begins with ReqDate in the current culture's short date
                // format; Trim removes leading padding.
                Assert.StartsWith(new DateTime(2026, 12, 1).ToString("d"), Ui.Get<Label>(form, "lblReceived").Text.Trim());
                Assert.Equal(Detail.Trim(), Ui.Get<TextBox>(form, "txtDetails").Text.Trim());
            }
        }

        [Fact]
        public void PrintsTheNotice()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Show(install, 7))
            {
                // Taken before the click, so PrintedText ignores PDFs that earlier runs wrote.
                DateTime start = DateTime.Now;
                // Answers OK to the print dialog, so the page goes to the CUPS-PDF printer.
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnPrint"));
                string page = Ui.PrintedText(start);
                Assert.Contains("From: Head office", page);
                Assert.Contains("Subject: Holiday hours", page);
                Assert.Contains("line 1 of the notice", page);
            }
        }

        [Fact]
        public void DeleteRemovesAllItsRowsAndCloses()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Show(install, 7))
            {
                // The detail is stored in rows of at most 254 characters, so this is the ceiling
                // of 911 / 254, which is 4.
                Assert.Equal((Detail.Length + 253) / 254, Rows(install, 7).Length);
                Ui.Click(form, "btnDelete");
                Assert.Empty(Rows(install, 7));
                Assert.Single(Rows(install, 8));
                // Deleting the notice also hides the form.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ClosingMarksTheNoticeViewed()
        {
            using (TempInstall install = new TempInstall())
            using (Form form = Show(install, 7))
            {
                // A new notice starts unviewed; closing sets VIEWED on each of its rows but not on
                // notice 8.
                Assert.False((bool)Rows(install, 7)[0]["VIEWED"]);
                Ui.Click(form, "btnClose");
                Assert.All(Rows(install, 7), r => Assert.True((bool)r["VIEWED"]));
                Assert.False((bool)Rows(install, 8)[0]["VIEWED"]);
            }
        }
    }
}
