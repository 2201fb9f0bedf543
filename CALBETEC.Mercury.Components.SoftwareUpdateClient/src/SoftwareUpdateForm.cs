using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALBETEC.Mercury.Common;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
	/// <summary>
	/// This is the main form for Software Update
	/// </summary>
	public partial class SoftwareUpdateForm : MercuryFormBase 
	{
		private const int VERTICAL_OFFSET = 3;
		private const int HORIZONTAL_OFFSET = 3;

		private SoftwareUpdateController _controller;
		private bool _showInstalledUpdates;

		private delegate void CallbackDelegate();
		private delegate void UpdateCallbackDelegate(UpdatePackage package);
		private delegate void UpdateCursorCallbackDelegate(Cursor cursor);
		
		/// <summary>
		/// Overloaded constructor
		/// </summary>
		/// <param name="softwareUpdateController"></param>
		public SoftwareUpdateForm(SoftwareUpdateController softwareUpdateController)
		{
			InitializeComponent();

			this._controller = softwareUpdateController;
			SetupDisplay();		
		}

		/// <summary>
		/// Necessary did not remove
		/// </summary>
		public SoftwareUpdateForm()
		{
		}

		/// <summary>
		/// Called by thread that is receiving the result. Puts a new user control on UI for each update. 
		/// </summary>
		public void RefreshDisplay()
		{
			// Calls from worker threads are marshalled with Invoke, so the caller blocks until
			// SetStatus has finished on the UI thread.
			if(InvokeRequired)
			{
				Invoke(new CallbackDelegate(SetStatus));
			}
			else
			{
				SetStatus();
			}
		}

		/// <summary>
		/// Update cursor from another thread
		/// </summary>
		/// <param name="cursor"></param>
		public void UpdateCursor(Cursor cursor)
		{
			if(this.InvokeRequired)
			{
				UpdateCursorCallbackDelegate d = new UpdateCursorCallbackDelegate(SetCursor);
                Invoke(d, new object[] { cursor });
			}
			else
			{
				SetCursor(cursor);
			}
		}

		/// <summary>
		/// Called when retry link is clicked
		/// </summary>
		/// <param name="package"></param>
		public void RetryPackageClicked(UpdatePackage package)
		{
			try 
            {
				// Each slice of the package is set to status 0 with a reason text, and the whole
				// display is then rebuilt from the client state.
				foreach(UpdateSlice slice in package.UpdateSlices.Values)
				{
					_controller.SUClient.UpdateSliceStatus(slice, 0, "User Selected Retry");
				}

				SetupDisplay();
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered setting the package to Retry.", ex);
			}
		}

		/// <summary>
		/// Called when delete temporary files link is clicked
		/// </summary>
		/// <param name="package"></param>
		public void DeleteTemporaryFilesClicked(UpdatePackage package)
		{
			// The temporary folder is the package Name placed under the configured download path.
			// A missing folder is not an error; a failure to delete is only logged.
			string tempDirName = Path.Combine(_controller.SUClient.Config.DownloadPath, package.Name);
			try 
			{
				if(Directory.Exists(tempDirName)) 
				{
					Directory.Delete(tempDirName, true);
				}
			}
			catch (Exception ex) 
			{
				Log.Write(LogLevel.CRITICAL, "Failed to delete temporary directory.", ex);
			}
		}

		/// <summary>
		/// Calleds by the updatePackageUserControl to update itself after user action.
		/// </summary>
		/// <param name="package"></param>
		public void UpdatePackageDisplay(UpdatePackage package)
		{
			// UpdatePackageDisplay marshals itself onto the UI thread and runs again there with
			// the same package.
			if(InvokeRequired) 
			{
				UpdateCallbackDelegate d = new UpdateCallbackDelegate(UpdatePackageDisplay);
				Invoke(d, new object[]{ package});
			}
			else
			{
				foreach(Control control in panelStatus.Controls) 
				{
					if(control is UpdatePackageUserControl) 
					{
						UpdatePackageUserControl packageControl = (UpdatePackageUserControl)control;

						if(packageControl.Package.ID == package.ID) 
						{
							// The replacement control is added at the old control's location
							// before the old one is removed, so the layout keeps its slot. The
							// enumeration continues after Controls is changed.
							Point location = control.Location;

							UpdatePackageUserControl control2 = new UpdatePackageUserControl(package, this);
							panelStatus.Controls.Add(control2);
							control2.Location = location;

							panelStatus.Controls.Remove(control);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the configured download path
		/// </summary>
		/// <returns>string</returns>
		public string GetDownloadPath()
		{
			return _controller.SUClient.Config.DownloadPath;
		}
        
		#region Private Methods
	    
        /// <summary>
		/// Calls updateManager to retrieve the client configuration and status and then
		/// then shows the UI with that information.
		/// </summary>
		private void SetupDisplay()
		{
			try
			{
				// The client state is refreshed before reading Config, so an empty AccountID here
				// means the configuration could not be loaded.
				_controller.SUClient.RefreshClient(false);

				if(_controller.SUClient.Config.AccountID != string.Empty)
				{
					SetConfiguration();
					SetSuspendDates();
					SetStatus();
				}
				else
				{
					//display error that we cannot get the config
					//disables options out of scope if we can't retrieve the configuration
					labelNoUpdates.Text = "Unable to get configuration.";
					labelNoUpdates.Visible = true;
				
					// Without a configuration every action button is disabled and the controller
					// stops work, so no later handler can act on an empty Config.
					btnSettings.Enabled = false;
					btnStatus.Enabled = false;
					btnPauseDownloads.Enabled = false;
					btnCheckForUpdates.Enabled = false;
					lblShowOption.Visible = false;
					this._controller.StopWork();
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered setting up the display of the form.", ex);
				return;
			}
		}
        
		/// <summary>
		/// return the cursor to default icon
		/// </summary>
		/// <param name="cursor">Cursor. the default cursor to reset</param>
		private void SetCursor(Cursor cursor)
		{
			this.Cursor = cursor;
		}
	
		/// <summary>
		/// Foreach update package, show the control on the status panel to
		/// display the status of the packages.
		/// </summary>
		private void SetStatus()
		{
			try
			{
				// A null or empty package set resets the panel to the two message labels, which
				// must be added back because earlier passes may have removed them.
				if(_controller.SUClient.UpdatePackages == null || _controller.SUClient.UpdatePackages.Count == 0)
				{
					panelStatus.Controls.Clear();

					panelStatus.Controls.Add(labelNoUpdates);
					panelStatus.Controls.Add(labelSystemUpToDate);
					labelNoUpdates.Visible = true;
					labelSystemUpToDate.Visible = true;
				}
				else
				{
					labelNoUpdates.Visible = false;
					labelSystemUpToDate.Visible = false;

					// Every existing package control is first marked not displayable so the sweep
					// below can remove it; the loop above it then adds a fresh control for each
					// package that passes the filter.
					foreach(Control control in panelStatus.Controls)
					{
						if(control is UpdatePackageUserControl)
						{
							UpdatePackageUserControl packageControl = (UpdatePackageUserControl)control;
							packageControl.Displayable = false;
						}
					}

					bool show = false;
					bool packageShown = false;
					int verticalOffset = VERTICAL_OFFSET;
					foreach(UpdatePackage package in _controller.SUClient.UpdatePackages.Values)
					{
						show = false;

						//if we are trying to show installed only, check to see if the packages are installed
						if(_showInstalledUpdates && package.Status == 3)
						{
							show = true;
						}
						else if(!_showInstalledUpdates && package.Status != 3)
						{
							show = true;
						}

						if(show)
						{
							UpdatePackageUserControl packageControl = new UpdatePackageUserControl(package, this);
							packageControl.Location = new Point(HORIZONTAL_OFFSET, verticalOffset);
							packageControl.Tag = package;
							panelStatus.Controls.Add(packageControl);
							// Controls are stacked down the panel with a gap of VERTICAL_OFFSET.
							// For example, with 3 px gaps and 60 px tall controls, the tops fall
							// at 3, 66 and 129.
							verticalOffset = verticalOffset + packageControl.Height + VERTICAL_OFFSET;
							packageShown = true;
						}
					}
					
					// This walks backwards because removing a control shifts the indexes of the
					// ones after it. It drops every control that is not a package control,
					// including the two message labels, and every package control still flagged
					// not displayable. New controls added above keep the default Displayable
					// value, which must be true for them to survive this pass.
					for(int index = panelStatus.Controls.Count - 1; index >= 0; index--)
					{
						Control control = panelStatus.Controls[index];
						if(control is UpdatePackageUserControl)
						{
							UpdatePackageUserControl packageControl = (UpdatePackageUserControl)control;
							if(packageControl.Displayable == false)
							{
								panelStatus.Controls.Remove(control);
							}
						}
						else
						{
							panelStatus.Controls.Remove(control);
						}
                    
					}

					// If no package passes the filter, the panel shows only the no-updates label.
					// The up-to-date label is added only in the current view, because the
					// installed view being empty says nothing about pending updates.
					if(!packageShown)
					{
						panelStatus.Controls.Clear();
						panelStatus.Controls.Add(labelNoUpdates);
						labelNoUpdates.Visible = true;
						
						if(!_showInstalledUpdates)
						{
							panelStatus.Controls.Add(labelSystemUpToDate);
							labelSystemUpToDate.Visible = true;
						}
					}
					
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered populating the Status.", ex);
				CALBETECMessageBox.Show("A Problem was encountered displaying the Status Information. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Update the text boxes on the settings panel to show client's
		/// configuration.
		/// </summary>
		private void SetConfiguration()
		{
			try
			{
				//indicates whether the client is enabled or not
				switch (_controller.SUClient.Config.ASUEnabledIND)
				{
						case -1:
							lblASUEnabled.Text = CommonStrings.IDLS_DOWNLOADS_PAUSED;
							btnPauseDownloads.Visible = false;
							btnResumeDownloads.Visible = true;
							break;
						case 0:
							btnPauseDownloads.Enabled = false;
							btnPauseDownloads.Visible = true;
							btnResumeDownloads.Visible = false;
							btnCheckForUpdates.Enabled = false;
							lblASUEnabled.Text = CommonStrings.IDLS_DISABLED;
							break;
						default:
							lblASUEnabled.Text = CommonStrings.IDLS_ENABLED;
							break;
				}
			
				// The install-source radio pair and its label are always forced to Internet and
				// disabled here; the designer also keeps them hidden, so this step only keeps
				// their state fixed.
				optInternet.Checked = true;
				optServer.Checked = false;
				optInternet.Enabled = false;
				optServer.Enabled = false;
				lblDefaultDownload.Enabled = false;

				//enforce minimum and maximum values for polling interval
				//this accounts for data stored with values in database 
				//that are not enforced in the UI
				int pollingInterval = _controller.SUClient.Config.PollingInterval;
				// Stored values outside the control's Minimum and Maximum are pulled into range
				// before assignment, because NumericUpDown.Value throws when given a value
				// outside them.
				if(pollingInterval < numericUpDownPollingInterval.Minimum)
				{
					pollingInterval = (int)numericUpDownPollingInterval.Minimum;
				}
				else if(pollingInterval > numericUpDownPollingInterval.Maximum)
				{
					pollingInterval = (int)numericUpDownPollingInterval.Maximum;
				}
				numericUpDownPollingInterval.Value = pollingInterval;
			
				if(_controller.SUClient.Config.ASUManualInstallIND)
				{
					optManual.Checked = true;
					optAutomatic.Checked = false;
				}
				else
				{
					optManual.Checked = false;
					optAutomatic.Checked = true;
				}

				// Both block-date pickers restart at today on every load or Undo, so an unsaved
				// pick is never carried over.
				dtmSuspendStartDate.Value = DateTime.Now;
				dtmSuspendEndDate.Value = DateTime.Now;

				dtmStartTime.Value = _controller.SUClient.Config.InstallationStartTime;
				dtmEndTime.Value = _controller.SUClient.Config.InstallationEndTime;

				txtDownloadToLocation.Text = _controller.SUClient.Config.DownloadPath;
				// The cast goes through decimal because NumericUpDown.Value is decimal. A stored
				// bandwidth above the designer maximum of 1000000 throws and is reported by the
				// catch below.
				numericUpDownMaximumDailyBandwidth.Value = (decimal)_controller.SUClient.Config.MaximumDailyBandwidth;
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered populating the configuration.", ex);
				CALBETECMessageBox.Show("A Problem was encountered displaying the Configuration Information. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}
        
		/// <summary>
		/// Add GetSuspendDatesForClientRow to datatable to display in grid
		/// </summary>
		private void SetSuspendDates()
		{
			try
			{
				_controller.SUClient.RefreshSuspendDates();
			
				aSUGetSuspendDatesForClientBindingSource.DataSource = _controller.SUClient.SuspendDates;
				// Mono clears DataMember when DataSource changes; the sort needs the table's columns.
				aSUGetSuspendDatesForClientBindingSource.DataMember = "GetSuspendDatesForClient";
				aSUGetSuspendDatesForClientBindingSource.Sort 
                    = string.Format("{0} ASC", _controller.SUClient.SuspendDates.GetSuspendDatesForClient.SUSPEND_START_DATEColumn.ColumnName);
            }
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered populating suspend dates.", ex);
				CALBETECMessageBox.Show("A Problem was encountered displaying the Suspend Dates. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Verify the new download folder location If it changes.
		/// </summary>
		/// <returns>bool</returns>
		private bool VerifyDownloadLocation()
		{
			bool OkToContinue = true;
			try
			{
				// Nothing is checked or moved unless the path differs from the saved one. If the
				// target folder cannot be created, the method returns false and the save is
				// abandoned.
				if(txtDownloadToLocation.Text != _controller.SUClient.Config.DownloadPath)
				{
					if(!Directory.Exists(txtDownloadToLocation.Text))
					{
						try
						{
							Directory.CreateDirectory(txtDownloadToLocation.Text);
						}
						catch(Exception ex)
						{
							Log.Write(LogLevel.CRITICAL, "Unable to create directory: " + txtDownloadToLocation.Text, ex);
							CALBETECMessageBox.Show(CommonStrings.IDLS_UNABLE_TO_VERIFY_FOLDER, CommonStrings.IDLS_INVALID_FOLDER);
							OkToContinue = false;
							txtDownloadToLocation.Focus();
						}
					}
					
					if(OkToContinue && Directory.Exists(_controller.SUClient.Config.DownloadPath))
					{
						string file = string.Empty;
						string destFile = string.Empty;

						// Only the top-level files of the old folder are moved, by copying with
						// overwrite and then deleting the source. A failure on one file is logged
						// and the rest still move; subfolders stay where they are.
						string[] files = Directory.GetFiles(_controller.SUClient.Config.DownloadPath);
						foreach(string s in files)
						{
							try
							{
								file = Path.GetFileName(s);
								destFile = Path.Combine(txtDownloadToLocation.Text, file);
								File.Copy(s, destFile, true);
								File.Delete(s);
							}
							catch(Exception ex)
							{
			               		Log.Write(LogLevel.CRITICAL, "There was a problem copying or deleting existing files.", ex);
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem verifying new download location.", ex);
				CALBETECMessageBox.Show("A Problem was encountered verifying the new download location. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
			return OkToContinue;
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Show status panel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnStatus_Click(object sender, EventArgs e)
		{
			try
			{
				panelStatus.Visible = true;
				lblShowOption.Visible = true;
				panelSettings.Visible = false;
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem changing to status view.", ex);
				CALBETECMessageBox.Show("A Problem was encountered changing to status view. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// show the settings panel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSettings_Click(object sender, EventArgs e)
		{
			try
			{
				panelSettings.Visible = true;
				panelStatus.Visible = false;
				lblShowOption.Visible = false;
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem changing to settings view.", ex);
				CALBETECMessageBox.Show("A Problem was encountered changing to settings view. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// displays a window for the user to browse to a folder to select the new download folder
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog1 = null;

			try
			{			
				folderBrowserDialog1 = new FolderBrowserDialog();
				folderBrowserDialog1.Description = CommonStrings.IDLS_SELECT_FOLDER;
				folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
			
				switch (folderBrowserDialog1.ShowDialog()) 
				{
					case DialogResult.OK:
						txtDownloadToLocation.Text = folderBrowserDialog1.SelectedPath;
						break;
					case DialogResult.Cancel:
						break;

				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem selecting a folder through a browse dialog.", ex);
				CALBETECMessageBox.Show("A Problem was encountered selecting a folder. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
			finally
			{
				// The dialog is created inside try, so if its constructor throws it is still null
				// here and this Dispose call throws a NullReferenceException.
				folderBrowserDialog1.Dispose();
			}
		}

		/// <summary>
		/// Close the window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnEscape_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Save changes back to the database
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				//verify new download folder location if new one exists
				if(VerifyDownloadLocation())
				{
					_controller.SUClient.Config.MaximumDailyBandwidth = Convert.ToInt32(numericUpDownMaximumDailyBandwidth.Value); 
					_controller.SUClient.Config.PollingInterval = Convert.ToInt32(numericUpDownPollingInterval.Value); 
					_controller.SUClient.Config.InstallationStartTime = dtmStartTime.Value;
					_controller.SUClient.Config.InstallationEndTime = dtmEndTime.Value;
					_controller.SUClient.Config.DownloadPath = txtDownloadToLocation.Text;	
					_controller.SUClient.Config.ASUManualInstallIND = optManual.Checked;
					_controller.SaveConfig();
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "An Error was encountered saving client configuration.", ex);
                CALBETECMessageBox.Show("A Problem was encountered saving your configuration. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// cancel all changes and restore original values.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUndo_Click(object sender, EventArgs e)
		{
			try
			{
				//clear any changes made.
				SetConfiguration();
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "An Error occured when user clicked Undo/", ex);
				CALBETECMessageBox.Show("A Problem was encountered undoing your changes. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Add a new suspend date
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				DateTime startDate = dtmSuspendStartDate.Value;
				DateTime endDate = dtmSuspendEndDate.Value;

				bool exists = false;
				DateTime nextStartDate;
				DateTime nextEndDate;
				foreach(GetSuspendDatesForClientDataset.GetSuspendDatesForClientRow row in _controller.SUClient.SuspendDates.GetSuspendDatesForClient)
				{
					nextStartDate = row.SUSPEND_START_DATE;
					nextEndDate = row.SUSPEND_END_DATE;

					// Two block periods count as duplicates when both start and end match on month
					// and day; the year is ignored, because the pickers show only month and day.
					if(nextStartDate.Month == startDate.Month && nextStartDate.Day == startDate.Day 
						&& nextEndDate.Month == endDate.Month && nextEndDate.Day == endDate.Day)
					{
						exists = true;
						break;
					}
				}

				if(exists)
				{
					CALBETECMessageBox.Show("There is already a suspend period that matches your selection.", CommonStrings.IDLS_APP_NAME);
				}
				else
				{
					bool success = _controller.SUClient.SaveSuspendDate(startDate, endDate);
					if(success)
					{
						SetSuspendDates();
					}
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered saving suspend dates.", ex);
				CALBETECMessageBox.Show("A Problem was encountered saving the suspend dates. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Delete suspend dates selected
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				bool success = false;
				
				if(grdSuspendDates.SelectedRows.Count > 0)
				{
					// Cells 1 and 2 are the start and end date columns; cell 0 is the hidden
					// CLIENT_ID column. If the column order changes, these indexes must change
					// with it.
					DateTime suspendStartDate = (DateTime)grdSuspendDates.SelectedRows[0].Cells[1].Value;
					DateTime suspendEndDate = (DateTime)grdSuspendDates.SelectedRows[0].Cells[2].Value;
					success = _controller.SUClient.RemoveSuspendDate(suspendStartDate, suspendEndDate);
				}

				if(success)
				{
					SetSuspendDates();
				}

				if(grdSuspendDates.SelectedRows.Count > 0)
				{
					btnDelete.Enabled = true;
				}
				else
				{
					btnDelete.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered removing suspend dates.", ex);
				CALBETECMessageBox.Show("A Problem was encountered deleting a suspend date. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Continue an install that was paused because
		/// update was not within the install window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCheckForUpdates_Click(object sender, EventArgs e)
		{            
			try
			{
				// A manual check is refused while the feature is disabled (0). Otherwise it sets
				// OverrideInstallPeriod before starting work, so the install hours can be skipped
				// for this run.
				if(_controller.SUClient.Config.ASUEnabledIND != 0)
				{
					_controller.OverrideInstallPeriod = true;
					this._controller.BeginWork();
				}
				else
				{
					Log.Write(LogLevel.ERROR, "ASU has been disabled, the user has clicked checked for updates, but no action will be taken.");
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered doing a check for updates.", ex);
				CALBETECMessageBox.Show("A Problem was encountered starting a check for updates. \nPlease try again later.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Pause downloads
		/// Note, does not alter the configuration until save is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPauseDownloads_Click(object sender, EventArgs e)
		{
			try
			{
				if(this._controller.SUClient.Config.ASUEnabledIND != 0)
				{
					// The visible button decides the direction of the toggle. The comment above
					// says nothing is altered until Save, but this handler writes ASUEnabledIND
					// immediately and also calls the controller to pause or resume right away.
					if(btnResumeDownloads.Visible) 
					{
						lblASUEnabled.Text = CommonStrings.IDLS_ENABLED;
						btnPauseDownloads.Visible = true;
						btnResumeDownloads.Visible = false;
						this._controller.ResumeDownloads();
						this._controller.SUClient.Config.ASUEnabledIND = 1;
					}
					else 
					{
						lblASUEnabled.Text = CommonStrings.IDLS_DOWNLOADS_PAUSED;
						btnPauseDownloads.Visible = false;
						btnResumeDownloads.Visible = true;
						this._controller.PauseDownloads();
						this._controller.SUClient.Config.ASUEnabledIND = -1;
					}
				}
				else
				{
					Log.Write(LogLevel.ERROR, "ASU has been disabled, the user has clicked pause or resume downloads, but no action will be taken.");
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "A Problem was encountered pausing or resuming downloads.", ex);
				CALBETECMessageBox.Show("A Problem was encountered pausing or resuming downloads. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Toggles between showing the current updates, and showing
		/// only the installed updates.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelShowOption_Click(object sender, EventArgs e)
		{
			try
			{
				// The panel is cleared first, so SetStatus builds the chosen view from empty.
				panelStatus.Controls.Clear();

				if(!_showInstalledUpdates)
				{
					_showInstalledUpdates = true;
					lblShowOption.Text = CommonStrings.IDLS_SHOW_CURRENT;
					SetStatus();
				}
				else
				{
					_showInstalledUpdates = false;
					lblShowOption.Text = CommonStrings.IDLS_SHOW_INSTALLED;
					SetStatus();
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem switching view options.", ex);
				CALBETECMessageBox.Show("A Problem was encountered changing the history or current view. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}
	        
		/// <summary>
		/// Loads the form, .chm  help file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmSoftwareUpdateForm_Load(object sender, EventArgs e)
		{
			try
			{	
				string applicationPath = LocalConfiguration.GetMercuryApplicationPath();

				// A trailing separator is added only when missing, so the help file name joins
				// correctly either way.
				if(!applicationPath.EndsWith("/") && !applicationPath.EndsWith("\\"))
				{
					applicationPath += "\\";
				}

				ApplicationHelpProvider.HelpNamespace = applicationPath + "MercuryF1.chm";
				ApplicationHelpProvider.SetHelpKeyword(this, "AutomaticSoftwareUpdates.htm");
				ApplicationHelpProvider.SetHelpNavigator(this,HelpNavigator.Topic);
				ApplicationHelpProvider.SetHelpString(this, "");
				ApplicationHelpProvider.SetShowHelp(this, true);
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem loading the form.", ex);
				CALBETECMessageBox.Show("A Problem was encountered. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Enable the disable the delete button based on 
		/// if there are suspend dates avalibile
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EnableDeleteButton(object sender, EventArgs e)
		{
			try
			{
				if(grdSuspendDates.SelectedRows.Count > 0)
				{
					btnDelete.Enabled = true;
				}
				else
				{
					btnDelete.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				Log.Write(LogLevel.CRITICAL, "There was a problem enabling the delete button.", ex);
				CALBETECMessageBox.Show("A Problem was encountered. \nPlease try again.", CommonStrings.IDLS_APP_NAME);
			}
		}

		/// <summary>
		/// Called by the form when it closes. Removes the userControls and cleans their resources
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Removing controls while enumerating them changes the collection being looped
                // over. If that throws, it is caught and logged, and the form closes anyway.
                foreach (Control control in panelStatus.Controls)
                {
                    if (control is UpdatePackageUserControl)
                    {
                        UpdatePackageUserControl packageControl = (UpdatePackageUserControl)control;
                        packageControl.Dispose();
                        panelStatus.Controls.Remove(control);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(LogLevel.CRITICAL, "There was a problem removing the UpdatePackageUserControls during a formClose.", ex);
            }
        }

        /// <summary>
        /// Called when the user clicks the reset button.  After confirmation the installed packages are reset.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            DialogResult messageBoxResult = CALBETECMessageBox.Show("You are about to reset installed packages.\r\nAre you sure?", CommonStrings.IDLS_APP_NAME, MessageBoxButtons.YesNo);
            if (messageBoxResult == DialogResult.Yes)
            {
                this._controller.SUClient.ResetPackages();
            }
        }

		/// <summary>
		/// Hot keys, alt+
		/// C close app
		/// D delete suspend date
		/// P Pause download
		/// E configure settings
		/// T current upgrades
		/// U check for updates
		/// S save configuration
		/// N undo configuration
		/// B Browse documents
		/// M Manage Downloads
		/// A Add suspend date
		/// R Reset update status
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void SoftwareUpdateForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before any child control. The checks
            // are not exclusive, and several of them depend on which settings tab is selected: 0
            // is General, 1 is Blocked Dates and 2 is Advanced.
            if (e.Alt && e.KeyCode == Keys.C)        // Close
            {
                this.btnEscape_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.D && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 1)        // Delete new dates
            {
                this.btnDelete_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.P)        // Pause/restume downloads
            {
                this.btnPauseDownloads_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.E)        // Configure
            {
                this.btnSettings_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.T)        // Current updates
            {
                this.btnStatus_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.U && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 0)        // Check for updates
            {
                this.btnCheckForUpdates_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.S && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 0)        // Save
            {
                this.btnSave_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.N)        // Undo (No)
            {
                this.btnUndo_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.B && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 0)        // Browse
            {
                this.btnBrowse_Click(null, null);
            }
            // Add is gated on tab 0, although the Add button lives on the Blocked Dates tab, which
            // is index 1.
            if (e.Alt && e.KeyCode == Keys.A && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 0)        // Add new dates
            {
                this.btnAdd_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.R && settingsTabCtrl.Visible && settingsTabCtrl.SelectedIndex == 2)        // Reset
            {
                this.btnReset_Click(null, null);
            }
            // Alt+M runs the same pause and resume toggle as Alt+P.
            if (e.Alt && e.KeyCode == Keys.M)        // Manage Downloads
            {
                this.btnPauseDownloads_Click(null, null);
            }
        }
		#endregion
	}
}
