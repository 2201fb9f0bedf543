using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ExpressDialer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the Options dialog, or with a message id the message viewer.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int msgId;
            if (args.Length > 0 && int.TryParse(args[0], out msgId))
            {
                Application.Run(MessageView(msgId));
            }
            else
            {
                Application.Run(new Options());
            }
        }

        /// <summary>
        /// ViewX on the MSG rows, as the control panel's message grid handed them on: [0] ID, [2] TYPE,
        /// [3] MERCNUM, [4] INOUT; rows are numbered 1..n by received date.
        /// </summary>
        public static ViewX MessageView(int msgId)
        {
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder["Provider"] = "VFPOLEDB.1";
            builder["Data Source"] = DAL.MDRegistry.GetKeyValue(DAL.MDRegistryPath.REGISTRY_PATH + DAL.MDRegistryPath.REGISTRY_DB_PATH, "DIRECTORY", Registry.CurrentUser);
            DataTable grid = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(builder.ConnectionString))
            using (OleDbCommand command = new OleDbCommand())
            {
                command.Connection = conn;
                conn.Open();
                grid = new DAL.CodebaseTable_MSG().SelectMDTableRecord_MSG(conn, command, new DAL.CodebaseTable_MSG());
            }
            ViewX view = new ViewX();
            view._gridTable = grid;
            view._msgId = msgId;
            view._totRowCount = grid.Rows.Count;
            DataView byDate = new DataView(grid, "", "recvdate desc", DataViewRowState.CurrentRows);
            for (int i = 0; i < byDate.Count; i++)
            {
                if (int.Parse(byDate[i][0].ToString()) == msgId)
                {
                    view._currentRow = grid.Rows.Count - i;
                    view._msgType = byDate[i][2].ToString().Trim();
                    view._mercNumber = byDate[i][3].ToString().Trim();
                    view._inOut = byDate[i][4].ToString();
                }
            }
            return view;
        }
    }
}
