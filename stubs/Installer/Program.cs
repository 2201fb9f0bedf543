// Stand-in for the product's installer: Installer.exe [install folder] (default ~/FrontEnd).
// Writes the registry values every program reads (DAL's own new-install defaults, then the folders and
// account an installer adds), lays out the install folder and creates the empty tables through DAL.
// An existing install (DATABASE\DIRECTORY set) is left alone.
using System;
using System.Data.OleDb;
using System.IO;
using DAL;
using Microsoft.Win32;

static class Installer
{
    static int Main(string[] args)
    {
        string root = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "FrontEnd"));
        if (MDRegistry.GetMDDatabaseDirectory().Length > 0)
        {
            Console.WriteLine("Already installed: " + MDRegistry.GetMDDatabaseDirectory());
            return 0;
        }
        string database = Folder(root, "DATA/FTDDIR");
        string abbreviations = Folder(root, "DATA/ABBREV");
        string notices = Folder(root, "DATA/NOTIFY");
        Folder(root, "IMAGES");
        // The message stylesheets ViewX loads (ExpressDialer/XSL, shipped beside this program).
        string xsl = Folder(root, "XSL");
        foreach (string file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(Installer).Assembly.Location), "XSL")))
        {
            File.Copy(file, Path.Combine(xsl, Path.GetFileName(file)), true);
        }

        MDRegistry.SetNewInstallRegistrySettings();
        string dialer = MDRegistryPath.REGISTRY_PATH;
        string db = dialer + MDRegistryPath.REGISTRY_DB_PATH;
        MDRegistry.SetKeyValue(dialer, "", MDRegistryPath.REGISTRY_LOCATION, root + @"\DATA\FTDDIR", Registry.CurrentUser);
        MDRegistry.SetKeyValue(db, "", MDRegistryPath.REGISTRY_DB_ABBREVIATION, abbreviations, Registry.CurrentUser);
        MDRegistry.SetKeyValue(db, "", MDRegistryPath.REGISTRY_DB_FTDNOTIFICATION, notices, Registry.CurrentUser);
        MDRegistry.SetKeyValue(db, "", "DIR_QUAVADOR", notices, Registry.CurrentUser);
        MDRegistry.SetKeyValue(db, "", MDRegistry.REGISTRY_DB_ASU, Folder(root, "ASU"), Registry.CurrentUser);
        MDRegistry.SetKeyValue(dialer + MDRegistryPath.REGISTRY_ACCOUNT_PATH, "", MDRegistryPath.REGISTRY_ACCOUNT_ACCTID, "", Registry.CurrentUser);
        using (RegistryKey machine = Registry.LocalMachine.CreateSubKey(dialer))
        {
            machine.SetValue("version", "1.0.0.0");
        }
        // Mono's Windows admin check is false for everyone: the update component's own switch turns it off.
        using (RegistryKey mercury = Registry.LocalMachine.CreateSubKey(@"Software\CALVOLOR\Mercury"))
        {
            mercury.SetValue("ASUCheckAdmin", 0);
        }
        // DIRECTORY last: it marks the install as done, and LogMessage writes to its LOG table.
        MDRegistry.SetKeyValue(db, "", MDRegistryPath.REGISTRY_DB_DIRECTORY, database, Registry.CurrentUser);

        Tables(database, (c, m) =>
        {
            new CodebaseTable_LOG().CreateMDTable_LOG(c, m);
            CodebaseTable_STATUS status = new CodebaseTable_STATUS();
            status.CreateMDTable_STATUS(c, m);
            status.PopulateMDTable_STATUS(c, m);
            CodebaseTable_SERVICE service = new CodebaseTable_SERVICE();
            service.CreateMDTable_SERVICE(c, m);
            service.PopulateMDTable_SERVICE(c, m);
            CodebaseTable_MSGTYPE type = new CodebaseTable_MSGTYPE();
            type.CreateMDTable_MSGTYPE(c, m);
            type.PopulateMDTable_MSGTYPE(c, m);
            CodebaseTable_MSGPRINT print = new CodebaseTable_MSGPRINT();
            print.CreateMDTable_MSGPRINT(c, m);
            print.PopulateMDTable_MSGPRINT(c, m);
            new CodebaseTable_CODE().CreateMDTable_CODE(c, m);
            new CodebaseTable_MSG().CreateMDTable_MSG(c, m);
            new CodeBaseTable_MSGXML().CreateMDTable_MSGXML(c, m);
            new CodebaseTable_MSGQ().CreateMDTable_MSGQ(c, m);
            CodebaseTable_PRODUCT product = new CodebaseTable_PRODUCT();
            product.CreateMDTable_PRODUCT(c, m);
            product.PopulateMDTable_PRODUCT(c, m);
        });
        Tables(notices, (c, m) =>
        {
            new CodebaseTable_FTDNOTICE().CreateMDTable_FTDNOTICE(c, m);
            new CodebaseTable_LOG().CreateMDTable_LOG(c, m);
        });
        Tables(abbreviations, (c, m) =>
        {
            CodebaseTable_ABBRCODE abbreviation = new CodebaseTable_ABBRCODE();
            abbreviation.CreateMDTable_ABBRCODE(c, m);
            abbreviation.PopulateMDTable_ABBRCODE(c, m);
            new CodebaseTable_LOG().CreateMDTable_LOG(c, m);
        });
        Console.WriteLine("Installed in " + root);
        return 0;
    }

    static string Folder(string root, string name)
    {
        string path = Path.Combine(root, name) + "/";
        Directory.CreateDirectory(path);
        return path;
    }

    static void Tables(string folder, Action<OleDbConnection, OleDbCommand> create)
    {
        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
        builder["Provider"] = "VFPOLEDB.1";
        builder["Data Source"] = folder;
        using (OleDbConnection connection = new OleDbConnection(builder.ConnectionString))
        using (OleDbCommand command = new OleDbCommand())
        {
            connection.Open();
            command.Connection = connection;
            create(connection, command);
        }
    }
}
