// Stand-in for the update web service (ApplicationSoftwareUpdates.asmx): UpdateServer.exe <package folder> [port].
// Serves on 127.0.0.1 the SOAP 1.1 operation GetAvaliableUpdates (namespace http://tempuri.org/), answering with the
// one package on offer, as the client keeps one: the folder's first file by name (none when the folder is empty),
// named after the file, installed by running it ("sh <file>" for a .sh file), with its real size (KB) and CRC-32 and
// a download URL this server serves (/files/<file>). To offer the next package, put it in the folder in its place.
// On start it points the client at itself: HKCU Software\FTDI\ASU\ASUSERVICE = its URL.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using CALBETEC.Mercury.Common.Validation;
using CALBETEC.Mercury.Components.SoftwareUpdateClient;
using Microsoft.Win32;

static class UpdateServer
{
    const string Service = "/ApplicationSoftwareUpdates.asmx";

    static int Main(string[] args)
    {
        string folder = Path.GetFullPath(args[0]);
        string prefix = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8093") + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(SoftwareUpdateConfig.REG_KEY_ASU_SETTINGS))
        {
            settings.SetValue(SoftwareUpdateConfig.REG_VALUE_ASU_SERVICE, prefix.TrimEnd('/') + Service);
        }
        Console.WriteLine("Serving the packages of " + folder + " at " + prefix.TrimEnd('/') + Service);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                string path = context.Request.Url.AbsolutePath;
                byte[] body;
                if (path.StartsWith("/files/") && File.Exists(Path.Combine(folder, Path.GetFileName(path))))
                {
                    body = File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(path)));
                    context.Response.ContentType = "application/octet-stream";
                }
                else if (path == Service && context.Request.Headers["SOAPAction"] == "\"http://tempuri.org/GetAvaliableUpdates\"")
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                    ns.AddNamespace("t", "http://tempuri.org/");
                    XmlNode transaction = request.SelectSingleNode("//t:request/t:ClientTransID", ns);
                    body = Encoding.UTF8.GetBytes(Answer(transaction == null ? string.Empty : transaction.InnerText, Packages(folder, prefix)));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                }
                else
                {
                    context.Response.StatusCode = 404;
                    body = new byte[0];
                }
                Console.WriteLine("{0} {1} {2}", context.Request.HttpMethod, path, context.Response.StatusCode);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    /// <summary>The folder's first file by name as the package table the client stores.</summary>
    static ASUGetAvailableUpdatesDataset Packages(string folder, string prefix)
    {
        ASUGetAvailableUpdatesDataset packages = new ASUGetAvailableUpdatesDataset();
        string[] files = Directory.GetFiles(folder);
        Array.Sort(files, StringComparer.Ordinal);
        foreach (string file in files.Take(1))
        {
            byte[] content = File.ReadAllBytes(file);
            string name = Path.GetFileName(file);
            ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow row = packages.ASUGetAvailableUpdates.NewASUGetAvailableUpdatesRow();
            row.PACKAGE_NAME = Path.GetFileNameWithoutExtension(file);
            row.SERVER_COMMAND = name.EndsWith(".sh") ? "sh " + name : name;
            row.PRIORITY = 100;
            row.STATUS_ID = 0;
            row.STATUS_REASON_TEXT = "Available for download.";
            row.FILE_NAME = name;
            row.FILE_SIZE = (content.Length + 1023) / 1024;
            row.CRC_VALUE = new CRC32().Compute(content);
            row.EXTERNAL_URL = prefix + "files/" + Uri.EscapeDataString(name);
            packages.ASUGetAvailableUpdates.AddASUGetAvailableUpdatesRow(row);
        }
        return packages;
    }

    static string Answer(string transaction, ASUGetAvailableUpdatesDataset packages)
    {
        StringWriter xml = new StringWriter();
        packages.WriteXml(xml, System.Data.XmlWriteMode.WriteSchema);
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
            + "<GetAvaliableUpdatesResponse xmlns=\"http://tempuri.org/\"><GetAvaliableUpdatesResult>"
            + "<ClientTransID>" + SecurityElement.Escape(transaction) + "</ClientTransID>"
            + "<ResponseXML>" + SecurityElement.Escape(xml.ToString()) + "</ResponseXML>"
            + "<ResponseCode>0</ResponseCode><ResponseText>" + packages.ASUGetAvailableUpdates.Rows.Count + " package(s)</ResponseText>"
            + "</GetAvaliableUpdatesResult></GetAvaliableUpdatesResponse></soap:Body></soap:Envelope>";
    }
}
