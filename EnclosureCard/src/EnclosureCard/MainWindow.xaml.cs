/*
 * Lets the user edit a recipient address in a rich text box, expands backslash abbreviation codes
 * into stored text, places an optional logo or banner, and prints the card panel to a printer and
 * tray set in the registry. On load, addImage reads the image settings and resizes rtbRecipient
 * around the image, then LoadAbbreviationCodes fills myDicList from a DBF table over OLE DB.
 * rtbRecipient_TextChanged and rtbRecipient_KeyUp look codes up through CheckForAbbreviation and
 * rewrite the box's RTF with the matching text. btnPrint_Click hides the guide rectangles and
 * moves the shop-info elements to print positions. It then prints the panel and puts the screen
 * layout back, so each print coordinate has a matching screen coordinate that must change with it.
 * Failures are mostly logged through WriteDialerLog and not shown to the user.
 */
namespace EnclosureCard
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.Xml;

    using DAL;
    using System.Printing;
    using System.Configuration;
    using Microsoft.Win32;
    using System.Windows.Media.Imaging;
    using System.Windows.Xps;
    using System.Windows.Markup;
    using System.Security.AccessControl;
    using System.Windows.Media.Effects;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Imports SetDefaultPrinter from Winspool.drv, which takes a printer name and returns
        /// whether the spooler's default printer was changed.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        private static extern bool SetDefaultPrinter(string printerName);

        /// <summary>
        /// Plain text of rtbRecipient as last seen by rtbRecipient_TextChanged. An event whose text
        /// equals it returns at once. It is set to "" after each expansion, so the next change is
        /// compared afresh.
        /// </summary>
        public string richTextold =string.Empty;
        /// <summary>
        /// Plain text captured by rtbRecipient_KeyUp when Return or Tab is released, and cleared
        /// again after a successful expansion.
        /// </summary>
        public string richtextEnter = string.Empty;
        public bool bSlashFound;
        public string sAbbreviation;
        /// <summary>
        /// Abbreviation table filled by LoadAbbreviationCodes with trimmed Abbr to Abbrtext pairs.
        /// Its indexer yields a List&lt;string&gt;, and CheckForAbbreviation uses only the first
        /// entry.
        /// </summary>
        public MultiDimDictList<string, string> myDicList = new MultiDimDictList<string, string>();

        public MainWindow()
        {
            InitializeComponent();
        }

    /// <summary>
    /// Only selects the whole recipient text when nothing is selected, and applies no font itself.
    /// A non-empty selection is left as it is.
    /// </summary>
    private void cboFont_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (this.rtbRecipient.Selection.Text.Length > 0)
      {
        return;
      }

        rtbRecipient.SelectAll();
    }
    /// <summary>
    /// Prints the card panel to the printer named in the registry, choosing the input tray when the
    /// registry tray name matches a bin the printer reports. The panel is grown and re-laid out for
    /// the page, printed without showing the dialog, and then restored to its screen layout.
    /// </summary>
    private void btnPrint_Click(object sender,RoutedEventArgs e)
    {
        string sFriendlyPrinteName = string.Empty;
        // Zero stroke hides the three guide rectangles on the printed card. They are set back to 1
        // after printing or when the printer name can't be parsed.
        rectTop.StrokeThickness = 0d;
        rectCenter.StrokeThickness = 0d;
        rectbottom.StrokeThickness = 0d;
        // The PrintDocument is used only to read the system default printer's name when the
        // registry holds "default printer".
        PrintDocument pd = new PrintDocument();
        System.Windows.Controls.PrintDialog pdlg = new System.Windows.Controls.PrintDialog();
        PrintQueue printQueueDevice = null;

        string sPrintername = string.Empty;
        string sTrayname = string.Empty;
        Microsoft.Win32.RegistryKey m_enclosurekey = null;

        try
        {
            // OpenSubKey returns null for a missing key. The GetValue calls below then throw,
            // their catches log the failure, and the printer and tray names stay empty.
            m_enclosurekey = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
        }
        catch
        {
            WriteDialerLog("Could not find Enclosure Path registry key: " + MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
        }
        try
        {
            sPrintername = (string)m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER);
        }
        catch
        {
                WriteDialerLog("Could not find Printer registry key: " + MDRegistryPath.REGISTRY_ENCLOSURE_PRINTER);
        }
        try
        {
            sTrayname = (string)m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_TRAY);
        }
        catch
        {
            WriteDialerLog("Could not find Tray registry key: " + MDRegistryPath.REGISTRY_ENCLOSURE_TRAY);
        }

        // With no printer configured, the print button is disabled and nothing is printed.
        if (sPrintername == null || sPrintername.Trim().Equals(""))
        {
            btnPrint1.IsEnabled = false;
            return;
        }
        // Exact, case-sensitive match on the literal "default printer", which is swapped for the
        // system default printer's name.
        if(sPrintername.Equals("default printer")){
            sFriendlyPrinteName = pd.PrinterSettings.PrinterName;
            sPrintername = sFriendlyPrinteName;
        }

        // A UNC name splits into several parts and is treated as a network queue. For \\srv\Laser,
        // removing the leading double backslash gives srv\Laser, so the server is "srv" and the
        // queue is "Laser".
        String[] Parts =  sPrintername.Split('\\');
        try
        {
            if (Parts.Length > 1) // network printer
            {
                string serverName = string.Empty;
                string replacedServerName = sPrintername.Replace("\\\\", "");
                sFriendlyPrinteName = replacedServerName.Substring(replacedServerName.IndexOf("\\") + 1);
                serverName = replacedServerName.Substring(0, replacedServerName.IndexOf("\\"));
                PrintServer ps = new PrintServer(@"\\" + serverName);
                ps.GetPrintQueues();
                printQueueDevice = ps.GetPrintQueue(sFriendlyPrinteName);
            }
            else // local printer
            {
                LocalPrintServer ps = new LocalPrintServer();
                printQueueDevice = ps.GetPrintQueue(sPrintername);
            }
        }
        catch (Exception ex)
        {
            // Restores the guide rectangles before leaving, because nothing will be printed.
            rectTop.StrokeThickness = 1d;
            rectCenter.StrokeThickness = 1d;
            rectbottom.StrokeThickness = 1d;
            WriteDialerLog("Error parsing Printername:" + ex.ToString());
            return;
        }

        // If GetInputBins throws, for example on a repeated bin name, this stays empty and no tray
        // is chosen.
        Dictionary<string, string> inputBins = new Dictionary<string, string>();
        try
        {
            inputBins = MainWindow.GetInputBins(printQueueDevice);
        }
        catch (Exception ex)
        {
            WriteDialerLog("Error Getting inputbins:" + ex.ToString());
        }

        pdlg.PrintQueue = printQueueDevice;
        PrintTicket cartTicket = printQueueDevice.DefaultPrintTicket;
  
        // Page size comes from the enclwidthpx and enclheightpx app settings in WPF units of 1/96
        // inch. A missing setting throws here, and nothing catches it. cartTicket reaches the
        // dialog only through ModifyPrintTicket when a tray matches.
        cartTicket.PageMediaSize = new PageMediaSize(Convert.ToDouble(ConfigurationManager.AppSettings["enclwidthpx"].ToString()), Convert.ToDouble(ConfigurationManager.AppSettings["enclheightpx"].ToString()));
        string inputbin = string.Empty;

        // sTrayname must equal a bin's display text, the key in inputBins. The matching option
        // name is written into the ticket's JobInputBin feature.
        if (sTrayname != null && inputBins.TryGetValue(sTrayname, out inputbin))
        {
            pdlg.PrintTicket = MainWindow.ModifyPrintTicket(cartTicket, "psk:JobInputBin", inputbin);
        }

        // Print layout shifts the shop info down by roughly the 242 units the panel grows (679 to
        // 921). rtbShopInfo goes from 383.6 to 625.6, and txtshopInfo from 594.4 to 834.4. These
        // values must be kept in step with the restore block after printing.
        Canvas.SetTop(this.rtbShopInfo, 625.6);
        if (this.txtshopInfo.Visibility == Visibility.Visible)
        {
          Canvas.SetTop(this.txtshopInfo, 834.4);
        }

        // With the top caption visible, the caption sits at 628.6 and rtbShopInfo moves below it
        // to 665.6. On screen the same pair is 383.6 and 423.6.
        if (txtshopInfoTop.Visibility == Visibility.Visible)
        {
            Canvas.SetTop(this.rtbShopInfo, 665.6);
            Canvas.SetTop(this.txtshopInfoTop, 628.6);
        }

        this.printpanel.Height = 921d;
        this.Height = 1010d;
        // Measure and Arrange at the configured page size make PrintVisual render the panel at
        // that size, offset to (2, -5), with the left margin dropped from 50 to 0.
        System.Windows.Size sz = new System.Windows.Size(Convert.ToDouble(ConfigurationManager.AppSettings["enclwidthpx"].ToString()), Convert.ToDouble(ConfigurationManager.AppSettings["enclheightpx"].ToString()));      
        this.printpanel.Margin = new System.Windows.Thickness(0, 0, 0, 20);
        this.printpanel.Measure(sz);
        this.printpanel.Arrange(new Rect(new System.Windows.Point(2, -5), sz));

        try
        {
            // PrintVisual sends the panel straight to pdlg's queue, because the dialog is never
            // shown. A failure is logged, and the layout below is still restored.
            pdlg.PrintVisual(printpanel, "CALBETEC Mercury Direct Enclosure Card");
        }
        catch (Exception ex)
        {
            WriteDialerLog("Failed to print Enclosure Card:" + ex.ToString());
        }

        rectTop.StrokeThickness = 1d;
        rectCenter.StrokeThickness = 1d;
        rectbottom.StrokeThickness = 1d;

        // Puts back the screen layout: 50-unit left margin, original canvas tops, panel height 679
        // and window height 768.
        this.printpanel.Margin = new System.Windows.Thickness(50, 0, 0, 20);
        Canvas.SetTop(this.rtbShopInfo, 383.6);
        if (this.txtshopInfo.Visibility == Visibility.Visible)
        {
          Canvas.SetTop(this.txtshopInfo, 594.4);
        }
        if (txtshopInfoTop.Visibility == Visibility.Visible)
        {
            Canvas.SetTop(this.txtshopInfoTop, 383.6);
            Canvas.SetTop(this.rtbShopInfo, 383.6 + 40);
        }
        this.printpanel.Height = 679d;
        this.Height = 768d;
    }

    /// <summary>
    /// Returns a new PrintTicket whose named feature has its first option renamed. It serialises
    /// the ticket to XML, edits the option's name attribute, and reloads the XML. When the feature
    /// is absent, the result is an unchanged copy. A null ticket throws ArgumentNullException.
    /// </summary>
    public static PrintTicket ModifyPrintTicket(PrintTicket ticket, string featureName, string newValue)
    {
        if (ticket == null)
        {
            throw new ArgumentNullException("ticket");
        }

        XmlDocument ticketXmlDocument = new XmlDocument();
        // A null resolver means no external resources are fetched while the ticket XML loads.
        ticketXmlDocument.XmlResolver = null;
        ticketXmlDocument.Load(ticket.GetXmlStream());
        XmlNamespaceManager namespaceManager =
      new XmlNamespaceManager(ticketXmlDocument.NameTable);
        // Registers only the root element's prefix. The XPath below uses "psf", so it matches only
        // when the root element carries that prefix.
        namespaceManager.AddNamespace(ticketXmlDocument.DocumentElement.Prefix,
                                      ticketXmlDocument.DocumentElement.NamespaceURI);

        string optionXPath = string.Format("//psf:Feature[@name='{0}']/psf:Option", featureName);
        XmlNode optionNode = ticketXmlDocument.SelectSingleNode(optionXPath, namespaceManager);
        if (optionNode != null)
        {
            optionNode.Attributes["name"].Value = newValue;
        }

        MemoryStream stream = new MemoryStream();
        ticketXmlDocument.Save(stream);
        // Rewinds the stream so the PrintTicket constructor reads the saved XML from its start,
        // not from its end.
        stream.Position = 0;
        PrintTicket modifiedPrintTicket = new PrintTicket(stream);
        return modifiedPrintTicket;
    }

    /// <summary>
    /// Maps each JobInputBin option in the queue's capabilities XML from the text of its last child
    /// to its name attribute. Dictionary.Add throws when two bins share that text, and
    /// btnPrint_Click catches and logs the exception.
    /// </summary>
    public static Dictionary<string, string> GetInputBins(PrintQueue qaueName)
    {
        Dictionary<string, string> bins = new Dictionary<string, string>();
        MemoryStream memoryStream = qaueName.GetPrintCapabilitiesAsXml();

        XmlDocument docCaps = new XmlDocument();
        docCaps.XmlResolver = null;
        docCaps.Load(memoryStream);

        XmlNamespaceManager nspm = new XmlNamespaceManager(docCaps.NameTable);
        nspm.AddNamespace(docCaps.DocumentElement.Prefix, docCaps.DocumentElement.NamespaceURI);
        XmlNodeList nodeList = docCaps.SelectNodes("//psf:Feature[@name='psk:JobInputBin']/psf:Option", nspm);
 

        foreach (XmlNode node in nodeList)
        {
            bins.Add(node.LastChild.InnerText, node.Attributes["name"].Value);
        }

        return bins;
    }


    /// <summary>
    /// Takes the first queue on the local print server and returns its default ticket. Collated,
    /// long-edge duplex and dual-left stapling are applied only where the printer lists them.
    /// Returns null when there are no local queues.
    /// </summary>
    private PrintTicket GetPrintTicketFromPrinter()
    {
        PrintQueue printQueue = null;

        LocalPrintServer localPrintServer = new System.Printing.LocalPrintServer();
        PrintQueueCollection localPrinterCollection = localPrintServer.GetPrintQueues();

        System.Collections.IEnumerator localPrinterEnumerator = localPrinterCollection.GetEnumerator();
        if (localPrinterEnumerator.MoveNext())
        {
            printQueue = (PrintQueue)localPrinterEnumerator.Current;
        }
        else
        {
            return null;
        }

        PrintTicket printTicket = printQueue.DefaultPrintTicket;
        PrintCapabilities printerCapabilities = printQueue.GetPrintCapabilities();

        if (printerCapabilities.CollationCapability.Contains(System.Printing.Collation.Collated))
            printTicket.Collation = System.Printing.Collation.Collated;

        if (printerCapabilities.DuplexingCapability.Contains(System.Printing.Duplexing.TwoSidedLongEdge))
            printTicket.Duplexing = System.Printing.Duplexing.TwoSidedLongEdge;

        if (printerCapabilities.StaplingCapability.Contains(System.Printing.Stapling.StapleDualLeft))
            printTicket.Stapling = System.Printing.Stapling.StapleDualLeft;

        return printTicket;
    }


    /// <summary>
    /// Lays out the image before loading abbreviations. A failed abbreviation load only shows a
    /// message and leaves the layout in place.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      this.addImage();
      LoadAbbreviationCodes();
    }
    /// <summary>
    /// Reads the logo and banner settings from the registry, loads the chosen image, and sizes it.
    /// It then places the image on printpanel while shrinking and moving rtbRecipient to make room.
    /// A "1" in the logo-or-banner setting uses the logo settings, and "2" uses the banner
    /// settings.
    /// </summary>
    private void addImage()
    { 
        string sShopLogoUrl=string.Empty;
        string sShopLogoUrlOrBanner = String.Empty;
        string sShopBannerUrl = string.Empty;

        bool bShopLogoOrientationTopLeft = false;
        bool bShopLogoOrientationTopRight = false;
        bool bShopLogoOrientationBottomLeft = false;
        bool bShopLogoOrientationBottomRight = false;

        bool bShopInfoPrint = false;
        string sShopInfoByDefault = string.Empty;
        bool bShopInfoOrientationTop = false;
        bool bShopInfoOrientationTBottom = false;

        bool bShopBannerOrientationBottom = false;
        bool bShopBannerOrientationTop = false;
        

        Microsoft.Win32.RegistryKey m_enclosurekey = null;
        try
        {
            // Values are read in order, and the first failure, such as a missing key or a null
            // value passed to ToString, skips the rest. Values read before the failure are kept,
            // and the others keep their defaults.
            try
            {
                m_enclosurekey = Registry.CurrentUser.OpenSubKey(MDRegistryPath.REGISTRY_PATH + MDRegistryPath.REGISTRY_ENCLOSURE_PATH);
                Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_PRINTLOGO));
                sShopLogoUrl = (string)(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGO));
                bShopLogoOrientationTopRight = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPRIGHT));
                bShopLogoOrientationTopLeft = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOPLEFT));
                bShopLogoOrientationBottomRight = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMRIGHT));
                bShopLogoOrientationBottomLeft = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORIENTATIONTOBOTTOMLEFT));
                bShopInfoPrint = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOPRINT));
                sShopInfoByDefault = (string)(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOTEXT));
                bShopInfoOrientationTop = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTOP));
                bShopInfoOrientationTBottom = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPINFOORIENTATIONTBOTTOM));
                bShopBannerOrientationBottom = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOBOTTOM));
                bShopBannerOrientationTop = Convert.ToBoolean(m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNERORIENTATIONTOP));
                sShopLogoUrlOrBanner = m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPLOGOORBANNER).ToString();
                sShopBannerUrl = m_enclosurekey.GetValue(MDRegistryPath.REGISTRY_ENCLOSURE_SHOPBANNER).ToString();
            }
            catch (Exception)
            {
                //just have no Logo or banner printed
            }
        }
        finally
        {
            // Closes the key whether the reads succeeded or not.
            if (m_enclosurekey != null)
            {
                m_enclosurekey.Close();
            }
        }   

        Paragraph logoImagePara = new Paragraph();
        BitmapImage imageSource = new BitmapImage();
        try
        {
            // Any other value places nothing, because both placement blocks below test the same
            // "1" or "2".
            if (sShopLogoUrlOrBanner.Trim().Equals("1"))
            {
                imageSource = new BitmapImage(new Uri(sShopLogoUrl));
            }
            else if (sShopLogoUrlOrBanner.Trim().Equals("2"))
            {
                imageSource = new BitmapImage(new Uri(sShopBannerUrl));
            }
            System.Windows.Controls.Image logo = new System.Windows.Controls.Image();
            logo.Source = imageSource;
            // Images at least 60 wide are shown 334 wide as a banner or 60 wide as a logo.
            // Narrower ones keep their own width, and height is capped at 60. A 200×120 logo
            // becomes 60×60, while a 40×30 one stays 40×30.
            if (imageSource.Width >= 60)
            {
                if (sShopLogoUrlOrBanner.Trim().Equals("2"))
                {
                    logo.Width = 334;
                }
                else if (sShopLogoUrlOrBanner.Trim().Equals("1"))
                {
                    logo.Width = 60;
                }
            }
            else
            {
                logo.Width = imageSource.Width;
            }
            if (imageSource.Height >= 60)
            {
                logo.Height = 60;
            }
            else
            {
                logo.Height = imageSource.Height;
            }
            // A top logo shrinks rtbRecipient by the logo height and moves the box down below it.
            // A 60-high logo sits at y=20 and the box starts at 80. The right-hand variant aligns
            // the logo with the box's right edge plus 20.
            if (sShopLogoUrlOrBanner.Trim().Equals("1"))
            {
                if (bShopLogoOrientationTopRight)
                {
                    rtbRecipient.Height = (rtbRecipient.Height - logo.Height);
                    Canvas.SetTop(rtbRecipient, 20 + logo.Height);
                    Canvas.SetTop(logo, 20);
                    Canvas.SetLeft(logo, (rtbRecipient.Margin.Left + rtbRecipient.Width) - logo.Width + 20);
                    this.printpanel.Children.Add(logo);
                }
                if (bShopLogoOrientationTopLeft)
                {
                    rtbRecipient.Height = (rtbRecipient.Height - logo.Height);
                    Canvas.SetTop(rtbRecipient, 20 + logo.Height);
                    Canvas.SetTop(logo, 20);
                    Canvas.SetLeft(logo, rtbRecipient.Margin.Left + 20);
                    Canvas.SetBottom(logo, rtbRecipient.Height - logo.Height);
                    this.printpanel.Children.Add(logo);
                }
                // Bottom logos sit 20 units below the shrunk box's bottom edge, taken as
                // Margin.Top plus its new height.
                if (bShopLogoOrientationBottomRight)
                {
                    rtbRecipient.Height -= logo.Height;
                    logo.Visibility = Visibility.Visible;
                    Canvas.SetTop(logo, ((rtbRecipient.Margin.Top + rtbRecipient.Height) + 20));
                    Canvas.SetLeft(logo, rtbRecipient.Width - 40);
                    this.printpanel.Children.Add(logo);
                }
                if (bShopLogoOrientationBottomLeft)
                {
                    rtbRecipient.Height -= logo.Height;
                    logo.Visibility = Visibility.Visible;
                    Canvas.SetTop(logo, ((rtbRecipient.Margin.Top + rtbRecipient.Height) + 20));
                    Canvas.SetLeft(logo, rtbRecipient.Margin.Left + 20);
                    this.printpanel.Children.Add(logo);
                }
            }
            // Banners sit 19 units right of the box's left margin, either above the box at y=20 or
            // 20 units below its shrunk height.
            if (sShopLogoUrlOrBanner.Trim().Equals("2"))
            {
                if (bShopBannerOrientationTop)
                {
                    rtbRecipient.Height -= logo.Height;
                    Canvas.SetTop(rtbRecipient, 20d + logo.Height);
                    Canvas.SetTop(logo, 20);
                    Canvas.SetLeft(logo, rtbRecipient.Margin.Left + 19);
                    Canvas.SetBottom(logo, rtbRecipient.Height - logo.Height);
                    this.printpanel.Children.Add(logo);
                }
                if (bShopBannerOrientationBottom)
                {
                    rtbRecipient.Height -= logo.Height;
                    Canvas.SetTop(rtbRecipient, 20);
                    Canvas.SetTop(logo, 20d + rtbRecipient.Height);
                    Canvas.SetLeft(logo, rtbRecipient.Margin.Left + 19);
                    Canvas.SetBottom(logo, rtbRecipient.Height - logo.Height);
                    this.printpanel.Children.Add(logo);
                }
            }
        }
        catch (Exception)
        {
            //just don't show the logo.
            WriteDialerLog("no image found for banner or logo");
        }
    }

    /// <summary>
    /// Toggles spell checking on the recipient box.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        if (rtbRecipient.SpellCheck.IsEnabled)
        {
            rtbRecipient.SpellCheck.IsEnabled = false;
        }
        else
        {
            rtbRecipient.SpellCheck.IsEnabled = true;
        }
    }

    private void cboSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        int length = rtbRecipient.Selection.Text.Length;
    }
    private void _colorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
    {

    }
    /// <summary>
    /// Shuts down the whole application, not only this window.
    /// </summary>
    private void btncancel_Click(object sender, RoutedEventArgs e)
    {
        Application.Current.Shutdown();
    }
    private void UpdateSelectedFontFamily()
    {
        FontFamily family;
        object v1 = rtbRecipient.Selection.GetPropertyValue(FontFamilyProperty);
        family = (v1 == DependencyProperty.UnsetValue) ? (FontFamily)null : (FontFamily)v1;
    }
    private void UpdateSelectedFontSize()
    {
        object size = rtbRecipient.Selection.GetPropertyValue(FontSizeProperty);
    }
    /// <summary>
    /// Expands a code typed as a backslash, the code and a space, by swapping it in the RTF for its
    /// stored text. For "Dear \ty " with "TY" stored as "thank you", the result is "Dear  thank
    /// you": the typed space is consumed and one space is put before the text.
    /// </summary>
    private void rtbRecipient_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd).Text.Equals(richTextold))
        {
            return;
        }
        // An empty box leaves richTextold at its previous value.
        if (new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd).Text.Length > 0)
        {
            if (!richTextold.Equals(new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd).Text))
            {
                richTextold = new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd).Text;
            }
        }
        // Nothing to expand without a backslash.
        if (richTextold.LastIndexOf("\\") < 0)
        {
            return;
        }
        // Get that \ found for the end     
        string end = richTextold.Substring(richTextold.LastIndexOf("\\"));        
        // end always starts with the backslash, so its IndexOf("\\") is 0. This returns while no
        // space follows yet, meaning the code is still being typed.
        if (end.IndexOf(" ", end.IndexOf("\\")) <= 0)
        {
            return;
        }
        // find first backslash and substring from there
        if (end.IndexOf("\\") < 0)
        {
            return;
        }
        // need to make sure that the start index is bigger than the length                     
        if (end.LastIndexOf(" ") <= end.IndexOf("\\"))
        {
            return;
        }

        // With the backslash at 0, this takes the characters between it and the first space. For
        // "\ty more" the space is at 3, so the result is "ty", length 3 - 1.
        string fixed_substr = end.Substring(end.IndexOf("\\") + 1, end.IndexOf(" ", end.IndexOf("\\")) - 1);         

        if (fixed_substr.Length <= 0)
        {
            return;
        }
        string sValue = string.Empty;
        sValue = CheckForAbbreviation(fixed_substr);           

        if (sValue == null || sValue.Length <= 0)
        {
            return;
        }

        // Works on the RTF rather than the plain text so the rest of the formatting survives the
        // swap. Encoding.Default is used both to decode and to re-encode it.
        TextRange originalContent = new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd);
        string originalText;
        using (MemoryStream ms = new MemoryStream())
        {
            originalContent.Save(ms, DataFormats.Rtf);
            originalText = Encoding.Default.GetString(ms.ToArray());
        }
        string sSearchedString = string.Empty;
        // A typed backslash is written as a doubled backslash in the RTF markup.
        string text = "\\\\" + fixed_substr + " ";
        // The ASCII round trip turns any non-ASCII character of the code into '?'.
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        sSearchedString = Encoding.Default.GetString(bytes);
        // Only the last occurrence, the one just typed, is swapped.
        int iFound = originalText.LastIndexOf(sSearchedString, StringComparison.Ordinal);
        if (iFound >= 0)
        {
            // The removed text includes the trailing space, and " " plus the value goes in its
            // place.
            originalText = originalText.Remove(iFound, sSearchedString.Length).Insert(iFound, " " + sValue);
        }
        MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(originalText));
        rtbRecipient.SelectAll();
        // Reloading the selection after SelectAll replaces the whole document, and the caret is
        // then placed at its end.
        rtbRecipient.Selection.Load(stream, DataFormats.Rtf);
        rtbRecipient.CaretPosition = rtbRecipient.Selection.End;
        richTextold = "";
    }
    /// <summary>
    /// Upper-cases and trims the code, then returns the first text stored for it, or null when it
    /// is absent. Keys are stored as trimmed but not upper-cased, so only upper-case codes from the
    /// table can match. Typing \ty looks up "TY".
    /// </summary>
    private string CheckForAbbreviation(string sAbbreviationCode)
    {
        //return null when key doesn't contain in collection
        if (myDicList.ContainsKey(sAbbreviationCode.ToUpper().Trim()))
        {
            List<string> sGetText = myDicList[sAbbreviationCode.ToUpper().Trim()];

            return sGetText[0].ToString();
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Fills myDicList from the abbreviation DBF. Its path comes from registry.GetKeyValue, called
    /// with the DIR_ABBREV app setting. An empty path or a failed open shows a message and leaves
    /// the table empty, so no codes expand.
    /// </summary>
    private void LoadAbbreviationCodes()
    {
        string dbfPath = ConfigurationManager.AppSettings["DIR_ABBREV"];
        string pathAbreviationDBF = registry.GetKeyValue(dbfPath, "DIR_ABBREV", Registry.CurrentUser);
        if (pathAbreviationDBF == "")
        {
            MessageBox.Show("No Abbreviation code DBF could be found, " + ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(), "Mercury Direct");
            return;
        }

        CodebaseTable_ABBRCODE Tab = new CodebaseTable_ABBRCODE();
        Tab.Abbr = "";

        //Connect to Visual Foxpro Table as OleDB.
        String con = pathAbreviationDBF;
        OleDbConnectionStringBuilder connStr = new OleDbConnectionStringBuilder();
        // OLE DB connection using the provider named here, with the DBF path as the data source.
        connStr["Provider"] = "VFPOLEDB.1";             //Visual Foxpro 9 OLEDB Driver
        connStr["Data Source"] = con;
        String con1 = connStr.ConnectionString;
        using (OleDbConnection dBConnection = new OleDbConnection(con1))
        {
            try
            {
                dBConnection.Open();     //Open Connection with DBF file.
            }
            catch (Exception)
            {
                MessageBox.Show("No Abbreviation code DBF could be found, " + ConfigurationManager.AppSettings["SUPPORTMESSAGE"], "Mercury Direct");
                return;
            }
            if (dBConnection.State == System.Data.ConnectionState.Open)
            {
                // The query runs only when the connection opened and MDTable.ABBREVIATION_TABLE is
                // non-empty.
                if (!string.IsNullOrEmpty(MDTable.ABBREVIATION_TABLE))
                {
                    try
                    {
                        OleDbCommand cmd = new OleDbCommand("", dBConnection);
                        DataTable dt = Tab.SelectMDTableRecord_ABBRCODE(dBConnection, cmd, Tab.Abbr);

                        if (dt.Rows.Count > 0)//There is one or more abbreviation code(s)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                // Both columns are trimmed before storing. Any exception while
                                // reading is swallowed, keeping the rows already added.
                                myDicList.Add(row["Abbr"].ToString().Trim(), row["Abbrtext"].ToString().Trim());
                            }
                        }
                        else
                        {
                            MessageBox.Show("No Abbreviation codes could be found, " + ConfigurationManager.AppSettings["SUPPORTMESSAGE"].ToString(), "Mercury Direct");
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                dBConnection.Close();
            }
        }
    }
    private void rtbRecipient_KeyDown(object sender, KeyEventArgs e)
    {
    }
    /// <summary>
    /// Marks Return as handled so the box this handler is attached to takes no line break, while
    /// other keys pass through.
    /// </summary>
    private void keydown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Return)//disable return key in textbox
        {
            e.Handled = true;
        }
    }
    
    private void rtbShopInfo_TextChanged(object sender, TextChangedEventArgs e)
    {

    }

    /// <summary>
    /// Appends one line to the dialer log in the directory given by
    /// MDRegistry.GetMDRunningDirectory(). Append mode creates the file if it is missing. An I/O
    /// failure is not caught here and escapes to the caller, even when the caller is logging from
    /// its own catch block.
    /// </summary>
    public void WriteDialerLog(string logLineEntry)
    {
        //create file dialer.log, if not exist and append line
        string calcPath;
        calcPath = MDRegistry.GetMDRunningDirectory() + "\\" + DAL.Constants.DIALERLOGFILENAME;
        using (StreamWriter sw = new StreamWriter(calcPath, true))
        {
            sw.WriteLine(logLineEntry);
            sw.Close();
        }
        
    }

    private void rtbShopInfo_KeyUp(object sender, KeyEventArgs e)
    {

    }

    /// <summary>
    /// Opens a font dialog preset from the selection, then applies the chosen size, family, colour,
    /// bold, italic and underline. The selection is used when there is one, otherwise the whole
    /// recipient text. The four bold/italic cases below cover every combination, each with or
    /// without underline.
    /// </summary>
    private void btnFmt_Click(object sender, RoutedEventArgs e)
    {
        System.Windows.Forms.FontDialog fontDialog1 = new System.Windows.Forms.FontDialog();
        fontDialog1.AllowSimulations = true;
        // Limits the sizes the dialog offers to 28 at most.
        fontDialog1.MaxSize = 28;
        fontDialog1.AllowScriptChange = false ;
        fontDialog1.FontMustExist = true;

        TextRange textRange = new TextRange(rtbRecipient.Selection.Start, rtbRecipient.Selection.End);

        string family = string.Empty;
        string size = string.Empty;

        // For mixed formatting, GetPropertyValue returns DependencyProperty.UnsetValue, so a cast
        // or float.Parse below throws. The catch logs it, and the dialog opens with its own
        // default font.
        try
        {
            //check selected text Format if not in drop dialog happens a crash: a bug in text selection with virtual scrollbars.
            family = textRange.GetPropertyValue(RichTextBox.FontFamilyProperty).ToString();
            size = textRange.GetPropertyValue(RichTextBox.FontSizeProperty).ToString();
            //underline?
            bool bUnderline = false;
            if (textRange.GetPropertyValue(Inline.TextDecorationsProperty).Equals(TextDecorations.Underline))
            {
                bUnderline = true;
            }
            if (((System.Windows.FontStyle)textRange.GetPropertyValue(RichTextBox.FontStyleProperty)).Equals(FontStyles.Italic) && !((System.Windows.FontWeight)textRange.GetPropertyValue(RichTextBox.FontWeightProperty)).Equals(FontWeights.Bold))
            {
                if (bUnderline)
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                }
                else
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Italic);
                }
            }
            if (((System.Windows.FontWeight)textRange.GetPropertyValue(RichTextBox.FontWeightProperty)).Equals(FontWeights.Bold) && !((System.Windows.FontStyle)textRange.GetPropertyValue(RichTextBox.FontStyleProperty)).Equals(FontStyles.Italic) )
            {
                if (bUnderline)
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                }
                else
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Bold );
                }
            }
            if (((System.Windows.FontWeight)textRange.GetPropertyValue(RichTextBox.FontWeightProperty)).Equals(FontWeights.Bold) && ((System.Windows.FontStyle)textRange.GetPropertyValue(RichTextBox.FontStyleProperty)).Equals(FontStyles.Italic))
            {
                if (bUnderline)
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                }
                else
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                }
            }
            if (!((System.Windows.FontWeight)textRange.GetPropertyValue(RichTextBox.FontWeightProperty)).Equals(FontWeights.Bold) && !((System.Windows.FontStyle)textRange.GetPropertyValue(RichTextBox.FontStyleProperty)).Equals(FontStyles.Italic))
            {
                if (bUnderline)
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Underline);
                }
                else
                {
                    fontDialog1.Font = new System.Drawing.Font(family, float.Parse(size.ToString()), System.Drawing.FontStyle.Regular);
                }
               
            }
        }
        catch (Exception ex)
        {
            //if
               //hello 23
               //welcome to the world
               //is selected manully 
               //exception happens.
            WriteDialerLog("encl loading dialog :" + ex.Message);
        }           

        fontDialog1.ScriptsOnly = false;
        fontDialog1.ShowColor = true;

        try
        {        
        System.Windows.Forms.DialogResult result = fontDialog1.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }
        // Clearing first drops any formatting not picked in the dialog, such as earlier bold.
        rtbRecipient.Selection.ClearAllProperties();

        if (!rtbRecipient.Selection.IsEmpty)
        {
            // Size and colour are passed as strings, which ApplyPropertyValue converts through the
            // property's type converter. A failed conversion is logged by the outer catch.
            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontSizeProperty, fontDialog1.Font.Size.ToString());
            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontFamilyProperty, new FontFamily(fontDialog1.Font.Name));
            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.ForegroundProperty, fontDialog1.Color.Name);
            if (fontDialog1.Font.Bold)
            {
                rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontWeightProperty, FontWeights.Bold);
            }
            if (fontDialog1.Font.Italic)
            {
                rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontStyleProperty, FontStyles.Italic);
            }
            if (fontDialog1.Font.Underline)
            {
                rtbRecipient.Selection.ApplyPropertyValue(Inline.TextDecorationsProperty, TextDecorations.Underline);
            }
            if (!fontDialog1.Font.Bold && !fontDialog1.Font.Italic)
            {
                rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontWeightProperty, System.Windows.FontWeights.Regular);
            }
        }
        else// if nothing is selected, so changed to: select all
        {
            // With nothing selected, the whole recipient text is selected, cleared and
            // reformatted. The family name is converted with FontFamilyConverter.
            rtbRecipient.SelectAll();
            rtbRecipient.Selection.ClearAllProperties();

            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontSizeProperty, fontDialog1.Font.Size.ToString());
            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontFamilyProperty, (FontFamily)new FontFamilyConverter().ConvertFromString(fontDialog1.Font.Name));
            rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.ForegroundProperty, fontDialog1.Color.Name);
            if (fontDialog1.Font.Bold)
            {
                rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontWeightProperty, FontWeights.Bold);
            }
            if (fontDialog1.Font.Italic)
            {
                rtbRecipient.Selection.ApplyPropertyValue(System.Windows.Controls.RichTextBox.FontStyleProperty, FontStyles.Italic);
            }
            if (fontDialog1.Font.Underline)
            {
                rtbRecipient.Selection.ApplyPropertyValue(Inline.TextDecorationsProperty, TextDecorations.Underline);
            }
        }
        }
        catch (Exception ex)
        {
            WriteDialerLog("encl card set font :" + ex.Message);
        }
    }

    /// <summary>
    /// On releasing Return or Tab, expands a code that ends the text with no trailing space needed.
    /// For "Dear \ty\r\n", the part after the backslash is "ty\r\n". CheckForAbbreviation trims it
    /// to "TY", and the search string drops the CR, LF or tab.
    /// </summary>
    private void rtbRecipient_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Return || e.Key == Key.Tab)
        {
            richtextEnter = new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd).Text;
            // be sure that a backslash exist, otherwise we can break here.
            if (richtextEnter.LastIndexOf("\\") < 0)
            {
                return;
            }
            // Get that \ found for the end                 
            string end = richtextEnter.Substring(richtextEnter.LastIndexOf("\\"));
            //subtract the backslash
            string fixed_substr = end.Substring(end.IndexOf("\\")+1);
                
            if (fixed_substr.Length <= 0)
            {
                return;
            }
            string sValue = string.Empty;//check and set the abbreviationcode
            sValue = CheckForAbbreviation(fixed_substr);

            if (sValue == null || sValue.Length <= 0)
            {
                return;
            }

            TextRange originalContent = new TextRange(rtbRecipient.Document.ContentStart, rtbRecipient.Document.ContentEnd);
            string originalText;
            using (MemoryStream ms = new MemoryStream())
            {
                originalContent.Save(ms, DataFormats.Rtf);
                originalText = Encoding.Default.GetString(ms.ToArray());
            }
            string sSearchedString = string.Empty;
            string text = "\\" + fixed_substr.TrimEnd(new char[] { '\r', '\n', '\t'});
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            sSearchedString = Encoding.Default.GetString(bytes);
            // Replace swaps every occurrence of the search string in the RTF, not only the last
            // one.
            originalText = originalText.Replace(sSearchedString, " " + sValue);
            MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(originalText));
            rtbRecipient.SelectAll();
            rtbRecipient.Selection.Load(stream, DataFormats.Rtf);
            rtbRecipient.CaretPosition = rtbRecipient.Selection.End;
            richtextEnter = "";
            // Handled is set only after a successful expansion, and richtextEnter is cleared.
            e.Handled = true;
        }
        return;
    }
  }
}
