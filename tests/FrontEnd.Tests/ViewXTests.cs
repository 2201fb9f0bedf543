/*
 * Tests for the message viewer. Each test builds its own TempInstall and seeds it through
 * Messages. It then opens the viewer by calling Program.MessageView through reflection and drives
 * it with Ui clicks. Each check reads the text shown in the browser, the status box, the printed
 * page, the dialer log, or the VIEWED and PRINTED flags, which Row reads back from the MSG table.
 * Every helper opens and disposes its own connection, so the tests share no connection with the
 * viewer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using ExpressDialer;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>The message viewer, as ExpressDialer.exe &lt;message id&gt; starts it, on a temporary install.</summary>
    public class ViewXTests
    {
        private static string Xml(string recipient)
        {
            // The card text is the same sentence repeated 12 times, so it is long. An assertion on
            // "With love from all of us. With love" spans the seam between two repeats and so
            // proves that more than one copy is displayed.
            return "<message><recipient>" + recipient + "</recipient><card>" + string.Concat(Enumerable.Repeat("With love from all of us. ", 12)) + "</card></message>";
        }

        /// <summary>Message 10 (incoming, older) and 11 (outgoing, newer) from member 11-2222AA, whose GEN messages print on the given printer.</summary>
        private static void Messages(TempInstall install, string printer = "PDF")
        {
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                new CodebaseTable_CODE().InsertMDTableRecord_CODE(connection, command, new CodebaseTable_CODE { Code = "11-2222AA", Service = "CALBETEC", Active = true });
                new CodebaseTable_MSGPRINT().UpdateMDTableRecord_MSG(connection, command, new CodebaseTable_MSGPRINT { Code = "11-2222AA", Type = "GEN", AutoPrint = true, Changable = true, Printer = printer });
                // Stored out of date order: 12, the newest and with no XML, first.
                new CodebaseTable_MSG().InsertMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = 12, Type = "GEN", RecvDate = DateTime.Now, Florist = "11-2222AA" });
                // The loop runs for ids 10 and 11. Each gets a MSG row and a matching MSGXML row,
                // while 12 gets no XML at all.
                for (int id = 10; id <= 11; id++)
                {
                    // The offset is id - 12 hours, so 10 is received two hours before now and 11
                    // one hour before. Both are older than 12, which uses DateTime.Now, and
                    // received-date order is therefore 10, 11, 12.
                    DateTime received = DateTime.Now.AddHours(id - 12);
                    // Inout is true only for 11, which the viewer shows as outgoing. The Mercnum
                    // values "M10" and "M11" are what the status box echoes.
                    new CodebaseTable_MSG().InsertMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = id, Service = "CALBETEC", Type = "GEN", Mercnum = "M" + id, Inout = id == 11, Recipient = "R", City = "C", RecvDate = received, RecvDato = received, DelvDate = received, Florist = "11-2222AA" });
                    new CodeBaseTable_MSGXML().InsertMDTableRecord_MSGXML(connection, command, new CodeBaseTable_MSGXML { MsgXmlID = id, Xml = Xml("Recipient " + id) });
                }
            }
        }

        private static ViewX Show(int id)
        {
            // GetMethod(string) finds only public methods, so MessageView must be public. It is
            // invoked as a static method with the message id, and its result is cast to ViewX.
            ViewX view = (ViewX)typeof(ViewX).Assembly.GetType("ExpressDialer.Program").GetMethod("MessageView").Invoke(null, new object[] { id });
            view.Show();
            return view;
        }

        private static string Shown(Form view)
        {
            // The displayed message is taken as the Text of the first child control of the
            // WebBrowser named wbMsg.
            return Ui.Get<WebBrowser>(view, "wbMsg").Controls[0].Text;
        }

        private static DataRow Row(TempInstall install, int id)
        {
            using (OleDbConnection connection = install.Open())
            using (OleDbCommand command = new OleDbCommand { Connection = connection })
            {
                // Rows[0] throws IndexOutOfRangeException if no MSG row has this id.
                return new CodebaseTable_MSG().SelectMDTableRecord_MSG(connection, command, new CodebaseTable_MSG { MsgID = id }).Rows[0];
            }
        }

        [Fact]
        public void ShowsTheMessageAndMarksItViewed()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Messages(install);
                using (Form view = Show(10))
                {
                    Assert.Contains("recipient: Recipient 10", Shown(view));
                    Assert.Contains("GEN message, incoming", Shown(view));
                    Assert.Contains("With love from all of us. With love", Shown(view));
                    // All three rows belong to one member. By received date 10 is first, so the
                    // status reads 1 of 3, with the XML-less message 12 still counted.
                    Assert.Equal("M10 (Message 1 of 3)", Ui.Get<TextBox>(view, "txtStatus").Text);
                    Assert.True((bool)Row(install, 10)["VIEWED"]);
                    // Opening 10 marks only that row as viewed, and the other messages stay
                    // unviewed.
                    Assert.False((bool)Row(install, 11)["VIEWED"]);
                }
            }
        }

        [Fact]
        public void NextAndBackStepByReceivedDate()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Messages(install);
                using (ViewX view = Show(10))
                {
                    Ui.Click(view, "btnNext");
                    // _msgId is the viewer's current message. Next moves to 11, the next message
                    // by received date, and Back returns to 10.
                    Assert.Equal(11, view._msgId);
                    Assert.Contains("Recipient 11", Shown(view));
                    Assert.Contains("GEN message, outgoing", Shown(view));
                    Ui.Click(view, "btnBack");
                    Assert.Equal(10, view._msgId);
                    Assert.Contains("Recipient 10", Shown(view));
                }
            }
        }

        [Fact]
        public void PrintsOnTheMemberPrinterAndMarksPrinted()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Messages(install);
                using (Form view = Show(11))
                {
                    // The time is taken before the click and given to Ui.PrintedText, so the check
                    // is tied to output produced after this print started.
                    DateTime start = DateTime.Now;
                    Ui.Click(view, "btnPrintMessage");
                    string page = Ui.PrintedText(start);
                    Assert.Contains("Recipient 11", page);
                    Assert.True((bool)Row(install, 11)["PRINTED"]);
                }
            }
        }

        [Fact]
        public void PrintsOnANetworkPrinterWithoutSavedSettings()
        {
            using (TempInstall install = new TempInstall(true))
            {
                // The GEN print setting names a UNC queue path instead of "PDF". The page must
                // still carry the recipient, and the row must still be flagged printed.
                Messages(install, @"\\server\queue");
                using (Form view = Show(11))
                {
                    DateTime start = DateTime.Now;
                    Ui.Click(view, "btnPrintMessage");
                    Assert.Contains("Recipient 11", Ui.PrintedText(start));
                    Assert.True((bool)Row(install, 11)["PRINTED"]);
                }
            }
        }

        [Fact]
        public void NextWithTheDatabaseUnreachableShowsTheErrorAndKeepsTheLog()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Messages(install);
                string log = Path.Combine(MDRegistry.GetMDRunningDirectory(), Constants.DIALERLOGFILENAME);
                // The log is seeded with a line first, so the test can show that the error is
                // appended and the earlier content is kept.
                File.WriteAllText(log, "earlier entry" + Environment.NewLine);
                using (Form view = Show(10))
                {
                    // The database directory is pointed at a folder that does not exist only after
                    // the viewer has loaded message 10. The Next click is therefore the step that
                    // fails.
                    TempInstall.Set(@"\DATABASE", "DIRECTORY", Path.Combine(install.Folder, "gone"));
                    Ui.Click(view, "btnNext");
                    Assert.StartsWith("Message Cannot be Displayed", Shown(view));
                }
                // The log is read after the form is disposed.
                string logged = File.ReadAllText(log);
                Assert.Contains("earlier entry", logged);
                Assert.Contains("Could not update individual message", logged);
            }
        }

        [Fact]
        public void MessageWithoutXmlCannotBeDisplayed()
        {
            using (TempInstall install = new TempInstall(true))
            {
                Messages(install);
                // Message 12 has a MSG row but no MSGXML row.
                using (Form view = Show(12))
                {
                    Assert.StartsWith("Message Cannot be Displayed", Shown(view));
                }
            }
        }
    }
}
