/*
 * Shows one update package as a WinForms tile with an icon chosen by package type and status,
 * name, type, a status line with a progress bar, and a summary of file count and total size. A
 * left click on any part swaps the status line and progress bar for a list of the package's files.
 * The constructor stores the package and the owning SoftwareUpdateForm, builds the designer
 * controls, attaches the file-list icons and calls SetDisplay; the owner calls UpdateDisplay after
 * the package changes. The Retry and Delete Temporary Files menu items pass the package back to
 * the owner.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALBETEC.Mercury.Components.SoftwareUpdateClient.Properties;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    public partial class UpdatePackageUserControl : UserControl
    {
        /// <summary>
        /// The source of every value shown; SetDisplay, SetImage, SetUpdateSliceList and the Load
        /// handler all read it.
        /// </summary>
        private UpdatePackage _updatePackage;
        private ToolTip _toolTips;
        private ContextMenu _contextMenu;
        private MenuItem _mnuRetry;
        private MenuItem _mnuDeleteTemporaryFiles;
        /// <summary>
        /// Starts true and is only stored and exposed here; nothing in this control reads it.
        /// </summary>
        private bool _displayable = true;
        /// <summary>
        /// Supplies the download folder through GetDownloadPath and receives the retry and delete
        /// requests from the context menu.
        /// </summary>
        private SoftwareUpdateForm _parent;

        // Constructor
		public UpdatePackageUserControl(UpdatePackage package, SoftwareUpdateForm parent)
        {
            // _parent and _updatePackage must be assigned before SetDisplay runs, because it reads
            // both; InitializeComponent must run first so the menu items, labels and list exist.
            try {
                _parent = parent;
                _updatePackage = package;
                InitializeComponent();
                // The order of adds sets the indexes used by SetUpdateSliceList: 0 is the
                // succeeded icon and 1 is the failed icon.
                ImageList il = new ImageList();
                il.ImageSize = new Size(11, 11);
                il.Images.Add(ImageResource.ASU_File_Succeeded);
                il.Images.Add(ImageResource.ASU_File_Failed);
                lstUpdateSlices.SmallImageList = il;
                lstUpdateSlices.ShowItemToolTips = true;
                SetDisplay();
            } catch (Exception ex) {
                // Any failure is rethrown as a general Exception, with the original kept as
                // InnerException.
                throw new Exception("Error in UpdatePackageUserControl constructor.", ex);
            }
        }

        ~UpdatePackageUserControl()
		{
		}

        /// <summary>
        /// Setting this does not redraw the control; call UpdateDisplay afterwards.
        /// </summary>
        public UpdatePackage Package
        {
            get { return _updatePackage; }
            set { _updatePackage = value; }
        }

        public bool Displayable
        {
            get { return _displayable; }
            set { _displayable = value; }
        }

        public void UpdateDisplay()
        {
            SetDisplay();
        }

        /// <summary>
        /// Rebuilds the whole tile from the current package, so it can be called again after the
        /// package's status or download progress changes.
        /// </summary>
        private void SetDisplay()
        {
            try {
                //Enable menu items depending on package status and delete temporary files option is only available when downloaded updates folder exist
                string _downloadPathPackageContent = Path.Combine(_parent.GetDownloadPath(), _updatePackage.Name);
                // For example, a download path of C:\Updates and a package named Pkg1 gives
                // C:\Updates\Pkg1; if that folder is missing, Delete Temporary Files is disabled.
                // This method only ever disables the item and never enables it.
                if (!Directory.Exists(_downloadPathPackageContent)) {
                    _mnuDeleteTemporaryFiles.Enabled = false;
                }

                //Display ui
                lblPackageName.Text = _updatePackage.Name;
                lblPackageType.Text = _updatePackage.PackageTypeName;

                // The icon depends on both Type and Status, so it is refreshed on every redraw.
                SetImage();

                int _packagePercentage = 0;
                // The menu is reattached on every call because the default case removes it; a
                // later call with another status brings it back.
                this.ContextMenu = _contextMenu;
                // Status is an int, so each case casts the PackageStatus value it matches.
                switch (_updatePackage.Status) {
                    case (int)UpdatePackage.PackageStatus.Installed:
                        // An installed package shows a full bar, and Retry is disabled.
                        _packagePercentage = 100;
                        lblPackageStatus.Text = "Installed Successfully";
                        _mnuRetry.Enabled = false;
                        break;
                    case (int)UpdatePackage.PackageStatus.InstallationFailure:
                        // On an installation failure the tile opens in file-list view, so the user
                        // sees each file's status without clicking.
                        _packagePercentage = _updatePackage.PercentageDownloaded;
                        lblPackageStatus.Text = "Installation Failure";
                        lblPackageStatus.Visible = false;
                        progressBarPackageDownload.Visible = false;
                        lstUpdateSlices.Visible = true;
                        _mnuDeleteTemporaryFiles.Enabled = false;
                        break;
                    // Error and Retry show the download percentage and disable Delete Temporary
                    // Files, but leave Retry as it is.
                    case (int)UpdatePackage.PackageStatus.Error:
                    case (int)UpdatePackage.PackageStatus.Retry:
                        _packagePercentage = _updatePackage.PercentageDownloaded;
                        lblPackageStatus.Text = string.Format("{0}% Downloaded", _packagePercentage.ToString());
                        _mnuDeleteTemporaryFiles.Enabled = false;
                        break;
                    // Any other status, for example 45 percent still downloading, shows "45%
                    // Downloaded" and has no context menu, so neither action is offered.
                    default:
                        _packagePercentage = _updatePackage.PercentageDownloaded;
                        lblPackageStatus.Text = string.Format("{0}% Downloaded", _packagePercentage.ToString());
                        this.ContextMenu = null;
                        break;
                }
                // ProgressBar.Value throws if the number is outside Minimum..Maximum, which
                // default to 0..100; the catch below wraps that exception.
                progressBarPackageDownload.Value = _packagePercentage;
                // Change update package summary
                string _updateSummary = string.Format("{0} {1}, Total Size {2} KB",
                                                     _updatePackage.UpdateSlices.Count.ToString(),
                                                     _updatePackage.UpdateSlices.Count == 1 ? "File" : "Files",
                                                     _updatePackage.PackageSize.ToString());
                lblPackageSummary.Text = _updateSummary;

                // The list is rebuilt even while hidden, so it is current whenever the user
                // switches to it.
                SetUpdateSliceList();
            } catch (Exception ex) {
                throw new Exception("Error in UpdatePackageUserControl SetDisplay().", ex);
            }

        }

        /// <summary>
        /// Clears the list and adds one row per slice in the order of UpdateSlices.Values, using
        /// "name (size KB) - description" as both the row text and the tooltip. Downloaded rows get
        /// icon 0, Error and InstallationFailure rows get icon 1, and rows with any other status
        /// get no icon.
        /// </summary>
        private void SetUpdateSliceList()
        {
            try {
                if (lstUpdateSlices.Items.Count > 0) {
                    lstUpdateSlices.Items.Clear();
                }
                string _description;
                ListViewItem _item;
                foreach (UpdateSlice _updateSlice in _updatePackage.UpdateSlices.Values) {
                    _description = string.Format("{0} ({1} KB) - {2}", _updateSlice.FileName, _updateSlice.FileSize.ToString(), _updateSlice.StatusDescription);
                    _item = lstUpdateSlices.Items.Add(_description);
                    _item.ToolTipText = _description;
                    if (_updateSlice.StatusID == (int)UpdateSlice.SliceStatus.Downloaded) {
                        _item.ImageIndex = 0;
                    } else if (_updateSlice.StatusID == (int)UpdateSlice.SliceStatus.Error ||
                               _updateSlice.StatusID == (int)UpdateSlice.SliceStatus.InstallationFailure) {
                        _item.ImageIndex = 1;
                    }
                }
                // Sizes the single column to the client width minus a vertical scroll bar; with a
                // 226-pixel client area and a 17-pixel bar, the column is 209 pixels wide.
                this.lstUpdateSlices.Columns[0].Width = this.lstUpdateSlices.ClientSize.Width - SystemInformation.VerticalScrollBarWidth; 
            } catch (Exception ex) {
                throw new Exception("Error in UpdatePackageUserControl SetUpdateSliceList()", ex);
            }
        }

        /// <summary>
        /// Picks one of four icons for each of the three known package types: Installed,
        /// Downloaded, Error (also used for InstallationFailure), and Available for any other
        /// status.
        /// </summary>
        private void SetImage()
        {
            try {
                Image _image = null;

                switch (_updatePackage.Type) {
                    case (int)UpdatePackage.UpdatePackageType.Critical:
                        switch (_updatePackage.Status) {
                            case (int)UpdatePackage.PackageStatus.Installed:
                                _image = ImageResource.Crtitical_Update_Installed;
                                break;
                            case (int)UpdatePackage.PackageStatus.Downloaded:
                                _image = ImageResource.Critical_Update_Downloaded;
                                break;
                            case (int)UpdatePackage.PackageStatus.Error:
                                _image = ImageResource.Crtitical_Update_Error;
                                break;
                            case (int)UpdatePackage.PackageStatus.InstallationFailure:
                                _image = ImageResource.Crtitical_Update_Error;
                                break;
                            default:
                                _image = ImageResource.Critical_Update_Available;
                                break;
                        }
                        break;
                    case (int)UpdatePackage.UpdatePackageType.Centrus:
                        switch (_updatePackage.Status) {
                            case (int)UpdatePackage.PackageStatus.Installed:
                                _image = ImageResource.Centrus_Installed;
                                break;
                            case (int)UpdatePackage.PackageStatus.Downloaded:
                                _image = ImageResource.Centrus_Downloaded;
                                break;
                            case (int)UpdatePackage.PackageStatus.Error:
                                _image = ImageResource.Centrus_Error;
                                break;
                            case (int)UpdatePackage.PackageStatus.InstallationFailure:
                                _image = ImageResource.Centrus_Error;
                                break;
                            default:
                                _image = ImageResource.Centrus_Available;
                                break;
                        }
                        break;
                    case (int)UpdatePackage.UpdatePackageType.Directory:
                        switch (_updatePackage.Status) {
                            case (int)UpdatePackage.PackageStatus.Installed:
                                _image = ImageResource.Directory_Installed;
                                break;
                            case (int)UpdatePackage.PackageStatus.Downloaded:
                                _image = ImageResource.Directory_Downloaded;
                                break;
                            case (int)UpdatePackage.PackageStatus.Error:
                                _image = ImageResource.Directory_Error;
                                break;
                            case (int)UpdatePackage.PackageStatus.InstallationFailure:
                                _image = ImageResource.Directory_Error;
                                break;
                            default:
                                _image = ImageResource.Directory_Available;
                                break;
                        }
                        break;
                    // For an unknown type no icon is chosen, and the image stays null.
                    default:
                        break;

                }

                // A null choice leaves the icon already shown in place.
                if (_image != null)
                {
                    imgUpdatePackage.Image = _image;
                }
            } catch (Exception ex) {
                throw new Exception("Error in UpdatePackageUserControl SetImage()", ex);
            }
        }

        /// <summary>
        /// Toggles between the status view (label and progress bar) and the file-list view,
        /// rebuilding the list each time it is shown.
        /// </summary>
        private void ChangeDisplay()
        {
            try {
                if (lstUpdateSlices.Visible) {
                    lstUpdateSlices.Visible = false;
                    lblPackageStatus.Visible = true;
                    progressBarPackageDownload.Visible = true;
                } else {
                    lblPackageStatus.Visible = false;
                    progressBarPackageDownload.Visible = false;
                    lstUpdateSlices.Visible = true;
                    SetUpdateSliceList();
                }
            } catch (Exception ex) {
                throw new Exception("Error in UPdatePackageUserControl ChangeDisplay().", ex);
            }
        }

        /// <summary>
        /// The icon's tooltip takes StatusText once, at load time; later SetDisplay calls do not
        /// change it.
        /// </summary>
        private void UpdatePackageUserControl_Load(object sender, EventArgs e)
        {
            _toolTips = new ToolTip();
            _toolTips.AutoPopDelay = 5000;
            _toolTips.InitialDelay = 100;
            _toolTips.ReshowDelay = 500;
            _toolTips.ShowAlways = true;

            _toolTips.SetToolTip(this.imgUpdatePackage, _updatePackage.StatusText);
            _toolTips.SetToolTip(this.lblPackageStatus, "Click to show the files in this update.");
            _toolTips.SetToolTip(this.progressBarPackageDownload, "Click to show the files in this update.");
        }

        /// <summary>
        /// The owner form does the retry; this control only passes its package on.
        /// </summary>
        private void OnEventRetry(object sender, EventArgs e)
        {
            _parent.RetryPackageClicked(_updatePackage);
        }

        private void OnEventDeleteTemporaryFiles(object sender, EventArgs e)
        {
            _parent.DeleteTemporaryFilesClicked(_updatePackage);
        }

        /// <summary>
        /// Wired to every child control and to the tile itself, with MouseUp used for the list;
        /// only the left button toggles the view, so the right button is left free for the context
        /// menu.
        /// </summary>
        private void Control_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) {
                ChangeDisplay();
            }
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removes the handlers the designer attached; in C#, removing a new delegate for the
            // same instance and method detaches the existing one.
            if (disposing) {
                // unsubscribe from the events
                this.lstUpdateSlices.MouseUp -= new MouseEventHandler(Control_Click);
                this.lblPackageName.MouseClick -= new MouseEventHandler(Control_Click);
                this.lblPackageStatus.MouseClick -= new MouseEventHandler(Control_Click);
                this.lblPackageType.MouseClick -= new MouseEventHandler(Control_Click);
                this.progressBarPackageDownload.MouseClick -= new MouseEventHandler(Control_Click);
                this.lblPackageSummary.MouseClick -= new MouseEventHandler(Control_Click);
                this.imgUpdatePackage.MouseClick -= new MouseEventHandler(Control_Click);
                this.Load -= new EventHandler(UpdatePackageUserControl_Load);
                this.MouseClick -= new MouseEventHandler(Control_Click);

                // clear object
                this.lstUpdateSlices.Clear();

                // dispose object
                this.lstUpdateSlices.Dispose();
                if (_toolTips != null) _toolTips.Dispose();
                _mnuRetry.Dispose();
                _mnuDeleteTemporaryFiles.Dispose();
                progressBarPackageDownload.Dispose();
                _contextMenu.Dispose();

                // The references are cleared so that this control no longer holds the package or
                // the owner form once it is disposed.
                _updatePackage = null;
                _contextMenu = null;
                _mnuDeleteTemporaryFiles = null;
                _mnuRetry = null;
                _toolTips = null;
                _parent = null;

                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base cleanup runs whether disposing is true or false.
            base.Dispose(disposing);
        }
        #endregion
    }
}
