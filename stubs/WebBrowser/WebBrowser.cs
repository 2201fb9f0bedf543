// Stand-in for the Internet Explorer WebBrowser control, which Mono has no engine for. It renders no HTML:
// it shows the document's text with the markup stripped, and Print() prints that text on the default printer.
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    /// <summary>
    /// Keeps the raw HTML in documentText and its stripped text in a read-only TextBox. Each
    /// assignment, including every Write appended through HtmlDocument, strips the whole document
    /// again and raises DocumentCompleted.
    /// </summary>
    public class WebBrowser : Control
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly HtmlDocument document;
        private string documentText = string.Empty;

        public WebBrowser()
        {
            document = new HtmlDocument(this);
            Controls.Add(view);
        }

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public HtmlDocument Document
        {
            get { return document; }
        }

        public string DocumentText
        {
            get { return documentText; }
            set
            {
                documentText = value ?? string.Empty;
                view.Text = PlainText(documentText);
                if (DocumentCompleted != null)
                {
                    // The event is raised synchronously, inside the setter, with about:blank,
                    // while the real control raises it later, once navigation has finished.
                    DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(new Uri("about:blank")));
                }
            }
        }

        /// <summary>Prints the document's text on the default printer, wrapped to the page.</summary>
        public void Print()
        {
            string text = view.Text;
            using (PrintDocument print = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                print.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    int chars, lines;
                    e.Graphics.MeasureString(text, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(text.Substring(0, chars), font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    text = text.Substring(chars);
                    e.HasMorePages = text.Length > 0;
                };
                print.Print();
            }
        }

        private static string PlainText(string html)
        {
            string text = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/h\d|/table|/title)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, @"<[^>]*>", " "));
            text = Regex.Replace(text, @" {2,}", " ");
            return Regex.Replace(text, @" *\n[ \n]*", "\r\n").Trim();
        }

        internal void Append(string html)
        {
            DocumentText = documentText + html;
        }
    }

    public sealed class HtmlDocument
    {
        private readonly WebBrowser browser;

        internal HtmlDocument(WebBrowser browser)
        {
            this.browser = browser;
        }

        public HtmlDocument OpenNew(bool replaceInHistory)
        {
            browser.DocumentText = string.Empty;
            return this;
        }

        public void Write(string text)
        {
            browser.Append(text);
        }
    }

    public class WebBrowserDocumentCompletedEventArgs : EventArgs
    {
        public WebBrowserDocumentCompletedEventArgs(Uri url)
        {
            Url = url;
        }

        public Uri Url { get; private set; }
    }

    public delegate void WebBrowserDocumentCompletedEventHandler(object sender, WebBrowserDocumentCompletedEventArgs e);
}
