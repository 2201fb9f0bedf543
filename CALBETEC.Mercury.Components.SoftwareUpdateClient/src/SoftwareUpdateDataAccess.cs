/*
 * Keeps the update client's local state in XML files inside a folder whose path comes from a
 * registry value under the current user's hive. Each data method calls GetASUFolderPath to rebuild
 * that path before building a file name, so the shared _asuFolder field is refreshed on every
 * call. Each method reads a typed dataset from the package file or the suspend-dates file, using
 * the schema stored in the file, changes it, and writes it back with the schema. The package file
 * is handled as one record: status updates, resets and the duplicate check all work on its first
 * row. Every data method catches and logs its own exceptions, so callers see failure only through
 * the returned bool or dataset.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CALBETEC.Mercury;
using CALBETEC.Mercury.Common;
using CALBETEC.Mercury.DataHandlers;

using CALBETEC.Mercury.Components.SoftwareUpdateClient.Web.ServiceReference;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    /// <summary>
    /// Reads and rewrites the package and suspend-dates files. Every file name is built by
    /// appending a file-name constant to ASUFolder.
    /// </summary>
    public class SoftwareUpdateDataAccess : SoftwareUpdateComponentBase
    {
        #region Constants
        /// <summary>
        /// Name of the value under REG_KEY_DATABASE_SETTINGS that holds the folder path.
        /// GetASUFolderPath reads it from HKEY_CURRENT_USER.
        /// </summary>
        public const string REG_VALUE_ASU_FOLDER = "DIR_ASU";
        /// <summary>
        /// Subkey path relative to the current user hive. The doubled backslashes are C# escapes
        /// for single separators.
        /// </summary>
        public const string REG_KEY_DATABASE_SETTINGS = "Software\\CALVOLOR\\MDIIDialer\\DATABASE";
        public const string ASU_CONFIG_FILE = "asuConfig.xml";
        /// <summary>
        /// Package dataset file. Its first row holds the package name, server command, status id
        /// and status reason text.
        /// </summary>
        public const string ASU_PACKAGE_FILE = "asuPackage.xml";
        /// <summary>
        /// Suspend ranges file, read and rewritten by SaveSuspendDate, RemoveSuspendDate and
        /// GetSuspendDatesForClient.
        /// </summary>
        public const string ASU_SUSPEND_DATES_FILE = "asuSuspendDates.xml";
        #endregion

        #region Private Variables
        /// <summary>
        /// Folder path ending in a backslash once GetASUFolderPath finds a non-empty registry
        /// value. It is null until that method or the setter assigns it.
        /// </summary>
        private string _asuFolder;
        #endregion

        #region Properties
        public string ASUFolder
        {
            get
            {
                return _asuFolder;
            }
            set
            {
                _asuFolder = value;
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Does no work. ASUFolder stays null until GetASUFolderPath or the property setter runs.
        /// </summary>
        public SoftwareUpdateDataAccess()
        { }
        #endregion

        #region Public Methods

        /// <summary>
        /// This method gets ASU folder from registry.
        /// </summary>
        public void GetASUFolderPath()
        {
            RegistryKey cRegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REG_KEY_DATABASE_SETTINGS);

            cRegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REG_KEY_DATABASE_SETTINGS);

            if (cRegistryKey != null)
            {
                // GetValue returns the string.Empty default when the value is absent, so the check
                // below treats a missing value and an empty value alike.
                ASUFolder = (string)cRegistryKey.GetValue(REG_VALUE_ASU_FOLDER, string.Empty);
            }

            // On an empty value the method returns without adding a separator, so callers append
            // the bare file name and File.Exists resolves it against the current directory.
            // Otherwise a value such as C:\ASU becomes C:\ASU\, and callers build
            // C:\ASU\asuPackage.xml.
            if (ASUFolder.ToString() == "")
            {
                // Missing Required Registry Setting.
                Log.Write(LogLevel.DEBUG, @"Registry key missing: Software\CALVOLOR\MDIIDialer\DATABASE - DIR_ASU");
                return;
            }
            else
                ASUFolder += "\\";
        }

        /// <summary>
        /// This method checks if the package file is present and returns available updates.
        /// </summary>
        /// <returns></returns>
        public ASUGetAvailableUpdatesDataset GetAvailableUpdates(string clientSoftwareVersion)
        {
            // Created before the try so the caller gets an empty dataset back when the file is
            // missing or any step throws.
            ASUGetAvailableUpdatesDataset updatesDS = new ASUGetAvailableUpdatesDataset();
            Log.Write(LogLevel.DEBUG, "Start GetAvailableUpdates");

            try
            {
                // A null version falls back to the ProductVersion in the file version resource of
                // the assembly containing this code.
                if (clientSoftwareVersion == null)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    FileVersionInfo version = FileVersionInfo.GetVersionInfo(assembly.Location);
                    clientSoftwareVersion = version.ProductVersion;
                    Log.Write(LogLevel.WARN, "No client version was passed.  Defaulting to {0}!", clientSoftwareVersion);
                }
                // The version is read from the local machine hive using SoftwareUpdateConfig
                // constants and is written to the debug log.
                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SoftwareUpdateConfig.REG_KEY_VERSION);
                String mddVersion = (String)key.GetValue(SoftwareUpdateConfig.REG_VALUE_VERSION);
                Log.Write(LogLevel.DEBUG, "Mercury Direct version found in the registry is " + mddVersion);
                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_PACKAGE_FILE.ToString();
                if (File.Exists(fileName))
                {
                    // ReadSchema applies the schema embedded in the file, which every writer in
                    // this class stores with WriteSchema. This lets the typed table load with its
                    // declared column types.
                    updatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                }
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }

            Log.Write(LogLevel.DEBUG, "End GetAvailableUpdates");
            return updatesDS;
        }

        /// <summary>
        /// This methos updates the ASU_PACKAGE file to update the status.
        /// It is called after UOC polls the server and has completed downloading package.
        /// </summary>
        /// <param name="statusID"></param>
        /// <param name="statusReasonText"></param>
        public bool UpdateSliceStatus(int statusID, string statusReasonText)
        {
            // Starts true, so a missing package file reports success with nothing written. Only a
            // caught exception turns the result false.
            bool returnValue = true;
            Log.Write(LogLevel.DEBUG, "Start UpdateSliceStatus");
            try
            {
                Log.Write(LogLevel.INFO, string.Format("Updating Slice Status for statusID:{0} statusReasonText:{1}", statusID.ToString(), statusReasonText));

                GetASUFolderPath();

                String fileName = ASUFolder.ToString() + ASU_PACKAGE_FILE.ToString();

                if (File.Exists(fileName))
                {
                    ASUGetAvailableUpdatesDataset updatesDS = new ASUGetAvailableUpdatesDataset();
                    updatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                    // Only the first row is read and changed, because the package file is treated
                    // as holding a single package.
                    ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow existingRow = (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)updatesDS.ASUGetAvailableUpdates.Rows[0];
                    // The cast runs unchecked by default, so an id outside the short range wraps.
                    // For example, 70000 is stored as 4464.
                    existingRow.STATUS_ID = (short)statusID;
                    existingRow.STATUS_REASON_TEXT = statusReasonText;
                    // AcceptChanges marks the row unchanged. WriteXml without a DiffGram writes
                    // current values, so the file ends up with the new status and no change
                    // history.
                    updatesDS.AcceptChanges();
                    // Writing the schema keeps the file readable by the ReadSchema calls elsewhere
                    // in this class.
                    updatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);
                }
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
                returnValue = false;
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
                returnValue = false;
            }
            Log.Write(LogLevel.DEBUG, "End UpdateSliceStatus");
            return returnValue;

        }

        /// <summary>
        /// This method updates the ASU_PACKAGE file to update the status.
        /// It is called after UOC has completed installing the package.
        /// </summary>
        /// <param name="installationName"></param>
        /// <param name="installationCode"></param>
        /// <param name="installationStatusText"></param>
        public bool SaveInstallationStatus(string installationName, int installationCode, string installationStatusText)
        {
            Log.Write(LogLevel.DEBUG, "Start SaveInstallationStatus");
            // Starts false. Unlike UpdateSliceStatus, a missing package file is reported as
            // failure rather than success.
            bool returnValue = false;
            try
            {
                Log.Write(LogLevel.INFO, string.Format("Saving Installation Status for name:{0} status:{1} reason:{2}", installationName, installationCode.ToString(), installationStatusText));

                ASUGetAvailableUpdatesDataset updatesDS = new ASUGetAvailableUpdatesDataset();
                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_PACKAGE_FILE.ToString();
                if (File.Exists(fileName))
                {
                    updatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                }
                else
                {
                    Log.Write(LogLevel.ERROR, "No package files exists to update status.");
                    // Returning inside the try skips the closing debug log line.
                    return false;
                }

                ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow existingRow = (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)updatesDS.ASUGetAvailableUpdates.Rows[0];
                // Writes the same STATUS_ID and STATUS_REASON_TEXT columns as UpdateSliceStatus,
                // so whichever of the two runs last sets the stored status.
                existingRow.STATUS_ID = (short)installationCode;
                existingRow.STATUS_REASON_TEXT = installationStatusText;
                updatesDS.AcceptChanges();
                updatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);

                returnValue = true;
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }
            Log.Write(LogLevel.DEBUG, "End SaveInstallationStatus");
            return returnValue;
        }

        /// <summary>
        /// This method saves the slice suspend start and end date in the ASU suspend dates file.
        /// </summary>
        /// <param name="suspendStartDate"></param>
        /// <param name="suspendEndDate"></param>
        public bool SaveSuspendDate(DateTime suspendStartDate, DateTime suspendEndDate)
        {
            bool returnValue = false;
            Log.Write(LogLevel.DEBUG, "Start SaveSuspendDate");
            try
            {
                Log.Write(LogLevel.INFO, string.Format("Saving Suspend Dates for start date:{0} end date:{1}", suspendStartDate.ToString(), suspendEndDate.ToString()));

                GetSuspendDatesForClientDataset suspendDatesDS = new GetSuspendDatesForClientDataset();

                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_SUSPEND_DATES_FILE.ToString();
                // When the file is missing, the new range is added to an empty dataset, and the
                // write below creates the file.
                if (File.Exists(fileName))
                {
                    suspendDatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                }
                // SLICE SUSPEND is for all clients
                GetSuspendDatesForClientDataset.GetSuspendDatesForClientRow suspendDate = suspendDatesDS.GetSuspendDatesForClient.NewGetSuspendDatesForClientRow();
                // A client id of -1 marks the range as applying to every client.
                suspendDate.CLIENT_ID = -1; // ALL CLIENTS
                // The start is cut to midnight and the end is pushed to 23:59:59 of its day,
                // dropping milliseconds. For example, a start at 14:30 becomes 00:00:00 and an end
                // at 08:00 becomes 23:59:59, so both days are fully covered.
                suspendDate.SUSPEND_START_DATE = new DateTime(suspendStartDate.Year, suspendStartDate.Month, suspendStartDate.Day,0, 0, 0);
                suspendDate.SUSPEND_END_DATE = new DateTime(suspendEndDate.Year, suspendEndDate.Month, suspendEndDate.Day, 23, 59, 59);
                // The row is appended without looking for an equal range, so saving the same range
                // twice stores two rows.
                suspendDatesDS.GetSuspendDatesForClient.AddGetSuspendDatesForClientRow(suspendDate);
                suspendDatesDS.AcceptChanges();
                suspendDatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);

                returnValue = true;
                

            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }
            Log.Write(LogLevel.DEBUG, "End SaveSuspendDate");
            return returnValue;
        }

        /// <summary>
        /// This methods removes a slice suspend dates from the ASU Suspend dates file.
        /// </summary>
        /// <param name="suspendStartDate"></param>
        /// <param name="suspendEndDate"></param>
        public bool RemoveSuspendDate(DateTime suspendStartDate, DateTime suspendEndDate)
        {
            Log.Write(LogLevel.DEBUG, "Start RemoveSuspendDate");
            bool returnValue = false;
            try
            {
                Log.Write(LogLevel.INFO, string.Format("Remove Suspend Date for start date:{0} end date:{1}", suspendStartDate.ToString(), suspendEndDate.ToString()));

                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_SUSPEND_DATES_FILE.ToString();
                if (File.Exists(fileName))
                {
                    GetSuspendDatesForClientDataset suspendDatesDS = new GetSuspendDatesForClientDataset();
                    suspendDatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                    foreach (GetSuspendDatesForClientDataset.GetSuspendDatesForClientRow suspendDate in suspendDatesDS.GetSuspendDatesForClient.Rows)
                    {
                        // Uses exact DateTime equality. Callers must pass the normalized values
                        // that SaveSuspendDate stored (start at midnight, end at 23:59:59), or
                        // nothing matches.
                        if (suspendDate.SUSPEND_START_DATE == suspendStartDate && suspendDate.SUSPEND_END_DATE == suspendEndDate)
                        {

                            // Only the first matching row is removed, so one call removes one of
                            // any duplicate ranges.
                            suspendDatesDS.GetSuspendDatesForClient.RemoveGetSuspendDatesForClientRow(suspendDate);
                            // The break also stops the foreach right after the row collection is
                            // modified, because the next iteration of a changed DataRowCollection
                            // throws.
                            break;
                        }
                    }
                    // The file is rewritten even when no row matched, leaving its contents
                    // unchanged.
                    suspendDatesDS.AcceptChanges();
                    suspendDatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);
                }

                // Returns true both when the file is missing and when no range matched. Only a
                // caught exception gives false.
                returnValue = true;
            
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }
            Log.Write(LogLevel.DEBUG, "End RemoveSuspendDate");
            return returnValue;
        }

        /// <summary>
        /// This method gets slice suspend start and end date from ASU Suspend File.
        /// </summary>
        /// <returns></returns>
        public GetSuspendDatesForClientDataset GetSuspendDatesForClient()
        {
            // Returned empty when the file is missing or reading fails. When read, it holds every
            // stored range, with no filtering by client id.
            GetSuspendDatesForClientDataset suspendDatesDS = new GetSuspendDatesForClientDataset();
            Log.Write(LogLevel.DEBUG, "Start GetSuspendDatesForClient");
            try
            {
                Log.Write(LogLevel.INFO, string.Format("Getting ASU suspend dates"));

                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_SUSPEND_DATES_FILE.ToString();
                if (File.Exists(fileName))
                {
                    suspendDatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                }

            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }

            Log.Write(LogLevel.DEBUG, "End GetSuspendDatesForClient");
            return suspendDatesDS;
        }

        /// <summary>
        /// This method saves the new package locally only if one with the same name has not yet been saved.
        /// </summary>
        /// <param name="updatesDS"></param>
        public bool SaveAvailablePackage(ASUGetAvailableUpdatesDataset updatesDS)
        {
            bool returnValue = false;
            Log.Write(LogLevel.DEBUG, "Start SaveAvailablePackage");

            try
            {
                GetASUFolderPath();
                String fileName = ASUFolder.ToString() + ASU_PACKAGE_FILE.ToString();
                // When a package file already exists, the first rows of the stored and incoming
                // datasets are compared before anything is written.
                if (File.Exists(fileName))
                {
                    ASUGetAvailableUpdatesDataset updatesExistingDS = new ASUGetAvailableUpdatesDataset();
                    updatesExistingDS.ReadXml(fileName, XmlReadMode.ReadSchema);

                    Log.Write(LogLevel.DEBUG, "Start 1 Before SaveAvailablePackage");
                    ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow existingRow = (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)updatesExistingDS.ASUGetAvailableUpdates.Rows[0];
                    Log.Write(LogLevel.DEBUG, "Start 2 SaveAvailablePackage : existingRow Server Command : " + existingRow.SERVER_COMMAND.ToString());
                    ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow newRow = (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)updatesDS.ASUGetAvailableUpdates.Rows[0];
                    Log.Write(LogLevel.DEBUG, "Start 3 SaveAvailablePackage : newRow Server Command : " + newRow.SERVER_COMMAND.ToString());
                    Log.Write(LogLevel.DEBUG, "Start 4 SaveAvailablePackage : existingRow.PACKAGE_NAME : " + existingRow.PACKAGE_NAME.ToString());
                    Log.Write(LogLevel.DEBUG, "Start 5 SaveAvailablePackage : newRow.PACKAGE_NAME : " + newRow.PACKAGE_NAME.ToString());
                    // Case-sensitive ordinal string comparison. If the incoming package has the
                    // same name as the stored one, the stored file is kept with its current status
                    // and the method reports success. A different name falls through and replaces
                    // the file.
                    if (existingRow.PACKAGE_NAME == newRow.PACKAGE_NAME)
                    {
                        returnValue = true;
                        return returnValue;
                    }
                       
                }


                Log.Write(LogLevel.DEBUG, "Start 6 SaveAvailablePackage : Before WriteXML" + fileName.ToString());

                // Writes the whole incoming dataset, including any rows past the first, and
                // creates the file if it did not exist.
                updatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);

                Log.Write(LogLevel.DEBUG, "Start 7 SaveAvailablePackage : After WriteXML" + fileName.ToString());

                returnValue = true;
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }

            

            Log.Write(LogLevel.DEBUG, "End SaveAvailablePackage");
            return returnValue;
        }

        /// <summary>
        /// This methos resets the update status.  It is used if the user opts to not elevate thru UAC.
        /// </summary>
        public bool ResetPackages()
        {
            Log.Write(LogLevel.DEBUG, "Start ResetPackages");
            // An int flag turned into a bool on return. It is 1 only after a successful rewrite,
            // so a missing file or an error returns false.
            int returnValue = 0;
            try
            {
                GetASUFolderPath();

                String fileName = ASUFolder.ToString() + ASU_PACKAGE_FILE.ToString();

                if (File.Exists(fileName))
                {
                    ASUGetAvailableUpdatesDataset updatesDS = new ASUGetAvailableUpdatesDataset();
                    updatesDS.ReadXml(fileName, XmlReadMode.ReadSchema);
                    ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow existingRow = (ASUGetAvailableUpdatesDataset.ASUGetAvailableUpdatesRow)updatesDS.ASUGetAvailableUpdates.Rows[0];
                    // Sets status 0 and a fixed reason but keeps PACKAGE_NAME. Because the name is
                    // unchanged, SaveAvailablePackage still treats the same package as already
                    // saved and leaves this reset status in place.
                    existingRow.STATUS_ID = 0;
                    existingRow.STATUS_REASON_TEXT = "Package Reset by User";
                    updatesDS.AcceptChanges();
                    updatesDS.WriteXml(fileName, XmlWriteMode.WriteSchema);
                    returnValue = 1;
                }
            }
            catch (MercuryException me)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, me.Message, me);
            }
            catch (Exception ex)
            {
                Log.Write(CALBETEC.Mercury.Common.LogLevel.ERROR, ex.Message, ex);
            }
            Log.Write(LogLevel.DEBUG, "End ResetPackages");
            return returnValue == 1;
        }
        #endregion


    }
}
