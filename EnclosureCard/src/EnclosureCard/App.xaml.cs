/*
 * At startup, reads enclosure card settings from the current user's registry and uses them to
 * place and fill the shop info text on a MainWindow. With no command-line arguments the window
 * opens for manual entry. Otherwise the first argument is taken as an order number, and message
 * rows are read for it through the Visual FoxPro OLE DB provider. Those rows are joined into one
 * XML text, and every node is walked to append the recipient address and card message before the
 * window is shown. XmlDocumentExtensions supplies that walk as a depth-first visit of each node
 * before its children.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows.Xps.Serialization;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Data.OleDb;
using DAL;
using System.Xml;

namespace EnclosureCard
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            TextBlock txtRectXLocation = new TextBlock();
            TextBlock txtRectXWidth = new TextBlock();

            RegistryKey rkey = null;

            //default enclosure card value
            string enclosurePrinterSettings = string.Empty;
            string enclosureTraySettings = string.Empty;
            string enclosureShopInfoSettings = string.Empty;
            string enclosureShopLogoSettings = string.Empty;
          
            Boolean enclosurePrintShopInfoSettings = false;           
            Boolean enclosurePrintTopOrientationSettings = false;
            Boolean enclosurePrintBottomOrientationSettings = false;
                                 
            Paragraph pg = new Paragraph();
            pg.TextAlignment = TextAlignment.Center;
          
            //Read default printer and tray from registry
            try
            {
                // If the subkey is missing, OpenSubKey returns null and the next GetValue throws,
                // which the outer catch absorbs. All settings then keep their defaults of empty
                // strings and false.
                rkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
                enclosurePrinterSettings = (string)rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER);
                enclosureTraySettings = (string)rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_TRAY);
                Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO));
                enclosureShopLogoSettings = (string)rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO);
                Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT));
                Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT));
                Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT));
                Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT));
                // Convert.ToBoolean turns a missing value (null) into false and parses text such
                // as "True". Text that is not a boolean throws, and the outer catch then skips
                // every read after it.
                enclosurePrintShopInfoSettings = Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT));
                enclosureShopInfoSettings = (string)rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT);
                string[] shopInfotext;
                // The shop info is stored as pipe-separated lines, so "Line1|Line2" becomes
                // "Line1\nLine2" and any segment after the second is dropped. A value with no pipe
                // throws at index 1 and is kept as it is. A null value throws here instead, which
                // ends reading and leaves both orientation flags false.
                shopInfotext = enclosureShopInfoSettings.Split('|');
                try
                {
                    enclosureShopInfoSettings = shopInfotext[0].ToString() + "\n" + shopInfotext[1].ToString();
                }
                catch (IndexOutOfRangeException fex) { }
                
                enclosurePrintTopOrientationSettings = Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP));
                enclosurePrintBottomOrientationSettings = Convert.ToBoolean(rkey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM));
              
            }
            catch (Exception ex){}
            finally
            {
                // Runs whether reading succeeded or not, and the null check covers a subkey that
                // could not be opened.
                if (rkey != null)
                rkey.Close();
            }

            // Starts empty, so if the database query throws, the row check before the card text
            // sees zero rows and skips filling the window.
            DataTable dt = new DataTable();

            XmlDocument recipientDoc = new XmlDocument();                          
          
            MainWindow WindowToDisplay = new MainWindow();
            
            //************************************* DISPLAY SHOP INFO AT TOP
            if (enclosurePrintTopOrientationSettings == true && enclosurePrintShopInfoSettings != false)
            {
                if (e.Args.Length == 0)
                {                 
                    WindowToDisplay.txtshopInfoTop.Visibility = Visibility.Visible;
                    WindowToDisplay.txtshopInfoTop.Text = enclosureShopInfoSettings;
                    
                    Canvas.SetTop(WindowToDisplay.rtbShopInfo,423.6);
                    WindowToDisplay.rtbShopInfo.Height = WindowToDisplay.rtbShopInfo.Height - 40;
                   
                }
                else
                {
                    WindowToDisplay.txtshopInfoTop.Visibility = Visibility.Visible;                   
                    WindowToDisplay.txtshopInfoTop.Text = enclosureShopInfoSettings;
                    
                    Canvas.SetTop(WindowToDisplay.rtbShopInfo,423.6);
                    WindowToDisplay.rtbShopInfo.Height = WindowToDisplay.rtbShopInfo.Height - 40;
                    
                }

            }
            else if (enclosurePrintBottomOrientationSettings == true)
            {
                if (enclosurePrintShopInfoSettings == true && e.Args.Length == 0)
                {
                    WindowToDisplay.txtshopInfo.Visibility = Visibility.Visible;
                    WindowToDisplay.txtshopInfo.Text = enclosureShopInfoSettings;                    
                }
            }

            //**************************************** WRITE CARD TEXT
            if (e.Args.Length == 0)
            {
                WindowToDisplay.rtbRecipient.Focus();
                WindowToDisplay.Show();
                return;
            }

            // A non-numeric argument makes Convert.ToInt32 throw inside the query's try block,
            // which leaves dt empty and the window without recipient or message.
            string orderNumber = e.Args[0].ToString();
                       
            string keyLocation = MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_DB_PATH;
            // The DIRECTORY value under the database key becomes the Data Source for the Visual
            // FoxPro OLE DB connection below.
            string registryValue = MDRegistry.GetKeyValue(keyLocation, "DIRECTORY", Microsoft.Win32.Registry.CurrentUser);

            var dbPath = registryValue;
             
            // The builder quotes values where needed and produces "Provider=VFPOLEDB.1;Data
            // Source=" followed by the registry path.
            OleDbConnectionStringBuilder vfpConnectionString = new OleDbConnectionStringBuilder();
            vfpConnectionString["Provider"] = "VFPOLEDB.1";
            vfpConnectionString["Data Source"] = dbPath;  
            string connectionString = vfpConnectionString.ConnectionString;
           
            CodeBaseTable_MSGXML ctMSGXML = new CodeBaseTable_MSGXML();
            
            try
            {

                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    using (OleDbCommand cmdSelect = new OleDbCommand())
                    {
                        cmdSelect.Connection = conn;
                        conn.Open();

                        if (conn.State == ConnectionState.Open)
                        {
                            dt = ctMSGXML.SelectMDTableRecord_MSGXML(conn, cmdSelect, Convert.ToInt32(orderNumber));
                        }

                        conn.Close();                       
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // Column 2 of each row is appended in row order, so XML text stored across several
            // rows becomes one string. For example, "<A>x" followed by "</A>" yields "<A>x</A>".
            if (dt != null && dt.Rows.Count > 0)
            {
               
                string recipient = "";
                foreach (DataRow drow in dt.Rows)
                {
                    recipient = recipient + drow[2].ToString();
                }
                try
                {
                    // If parsing fails, recipientDoc stays without nodes, the walk below visits
                    // nothing, and the window shows without recipient or message.
                    recipientDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>" + recipient.ToString());
                }
                catch (Exception ex)
                {
                }
              
                // The visitor also receives text nodes and the declaration, but their names (such
                // as "#text") match none of the element names tested. The tests compare exact,
                // case-sensitive element names.
                recipientDoc.IterateThroughAllNodes((node) =>
                {

                    //Display recipient info
                    if (node.Name.ToString() == "RECIPIENT_NAME")
                    {
                        // Center alignment is applied at the current selection before appending.
                        // The leading newline separates the name from any text already in the box.
                        WindowToDisplay.rtbShopInfo.Selection.ApplyPropertyValue(Paragraph.TextAlignmentProperty, TextAlignment.Center);
                        WindowToDisplay.rtbShopInfo.AppendText("\n" + node.InnerText.ToString() + "\n");
                    }
                    if (node.Name.ToString() == "RECIPIENT_STREET_ADDRESS")
                    {
                        WindowToDisplay.rtbShopInfo.AppendText(node.InnerText.ToString() + "\n");

                    }
                    if (node.Name.ToString() == "RECIPIENT_CITY_STATE_ZIP")
                    {
                        WindowToDisplay.rtbShopInfo.AppendText(node.InnerText.ToString() + "\n");
                    }

                    // This is set on every visited node, and repeating it has no further effect.
                    WindowToDisplay.rtbShopInfo.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    
                    //Display card text
                    if (node.Name.ToString() == "CARD_MESSAGE")
                    {
                        // Messages that are only whitespace are skipped. Each other message is
                        // appended to rtbRecipient as-is, and an empty paragraph is added to
                        // calbetec.
                        if (node.InnerText.Trim().Length > 0)
                        {
                            TextBlock block = new TextBlock();
                            Paragraph block1 = new Paragraph();
                            block1.AllowDrop = true;
                            WindowToDisplay.rtbRecipient.AppendText(node.InnerText.ToString());                            
                            WindowToDisplay.calbetec.Blocks.Add(block1);
                        }
                    }
                });
            }

            // For an order, bottom placement shows the shop info text and adds the centered
            // paragraph pg to fdshopinfo. That paragraph holds only the txtRectXLocation block,
            // which has no text of its own.
            if (enclosurePrintBottomOrientationSettings == true)
            {
                if (enclosurePrintShopInfoSettings == true)
                {                    
                    Paragraph pgShopInfo = new Paragraph();                   
                    pg.Inlines.Add(txtRectXLocation);
                   
                    WindowToDisplay.txtshopInfo.Visibility = Visibility.Visible;
                    WindowToDisplay.txtshopInfo.Text = enclosureShopInfoSettings;
                   
                    WindowToDisplay.fdshopinfo.Blocks.Add(pg);
                }
            }
           
            // The order number from the first argument is put into the title, so each open card
            // window shows which order it belongs to.
            WindowToDisplay.Title = "Enclosure Card for ORDER :" + orderNumber;
            WindowToDisplay.rtbRecipient.Focus();           
            WindowToDisplay.Show();
        }
    }

    //Extension to XmlDocument
    public static class XmlDocumentExtensions
    {
        /// <summary>
        /// Does nothing if either the document or the visitor is null. It starts from the
        /// document's direct children, so the document node itself is never passed to the visitor.
        /// </summary>
        public static void IterateThroughAllNodes(this XmlDocument doc, Action<XmlNode> elementVisitor)
        {
            if (doc != null && elementVisitor != null)
                foreach (XmlNode node in doc.ChildNodes)
                    doIterateNode(node, elementVisitor);
        }
  
        /// <summary>
        /// The node is visited before its children, giving document order. The recursion goes as
        /// deep as the XML nesting.
        /// </summary>
        private static void doIterateNode(XmlNode node, Action<XmlNode> elementVisitor)
        {
            elementVisitor(node);
            foreach (XmlNode childNode in node.ChildNodes)
                doIterateNode(childNode, elementVisitor);
        }
    }
}
