/*
 * Two hand-built typed DataSets give the update client named, typed access to package rows and to
 * suspend-date rows. Each dataset adds its one table in its constructor and finds it again by
 * table name. Each table overrides GetRowType and NewRowFromBuilder so the rows it creates are its
 * typed row class. It also implements IEnumerable over Rows so foreach can cast each item to that
 * class. Getters cast the stored value to the column's exact type: only STATUS_REASON_TEXT,
 * USER_NAME and PASSWORD_ENC check for DBNull, and the others throw InvalidCastException on a null
 * cell.
 */
using System;
using System.Collections;
using System.Data;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    /// <summary>
    /// The available updates (asuPackage.xml, and the service's ResponseXML): one row per package, each with
    /// its one file (slice) and that file's status.
    /// </summary>
    [Serializable]
    public class ASUGetAvailableUpdatesDataset : DataSet
    {
        public ASUGetAvailableUpdatesDataset()
        {
            DataSetName = "ASUGetAvailableUpdatesDataset";
            // Adding the table here is what lets the ASUGetAvailableUpdates property find it
            // before any XML is read.
            Tables.Add(new ASUGetAvailableUpdatesDataTable());
        }

        public ASUGetAvailableUpdatesDataTable ASUGetAvailableUpdates
        {
            // The name must match the one the table passes to its base constructor; a name not
            // found gives null.
            get { return (ASUGetAvailableUpdatesDataTable)Tables["ASUGetAvailableUpdates"]; }
        }

        /// <summary>
        /// DataTable itself is not enumerable; the IEnumerable here is what lets LoadPackages run
        /// foreach over the table with a typed row variable.
        /// </summary>
        public class ASUGetAvailableUpdatesDataTable : DataTable, IEnumerable
        {
            public ASUGetAvailableUpdatesDataTable() : base("ASUGetAvailableUpdates")
            {
                Columns.Add("PACKAGE_NAME", typeof(string));
                Columns.Add("SERVER_COMMAND", typeof(string));
                // PRIORITY, STATUS_ID, FILE_SIZE and CRC_VALUE are int, short, int and long, and
                // the getters unbox to exactly these types; a getter using another numeric type
                // would throw.
                Columns.Add("PRIORITY", typeof(int));
                Columns.Add("STATUS_ID", typeof(short));
                Columns.Add("STATUS_REASON_TEXT", typeof(string));
                Columns.Add("FILE_NAME", typeof(string));
                Columns.Add("FILE_SIZE", typeof(int));
                Columns.Add("CRC_VALUE", typeof(long));
                Columns.Add("EXTERNAL_URL", typeof(string));
                Columns.Add("USER_NAME", typeof(string));
                Columns.Add("PASSWORD_ENC", typeof(byte[]));
            }

            public ASUGetAvailableUpdatesRow NewASUGetAvailableUpdatesRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached
                // until it is added.
                return (ASUGetAvailableUpdatesRow)NewRow();
            }

            public void AddASUGetAvailableUpdatesRow(ASUGetAvailableUpdatesRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(ASUGetAvailableUpdatesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row this table creates goes through here, which is why foreach casts to
                // ASUGetAvailableUpdatesRow succeed.
                return new ASUGetAvailableUpdatesRow(builder);
            }
        }

        public class ASUGetAvailableUpdatesRow : DataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's own factory.
            /// </summary>
            internal ASUGetAvailableUpdatesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// No IsNull check: a null PACKAGE_NAME cell throws InvalidCastException on read.
            /// </summary>
            public string PACKAGE_NAME { get { return (string)this["PACKAGE_NAME"]; } set { this["PACKAGE_NAME"] = value; } }
            public string SERVER_COMMAND { get { return (string)this["SERVER_COMMAND"]; } set { this["SERVER_COMMAND"] = value; } }
            public int PRIORITY { get { return (int)this["PRIORITY"]; } set { this["PRIORITY"] = value; } }
            public short STATUS_ID { get { return (short)this["STATUS_ID"]; } set { this["STATUS_ID"] = value; } }
            /// <summary>
            /// A null reason reads as an empty string.
            /// </summary>
            public string STATUS_REASON_TEXT { get { return IsNull("STATUS_REASON_TEXT") ? string.Empty : (string)this["STATUS_REASON_TEXT"]; } set { this["STATUS_REASON_TEXT"] = value; } }
            public string FILE_NAME { get { return (string)this["FILE_NAME"]; } set { this["FILE_NAME"] = value; } }
            public int FILE_SIZE { get { return (int)this["FILE_SIZE"]; } set { this["FILE_SIZE"] = value; } }
            public long CRC_VALUE { get { return (long)this["CRC_VALUE"]; } set { this["CRC_VALUE"] = value; } }
            public string EXTERNAL_URL { get { return (string)this["EXTERNAL_URL"]; } set { this["EXTERNAL_URL"] = value; } }
            /// <summary>
            /// A null user name reads as empty, which DownloadSlice takes to mean no credentials.
            /// </summary>
            public string USER_NAME { get { return IsNull("USER_NAME") ? string.Empty : (string)this["USER_NAME"]; } set { this["USER_NAME"] = value; } }
            /// <summary>
            /// A null cell reads as null, not as an empty array.
            /// </summary>
            public byte[] PASSWORD_ENC { get { return IsNull("PASSWORD_ENC") ? null : (byte[])this["PASSWORD_ENC"]; } set { this["PASSWORD_ENC"] = value; } }
        }
    }

    /// <summary>
    /// The dates on which no update is downloaded or installed (asuSuspendDates.xml).
    /// </summary>
    [Serializable]
    public class GetSuspendDatesForClientDataset : DataSet
    {
        public GetSuspendDatesForClientDataset()
        {
            DataSetName = "GetSuspendDatesForClientDataset";
            // As with the updates dataset, the table must exist here for the
            // GetSuspendDatesForClient property to find it.
            Tables.Add(new GetSuspendDatesForClientDataTable());
        }

        public GetSuspendDatesForClientDataTable GetSuspendDatesForClient
        {
            get { return (GetSuspendDatesForClientDataTable)Tables["GetSuspendDatesForClient"]; }
        }

        public class GetSuspendDatesForClientDataTable : DataTable, IEnumerable
        {
            public GetSuspendDatesForClientDataTable() : base("GetSuspendDatesForClient")
            {
                Columns.Add("CLIENT_ID", typeof(int));
                Columns.Add("SUSPEND_START_DATE", typeof(DateTime));
                Columns.Add("SUSPEND_END_DATE", typeof(DateTime));
            }

            /// <summary>
            /// Returns the column object itself rather than a value.
            /// </summary>
            public DataColumn SUSPEND_START_DATEColumn
            {
                get { return Columns["SUSPEND_START_DATE"]; }
            }

            public GetSuspendDatesForClientRow NewGetSuspendDatesForClientRow()
            {
                return (GetSuspendDatesForClientRow)NewRow();
            }

            public void AddGetSuspendDatesForClientRow(GetSuspendDatesForClientRow row)
            {
                Rows.Add(row);
            }

            public void RemoveGetSuspendDatesForClientRow(GetSuspendDatesForClientRow row)
            {
                // Rows.Remove takes the row out at once instead of marking it Deleted, so it no
                // longer shows in enumeration or in a later write of the dataset.
                Rows.Remove(row);
            }

            public IEnumerator GetEnumerator()
            {
                // Enumerates Rows, so InSuspendPeriod can run foreach over the table.
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(GetSuspendDatesForClientRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GetSuspendDatesForClientRow(builder);
            }
        }

        public class GetSuspendDatesForClientRow : DataRow
        {
            internal GetSuspendDatesForClientRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int CLIENT_ID { get { return (int)this["CLIENT_ID"]; } set { this["CLIENT_ID"] = value; } }
            /// <summary>
            /// Both date getters cast without an IsNull check, so every row must hold both dates or
            /// reading it throws.
            /// </summary>
            public DateTime SUSPEND_START_DATE { get { return (DateTime)this["SUSPEND_START_DATE"]; } set { this["SUSPEND_START_DATE"] = value; } }
            public DateTime SUSPEND_END_DATE { get { return (DateTime)this["SUSPEND_END_DATE"]; } set { this["SUSPEND_END_DATE"] = value; } }
        }
    }
}
