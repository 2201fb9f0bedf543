namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
	partial class SoftwareUpdateForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareUpdateForm));
			this.panelSettings = new System.Windows.Forms.Panel();
			this.settingsTabCtrl = new System.Windows.Forms.TabControl();
			this.generalTab = new System.Windows.Forms.TabPage();
			this.numericUpDownPollingInterval = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaximumDailyBandwidth = new System.Windows.Forms.NumericUpDown();
			this.installationPeriodGroupBox = new System.Windows.Forms.GroupBox();
			this.optManual = new System.Windows.Forms.RadioButton();
			this.optAutomatic = new System.Windows.Forms.RadioButton();
			this.dtmEndTime = new System.Windows.Forms.DateTimePicker();
			this.dtmStartTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndTime = new System.Windows.Forms.Label();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.btnBrowse = new XCtrls.BitmapButton();
			this.btnUndo = new XCtrls.BitmapButton();
			this.btnSave = new XCtrls.BitmapButton();
			this.optInternet = new System.Windows.Forms.RadioButton();
			this.optServer = new System.Windows.Forms.RadioButton();
			this.lblDefaultDownload = new System.Windows.Forms.Label();
			this.txtDownloadToLocation = new System.Windows.Forms.TextBox();
			this.lblDownloadLocation = new System.Windows.Forms.Label();
			this.lblPollingInterval = new System.Windows.Forms.Label();
			this.lblUsageInfo = new System.Windows.Forms.Label();
			this.lblMaximumDailyBandwidth = new System.Windows.Forms.Label();
			this.lblASUEnabled = new System.Windows.Forms.Label();
			this.lblAutomaticUpdates = new System.Windows.Forms.Label();
			this.scheduleTab = new System.Windows.Forms.TabPage();
			this.suspendDatesGroupBox = new System.Windows.Forms.GroupBox();
			this.btnDelete = new XCtrls.BitmapButton();
			this.btnAdd = new XCtrls.BitmapButton();
			this.grdSuspendDates = new System.Windows.Forms.DataGridView();
			this.cLIENTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sUSPENDENDDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aSUGetSuspendDatesForClientBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblSuspendDatesForUpdates = new System.Windows.Forms.Label();
			this.dtmSuspendEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtmSuspendStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.advancedTab = new System.Windows.Forms.TabPage();
			this.lblTxt = new System.Windows.Forms.Label();
			this.lblHeader = new System.Windows.Forms.Label();
			this.chkCentrus = new System.Windows.Forms.CheckBox();
			this.chkDIR = new System.Windows.Forms.CheckBox();
			this.chkFTDM = new System.Windows.Forms.CheckBox();
			this.btnReset = new XCtrls.BitmapButton();
			this.panelStatus = new System.Windows.Forms.Panel();
			this.labelNoUpdates = new System.Windows.Forms.Label();
			this.labelSystemUpToDate = new System.Windows.Forms.Label();
			this.lblShowOption = new System.Windows.Forms.Label();
			this.btnEscape = new XCtrls.BitmapButton();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.btnPauseDownloads = new XCtrls.BitmapButton();
			this.btnCheckForUpdates = new XCtrls.BitmapButton();
			this.btnSettings = new XCtrls.BitmapButton();
			this.btnStatus = new XCtrls.BitmapButton();
			this.btnResumeDownloads = new XCtrls.BitmapButton();
			this.panelSettings.SuspendLayout();
			this.settingsTabCtrl.SuspendLayout();
			this.generalTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPollingInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumDailyBandwidth)).BeginInit();
			this.installationPeriodGroupBox.SuspendLayout();
			this.scheduleTab.SuspendLayout();
			this.suspendDatesGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSuspendDates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aSUGetSuspendDatesForClientBindingSource)).BeginInit();
			this.advancedTab.SuspendLayout();
			this.panelStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// panelSettings
			// 
			this.panelSettings.Controls.Add(this.settingsTabCtrl);
			this.panelSettings.Location = new System.Drawing.Point(185, 81);
			this.panelSettings.Name = "panelSettings";
			this.panelSettings.Size = new System.Drawing.Size(543, 342);
			this.panelSettings.TabIndex = 6;
			this.panelSettings.Visible = false;
			// 
			// settingsTabCtrl
			// 
			this.settingsTabCtrl.Controls.Add(this.generalTab);
			this.settingsTabCtrl.Controls.Add(this.scheduleTab);
			this.settingsTabCtrl.Controls.Add(this.advancedTab);
			this.settingsTabCtrl.Location = new System.Drawing.Point(3, 12);
			this.settingsTabCtrl.Name = "settingsTabCtrl";
			this.settingsTabCtrl.SelectedIndex = 0;
			this.settingsTabCtrl.Size = new System.Drawing.Size(528, 325);
			this.settingsTabCtrl.TabIndex = 0;
			// 
			// generalTab
			// 
			this.generalTab.Controls.Add(this.numericUpDownPollingInterval);
			this.generalTab.Controls.Add(this.numericUpDownMaximumDailyBandwidth);
			this.generalTab.Controls.Add(this.installationPeriodGroupBox);
			this.generalTab.Controls.Add(this.btnBrowse);
			this.generalTab.Controls.Add(this.btnUndo);
			this.generalTab.Controls.Add(this.btnSave);
			this.generalTab.Controls.Add(this.optInternet);
			this.generalTab.Controls.Add(this.optServer);
			this.generalTab.Controls.Add(this.lblDefaultDownload);
			this.generalTab.Controls.Add(this.txtDownloadToLocation);
			this.generalTab.Controls.Add(this.lblDownloadLocation);
			this.generalTab.Controls.Add(this.lblPollingInterval);
			this.generalTab.Controls.Add(this.lblUsageInfo);
			this.generalTab.Controls.Add(this.lblMaximumDailyBandwidth);
			this.generalTab.Controls.Add(this.lblASUEnabled);
			this.generalTab.Controls.Add(this.lblAutomaticUpdates);
			this.generalTab.Location = new System.Drawing.Point(4, 22);
			this.generalTab.Name = "generalTab";
			this.generalTab.Padding = new System.Windows.Forms.Padding(3);
			this.generalTab.Size = new System.Drawing.Size(520, 299);
			this.generalTab.TabIndex = 0;
			this.generalTab.Text = "General";
			this.generalTab.UseVisualStyleBackColor = true;
			// 
			// numericUpDownPollingInterval
			// 
			this.numericUpDownPollingInterval.Location = new System.Drawing.Point(379, 83);
			this.numericUpDownPollingInterval.Maximum = new decimal(new int[] {120, 0, 0, 0});
			this.numericUpDownPollingInterval.Minimum = new decimal(new int[] {15, 0, 0, 0});
			this.numericUpDownPollingInterval.Name = "numericUpDownPollingInterval";
			this.numericUpDownPollingInterval.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownPollingInterval.TabIndex = 6;
			this.numericUpDownPollingInterval.Value = new decimal(new int[] {15, 0, 0, 0});
			// 
			// numericUpDownMaximumDailyBandwidth
			// 
			this.numericUpDownMaximumDailyBandwidth.Location = new System.Drawing.Point(379, 53);
			this.numericUpDownMaximumDailyBandwidth.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownMaximumDailyBandwidth.Name = "numericUpDownMaximumDailyBandwidth";
			this.numericUpDownMaximumDailyBandwidth.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownMaximumDailyBandwidth.TabIndex = 3;
			// 
			// installationPeriodGroupBox
			// 
			this.installationPeriodGroupBox.Controls.Add(this.optManual);
			this.installationPeriodGroupBox.Controls.Add(this.optAutomatic);
			this.installationPeriodGroupBox.Controls.Add(this.dtmEndTime);
			this.installationPeriodGroupBox.Controls.Add(this.dtmStartTime);
			this.installationPeriodGroupBox.Controls.Add(this.lblEndTime);
			this.installationPeriodGroupBox.Controls.Add(this.lblStartTime);
			this.installationPeriodGroupBox.Location = new System.Drawing.Point(6, 185);
			this.installationPeriodGroupBox.Name = "installationPeriodGroupBox";
			this.installationPeriodGroupBox.Size = new System.Drawing.Size(511, 67);
			this.installationPeriodGroupBox.TabIndex = 13;
			this.installationPeriodGroupBox.TabStop = false;
			this.installationPeriodGroupBox.Text = "Installation Period";
			// 
			// optManual
			// 
			this.optManual.AutoSize = true;
			this.optManual.Location = new System.Drawing.Point(252, 14);
			this.optManual.Name = "optManual";
			this.optManual.Size = new System.Drawing.Size(60, 17);
			this.optManual.TabIndex = 14;
			this.optManual.TabStop = true;
			this.optManual.Text = "Ma&nual";
			this.optManual.UseVisualStyleBackColor = true;
			// 
			// optAutomatic
			// 
			this.optAutomatic.AutoSize = true;
			this.optAutomatic.Location = new System.Drawing.Point(178, 14);
			this.optAutomatic.Name = "optAutomatic";
			this.optAutomatic.Size = new System.Drawing.Size(72, 17);
			this.optAutomatic.TabIndex = 13;
			this.optAutomatic.TabStop = true;
			this.optAutomatic.Text = "&Automatic";
			this.optAutomatic.UseVisualStyleBackColor = true;
			// 
			// dtmEndTime
			// 
			this.dtmEndTime.CustomFormat = "hh:mm tt";
			this.dtmEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtmEndTime.Location = new System.Drawing.Point(329, 38);
			this.dtmEndTime.Name = "dtmEndTime";
			this.dtmEndTime.ShowUpDown = true;
			this.dtmEndTime.Size = new System.Drawing.Size(86, 20);
			this.dtmEndTime.TabIndex = 3;
			// 
			// dtmStartTime
			// 
			this.dtmStartTime.CustomFormat = "hh:mm tt";
			this.dtmStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtmStartTime.Location = new System.Drawing.Point(125, 38);
			this.dtmStartTime.Name = "dtmStartTime";
			this.dtmStartTime.ShowUpDown = true;
			this.dtmStartTime.Size = new System.Drawing.Size(86, 20);
			this.dtmStartTime.TabIndex = 1;
			// 
			// lblEndTime
			// 
			this.lblEndTime.AutoSize = true;
			this.lblEndTime.Location = new System.Drawing.Point(268, 42);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new System.Drawing.Size(55, 13);
			this.lblEndTime.TabIndex = 2;
			this.lblEndTime.Text = "End T&ime:";
			// 
			// lblStartTime
			// 
			this.lblStartTime.AutoSize = true;
			this.lblStartTime.Location = new System.Drawing.Point(61, 42);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(58, 13);
			this.lblStartTime.TabIndex = 0;
			this.lblStartTime.Text = "Sta&rt Time:";
			// 
			// btnBrowse
			// 
			this.btnBrowse.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrowse.FocusRectangleEnabled = true;
			this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrowse.Image = null;
			this.btnBrowse.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnBrowse.ImageBorderEnabled = false;
			this.btnBrowse.ImageDropShadow = false;
			this.btnBrowse.ImageFocused = ImageResource.ASUBrowse_Focus;
			this.btnBrowse.ImageInactive = ImageResource.ASUBrowse_Normal;
			this.btnBrowse.ImageMouseOver = ImageResource.ASUBrowse_Focus;
			this.btnBrowse.ImageNormal = ImageResource.ASUBrowse_Normal;
			this.btnBrowse.ImagePressed = ImageResource.ASUBrowse_Pressed;
			this.btnBrowse.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnBrowse.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnBrowse.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnBrowse.Location = new System.Drawing.Point(404, 113);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.OffsetPressedContent = false;
			this.btnBrowse.Size = new System.Drawing.Size(80, 35);
			this.btnBrowse.StretchImage = false;
			this.btnBrowse.TabIndex = 9;
			this.btnBrowse.TextDropShadow = true;
			this.btnBrowse.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnBrowse.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnBrowse.TextStringFormatRect = null;
			this.btnBrowse.UseVisualStyleBackColor = false;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnUndo
			// 
			this.btnUndo.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnUndo.FocusRectangleEnabled = true;
			this.btnUndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUndo.Image = null;
			this.btnUndo.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnUndo.ImageBorderEnabled = false;
			this.btnUndo.ImageDropShadow = false;
			this.btnUndo.ImageFocused = ImageResource.ASUUndo_Focus;
			this.btnUndo.ImageInactive = ImageResource.ASUUndo_Normal;
			this.btnUndo.ImageMouseOver = ImageResource.ASUUndo_Focus;
			this.btnUndo.ImageNormal = ImageResource.ASUUndo_Normal;
			this.btnUndo.ImagePressed = ImageResource.ASUUndo_Pressed;
			this.btnUndo.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnUndo.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnUndo.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnUndo.Location = new System.Drawing.Point(280, 257);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.OffsetPressedContent = false;
			this.btnUndo.Size = new System.Drawing.Size(80, 35);
			this.btnUndo.StretchImage = false;
			this.btnUndo.TabIndex = 15;
			this.btnUndo.TextDropShadow = true;
			this.btnUndo.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnUndo.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnUndo.TextStringFormatRect = null;
			this.btnUndo.UseVisualStyleBackColor = false;
			this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
			// 
			// btnSave
			// 
			this.btnSave.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSave.FocusRectangleEnabled = true;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Image = null;
			this.btnSave.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnSave.ImageBorderEnabled = false;
			this.btnSave.ImageDropShadow = false;
			this.btnSave.ImageFocused = ImageResource.ASUSave_Focus;
			this.btnSave.ImageInactive = ImageResource.ASUSave_Normal;
			this.btnSave.ImageMouseOver = ImageResource.ASUSave_Focus;
			this.btnSave.ImageNormal = ImageResource.ASUSave_Normal;
			this.btnSave.ImagePressed = ImageResource.ASUSave_Pressed;
			this.btnSave.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnSave.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnSave.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnSave.Location = new System.Drawing.Point(176, 258);
			this.btnSave.Name = "btnSave";
			this.btnSave.OffsetPressedContent = false;
			this.btnSave.Size = new System.Drawing.Size(80, 35);
			this.btnSave.StretchImage = false;
			this.btnSave.TabIndex = 14;
			this.btnSave.TextDropShadow = true;
			this.btnSave.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnSave.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnSave.TextStringFormatRect = null;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// optInternet
			// 
			this.optInternet.AutoSize = true;
			this.optInternet.Enabled = false;
			this.optInternet.Location = new System.Drawing.Point(344, 159);
			this.optInternet.Name = "optInternet";
			this.optInternet.Size = new System.Drawing.Size(61, 17);
			this.optInternet.TabIndex = 12;
			this.optInternet.TabStop = true;
			this.optInternet.Text = "&Internet";
			this.optInternet.UseVisualStyleBackColor = true;
			this.optInternet.Visible = false;
			// 
			// optServer
			// 
			this.optServer.AutoSize = true;
			this.optServer.Enabled = false;
			this.optServer.Location = new System.Drawing.Point(270, 159);
			this.optServer.Name = "optServer";
			this.optServer.Size = new System.Drawing.Size(56, 17);
			this.optServer.TabIndex = 11;
			this.optServer.TabStop = true;
			this.optServer.Text = "Ser&ver";
			this.optServer.UseVisualStyleBackColor = true;
			this.optServer.Visible = false;
			// 
			// lblDefaultDownload
			// 
			this.lblDefaultDownload.AutoSize = true;
			this.lblDefaultDownload.Enabled = false;
			this.lblDefaultDownload.Location = new System.Drawing.Point(29, 161);
			this.lblDefaultDownload.Name = "lblDefaultDownload";
			this.lblDefaultDownload.Size = new System.Drawing.Size(165, 13);
			this.lblDefaultDownload.TabIndex = 10;
			this.lblDefaultDownload.Text = "Default Download From Location:";
			this.lblDefaultDownload.Visible = false;
			// 
			// txtDownloadToLocation
			// 
			this.txtDownloadToLocation.Location = new System.Drawing.Point(156, 121);
			this.txtDownloadToLocation.Name = "txtDownloadToLocation";
			this.txtDownloadToLocation.Size = new System.Drawing.Size(237, 20);
			this.txtDownloadToLocation.TabIndex = 8;
			// 
			// lblDownloadLocation
			// 
			this.lblDownloadLocation.AutoSize = true;
			this.lblDownloadLocation.Location = new System.Drawing.Point(30, 124);
			this.lblDownloadLocation.Name = "lblDownloadLocation";
			this.lblDownloadLocation.Size = new System.Drawing.Size(118, 13);
			this.lblDownloadLocation.TabIndex = 7;
			this.lblDownloadLocation.Text = "Download To &Location:";
			// 
			// lblPollingInterval
			// 
			this.lblPollingInterval.AutoSize = true;
			this.lblPollingInterval.Location = new System.Drawing.Point(30, 85);
			this.lblPollingInterval.Name = "lblPollingInterval";
			this.lblPollingInterval.Size = new System.Drawing.Size(175, 13);
			this.lblPollingInterval.TabIndex = 5;
			this.lblPollingInterval.Text = "Do&wnload Polling Interval (minutes):";
			// 
			// lblUsageInfo
			// 
			this.lblUsageInfo.AutoSize = true;
			this.lblUsageInfo.Location = new System.Drawing.Point(59, 55);
			this.lblUsageInfo.Name = "lblUsageInfo";
			this.lblUsageInfo.Size = new System.Drawing.Size(217, 13);
			this.lblUsageInfo.TabIndex = 3;
			this.lblUsageInfo.Text = "Enter Maximum MB or 0 for Unlimited Usage:";
			// 
			// lblMaximumDailyBandwidth
			// 
			this.lblMaximumDailyBandwidth.AutoSize = true;
			this.lblMaximumDailyBandwidth.Location = new System.Drawing.Point(29, 38);
			this.lblMaximumDailyBandwidth.Name = "lblMaximumDailyBandwidth";
			this.lblMaximumDailyBandwidth.Size = new System.Drawing.Size(167, 13);
			this.lblMaximumDailyBandwidth.TabIndex = 2;
			this.lblMaximumDailyBandwidth.Text = "&Maximum Daily Bandwidth Usage:";
			// 
			// lblASUEnabled
			// 
			this.lblASUEnabled.AutoSize = true;
			this.lblASUEnabled.Enabled = false;
			this.lblASUEnabled.Location = new System.Drawing.Point(145, 14);
			this.lblASUEnabled.Name = "lblASUEnabled";
			this.lblASUEnabled.Size = new System.Drawing.Size(46, 13);
			this.lblASUEnabled.TabIndex = 1;
			this.lblASUEnabled.Text = "Enabled";
			// 
			// lblAutomaticUpdates
			// 
			this.lblAutomaticUpdates.AutoSize = true;
			this.lblAutomaticUpdates.Location = new System.Drawing.Point(29, 14);
			this.lblAutomaticUpdates.Name = "lblAutomaticUpdates";
			this.lblAutomaticUpdates.Size = new System.Drawing.Size(100, 13);
			this.lblAutomaticUpdates.TabIndex = 0;
			this.lblAutomaticUpdates.Text = "Automatic Updates:";
			// 
			// scheduleTab
			// 
			this.scheduleTab.Controls.Add(this.suspendDatesGroupBox);
			this.scheduleTab.Location = new System.Drawing.Point(4, 22);
			this.scheduleTab.Name = "scheduleTab";
			this.scheduleTab.Padding = new System.Windows.Forms.Padding(3);
			this.scheduleTab.Size = new System.Drawing.Size(520, 299);
			this.scheduleTab.TabIndex = 1;
			this.scheduleTab.Text = "Blocked Dates";
			this.scheduleTab.UseVisualStyleBackColor = true;
			// 
			// suspendDatesGroupBox
			// 
			this.suspendDatesGroupBox.Controls.Add(this.btnDelete);
			this.suspendDatesGroupBox.Controls.Add(this.btnAdd);
			this.suspendDatesGroupBox.Controls.Add(this.grdSuspendDates);
			this.suspendDatesGroupBox.Controls.Add(this.lblSuspendDatesForUpdates);
			this.suspendDatesGroupBox.Controls.Add(this.dtmSuspendEndDate);
			this.suspendDatesGroupBox.Controls.Add(this.dtmSuspendStartDate);
			this.suspendDatesGroupBox.Controls.Add(this.lblEndDate);
			this.suspendDatesGroupBox.Controls.Add(this.lblStartDate);
			this.suspendDatesGroupBox.Location = new System.Drawing.Point(6, 6);
			this.suspendDatesGroupBox.Name = "suspendDatesGroupBox";
			this.suspendDatesGroupBox.Size = new System.Drawing.Size(508, 287);
			this.suspendDatesGroupBox.TabIndex = 1;
			this.suspendDatesGroupBox.TabStop = false;
			this.suspendDatesGroupBox.Text = "Block Dates";
			// 
			// btnDelete
			// 
			this.btnDelete.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnDelete.Enabled = false;
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelete.FocusRectangleEnabled = true;
			this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Image = null;
			this.btnDelete.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnDelete.ImageBorderEnabled = false;
			this.btnDelete.ImageDropShadow = false;
			this.btnDelete.ImageFocused = ImageResource.ASUDelete_Focus;
			this.btnDelete.ImageInactive = ImageResource.ASUDelete_Normal;
			this.btnDelete.ImageMouseOver = ImageResource.ASUDelete_Focus;
			this.btnDelete.ImageNormal = ImageResource.ASUDelete_Normal;
			this.btnDelete.ImagePressed = ImageResource.ASUDelete_Pressed;
			this.btnDelete.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnDelete.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnDelete.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnDelete.Location = new System.Drawing.Point(396, 151);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.OffsetPressedContent = false;
			this.btnDelete.Size = new System.Drawing.Size(80, 35);
			this.btnDelete.StretchImage = false;
			this.btnDelete.TabIndex = 7;
			this.btnDelete.TextDropShadow = true;
			this.btnDelete.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnDelete.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnDelete.TextStringFormatRect = null;
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAdd.FocusRectangleEnabled = true;
			this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Image = null;
			this.btnAdd.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnAdd.ImageBorderEnabled = false;
			this.btnAdd.ImageDropShadow = false;
			this.btnAdd.ImageFocused = ImageResource.ASUAdd_Focus;
			this.btnAdd.ImageInactive = ImageResource.ASUAdd_Normal;
			this.btnAdd.ImageMouseOver = ImageResource.ASUAdd_Focus;
			this.btnAdd.ImageNormal = ImageResource.ASUAdd_Normal;
			this.btnAdd.ImagePressed = ImageResource.ASUAdd_Pressed;
			this.btnAdd.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnAdd.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnAdd.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnAdd.Location = new System.Drawing.Point(396, 22);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.OffsetPressedContent = false;
			this.btnAdd.Size = new System.Drawing.Size(80, 35);
			this.btnAdd.StretchImage = false;
			this.btnAdd.TabIndex = 4;
			this.btnAdd.TextDropShadow = true;
			this.btnAdd.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnAdd.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnAdd.TextStringFormatRect = null;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// grdSuspendDates
			// 
			this.grdSuspendDates.AllowUserToAddRows = false;
			this.grdSuspendDates.AllowUserToDeleteRows = false;
			this.grdSuspendDates.AllowUserToResizeColumns = false;
			this.grdSuspendDates.AllowUserToResizeRows = false;
			this.grdSuspendDates.AutoGenerateColumns = false;
			this.grdSuspendDates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdSuspendDates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdSuspendDates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.cLIENTIDDataGridViewTextBoxColumn,
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn,
			this.sUSPENDENDDATEDataGridViewTextBoxColumn});
			this.grdSuspendDates.DataSource = this.aSUGetSuspendDatesForClientBindingSource;
			this.grdSuspendDates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdSuspendDates.Location = new System.Drawing.Point(33, 87);
			this.grdSuspendDates.MultiSelect = false;
			this.grdSuspendDates.Name = "grdSuspendDates";
			this.grdSuspendDates.ReadOnly = true;
			this.grdSuspendDates.RowHeadersVisible = false;
			this.grdSuspendDates.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.grdSuspendDates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdSuspendDates.ShowCellErrors = false;
			this.grdSuspendDates.ShowCellToolTips = false;
			this.grdSuspendDates.ShowEditingIcon = false;
			this.grdSuspendDates.ShowRowErrors = false;
			this.grdSuspendDates.Size = new System.Drawing.Size(350, 183);
			this.grdSuspendDates.TabIndex = 6;
			this.grdSuspendDates.SelectionChanged += new System.EventHandler(this.EnableDeleteButton);
			this.grdSuspendDates.Enter += new System.EventHandler(this.EnableDeleteButton);
			this.grdSuspendDates.Leave += new System.EventHandler(this.EnableDeleteButton);
			// 
			// cLIENTIDDataGridViewTextBoxColumn
			// 
			this.cLIENTIDDataGridViewTextBoxColumn.DataPropertyName = "CLIENT_ID";
			dataGridViewCellStyle1.NullValue = null;
			this.cLIENTIDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.cLIENTIDDataGridViewTextBoxColumn.HeaderText = "CLIENT_ID";
			this.cLIENTIDDataGridViewTextBoxColumn.MinimumWidth = 2;
			this.cLIENTIDDataGridViewTextBoxColumn.Name = "cLIENTIDDataGridViewTextBoxColumn";
			this.cLIENTIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.cLIENTIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cLIENTIDDataGridViewTextBoxColumn.Visible = false;
			// 
			// sUSPENDSTARTDATEDataGridViewTextBoxColumn
			// 
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.DataPropertyName = "SUSPEND_START_DATE";
			dataGridViewCellStyle2.Format = "M";
			dataGridViewCellStyle2.NullValue = null;
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.HeaderText = "Start Date";
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.Name = "sUSPENDSTARTDATEDataGridViewTextBoxColumn";
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.ReadOnly = true;
			this.sUSPENDSTARTDATEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// sUSPENDENDDATEDataGridViewTextBoxColumn
			// 
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.DataPropertyName = "SUSPEND_END_DATE";
			dataGridViewCellStyle3.Format = "M";
			dataGridViewCellStyle3.NullValue = null;
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.HeaderText = "End Date";
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.Name = "sUSPENDENDDATEDataGridViewTextBoxColumn";
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.ReadOnly = true;
			this.sUSPENDENDDATEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// aSUGetSuspendDatesForClientBindingSource
			// 
			this.aSUGetSuspendDatesForClientBindingSource.DataMember = "GetSuspendDatesForClient";
			this.aSUGetSuspendDatesForClientBindingSource.DataSource = typeof(GetSuspendDatesForClientDataset);
			// 
			// lblSuspendDatesForUpdates
			// 
			this.lblSuspendDatesForUpdates.AutoSize = true;
			this.lblSuspendDatesForUpdates.Location = new System.Drawing.Point(30, 66);
			this.lblSuspendDatesForUpdates.Name = "lblSuspendDatesForUpdates";
			this.lblSuspendDatesForUpdates.Size = new System.Drawing.Size(138, 13);
			this.lblSuspendDatesForUpdates.TabIndex = 5;
			this.lblSuspendDatesForUpdates.Text = "Blocked Dates for Updates:";
			// 
			// dtmSuspendEndDate
			// 
			this.dtmSuspendEndDate.CustomFormat = "MMMM dd";
			this.dtmSuspendEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtmSuspendEndDate.Location = new System.Drawing.Point(275, 30);
			this.dtmSuspendEndDate.Name = "dtmSuspendEndDate";
			this.dtmSuspendEndDate.ShowUpDown = true;
			this.dtmSuspendEndDate.Size = new System.Drawing.Size(106, 20);
			this.dtmSuspendEndDate.TabIndex = 3;
			this.dtmSuspendEndDate.Value = new System.DateTime(2009, 12, 25, 7, 44, 0, 0);
			// 
			// dtmSuspendStartDate
			// 
			this.dtmSuspendStartDate.CustomFormat = "MMMM dd";
			this.dtmSuspendStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtmSuspendStartDate.Location = new System.Drawing.Point(94, 30);
			this.dtmSuspendStartDate.Name = "dtmSuspendStartDate";
			this.dtmSuspendStartDate.ShowUpDown = true;
			this.dtmSuspendStartDate.Size = new System.Drawing.Size(106, 20);
			this.dtmSuspendStartDate.TabIndex = 1;
			this.dtmSuspendStartDate.Value = new System.DateTime(2009, 12, 25, 7, 43, 0, 0);
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(214, 34);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(55, 13);
			this.lblEndDate.TabIndex = 2;
			this.lblEndDate.Text = "E&nd Date:";
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Location = new System.Drawing.Point(30, 34);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(58, 13);
			this.lblStartDate.TabIndex = 0;
			this.lblStartDate.Text = "Sta&rt Date:";
			// 
			// advancedTab
			// 
			this.advancedTab.Controls.Add(this.lblTxt);
			this.advancedTab.Controls.Add(this.lblHeader);
			this.advancedTab.Controls.Add(this.chkCentrus);
			this.advancedTab.Controls.Add(this.chkDIR);
			this.advancedTab.Controls.Add(this.chkFTDM);
			this.advancedTab.Controls.Add(this.btnReset);
			this.advancedTab.Location = new System.Drawing.Point(4, 22);
			this.advancedTab.Name = "advancedTab";
			this.advancedTab.Padding = new System.Windows.Forms.Padding(3);
			this.advancedTab.Size = new System.Drawing.Size(520, 299);
			this.advancedTab.TabIndex = 2;
			this.advancedTab.Text = "Advanced";
			this.advancedTab.UseVisualStyleBackColor = true;
			// 
			// lblTxt
			// 
			this.lblTxt.AutoSize = true;
			this.lblTxt.Location = new System.Drawing.Point(89, 39);
			this.lblTxt.Name = "lblTxt";
			this.lblTxt.Size = new System.Drawing.Size(342, 117);
			this.lblTxt.TabIndex = 8;
			this.lblTxt.Text = resources.GetString("lblTxt.Text");
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeader.Location = new System.Drawing.Point(198, 16);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(125, 13);
			this.lblHeader.TabIndex = 5;
			this.lblHeader.Text = "Reset Update Status";
			// 
			// chkCentrus
			// 
			this.chkCentrus.AutoSize = true;
			this.chkCentrus.Enabled = false;
			this.chkCentrus.Location = new System.Drawing.Point(349, 203);
			this.chkCentrus.Name = "chkCentrus";
			this.chkCentrus.Size = new System.Drawing.Size(105, 17);
			this.chkCentrus.TabIndex = 3;
			this.chkCentrus.Text = "Centrus Updates";
			this.chkCentrus.UseVisualStyleBackColor = true;
			this.chkCentrus.Visible = false;
			// 
			// chkDIR
			// 
			this.chkDIR.AutoSize = true;
			this.chkDIR.Enabled = false;
			this.chkDIR.Location = new System.Drawing.Point(188, 203);
			this.chkDIR.Name = "chkDIR";
			this.chkDIR.Size = new System.Drawing.Size(141, 17);
			this.chkDIR.TabIndex = 2;
			this.chkDIR.Text = "Florist Directory Updates";
			this.chkDIR.UseVisualStyleBackColor = true;
			this.chkDIR.Visible = false;
			// 
			// chkFTDM
			// 
			this.chkFTDM.AutoSize = true;
			this.chkFTDM.Enabled = false;
			this.chkFTDM.Location = new System.Drawing.Point(67, 203);
			this.chkFTDM.Name = "chkFTDM";
			this.chkFTDM.Size = new System.Drawing.Size(101, 17);
			this.chkFTDM.TabIndex = 1;
			this.chkFTDM.Text = "FTDM Software";
			this.chkFTDM.UseVisualStyleBackColor = true;
			this.chkFTDM.Visible = false;
			// 
			// btnReset
			// 
			this.btnReset.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnReset.FocusRectangleEnabled = true;
			this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReset.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnReset.Image = null;
			this.btnReset.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnReset.ImageBorderEnabled = false;
			this.btnReset.ImageDropShadow = false;
			this.btnReset.ImageFocused = ImageResource.ASUReset_Focus;
			this.btnReset.ImageInactive = ImageResource.ASUReset_Normal;
			this.btnReset.ImageMouseOver = ImageResource.ASUReset_Focus;
			this.btnReset.ImageNormal = ImageResource.ASUReset_Normal;
			this.btnReset.ImagePressed = ImageResource.ASUReset_Pressed;
			this.btnReset.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnReset.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnReset.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnReset.Location = new System.Drawing.Point(200, 240);
			this.btnReset.Name = "btnReset";
			this.btnReset.OffsetPressedContent = false;
			this.btnReset.Size = new System.Drawing.Size(79, 35);
			this.btnReset.StretchImage = false;
			this.btnReset.TabIndex = 4;
			this.btnReset.TextDropShadow = true;
			this.btnReset.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnReset.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnReset.TextStringFormatRect = null;
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// panelStatus
			// 
			this.panelStatus.AutoScroll = true;
			this.panelStatus.BackColor = System.Drawing.SystemColors.Control;
			this.panelStatus.Controls.Add(this.labelNoUpdates);
			this.panelStatus.Controls.Add(this.labelSystemUpToDate);
			this.panelStatus.Location = new System.Drawing.Point(182, 87);
			this.panelStatus.Name = "panelStatus";
			this.panelStatus.Size = new System.Drawing.Size(543, 331);
			this.panelStatus.TabIndex = 9;
			// 
			// labelNoUpdates
			// 
			this.labelNoUpdates.AutoSize = true;
			this.labelNoUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNoUpdates.Location = new System.Drawing.Point(117, 34);
			this.labelNoUpdates.Name = "labelNoUpdates";
			this.labelNoUpdates.Size = new System.Drawing.Size(280, 24);
			this.labelNoUpdates.TabIndex = 1;
			this.labelNoUpdates.Text = "There are no updates to display.";
			this.labelNoUpdates.Visible = false;
			// 
			// labelSystemUpToDate
			// 
			this.labelSystemUpToDate.AutoSize = true;
			this.labelSystemUpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSystemUpToDate.Location = new System.Drawing.Point(117, 59);
			this.labelSystemUpToDate.Name = "labelSystemUpToDate";
			this.labelSystemUpToDate.Size = new System.Drawing.Size(301, 24);
			this.labelSystemUpToDate.TabIndex = 0;
			this.labelSystemUpToDate.Text = "Your system is currently up to date.";
			this.labelSystemUpToDate.Visible = false;
			// 
			// lblShowOption
			// 
			this.lblShowOption.AutoSize = true;
			this.lblShowOption.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblShowOption.Location = new System.Drawing.Point(385, 424);
			this.lblShowOption.Name = "lblShowOption";
			this.lblShowOption.Size = new System.Drawing.Size(143, 13);
			this.lblShowOption.TabIndex = 7;
			this.lblShowOption.Text = "Show Only Installed Updates";
			this.lblShowOption.Click += new System.EventHandler(this.labelShowOption_Click);
			// 
			// btnEscape
			// 
			this.btnEscape.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnEscape.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnEscape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnEscape.FocusRectangleEnabled = true;
			this.btnEscape.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEscape.Image = null;
			this.btnEscape.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnEscape.ImageBorderEnabled = false;
			this.btnEscape.ImageDropShadow = false;
			this.btnEscape.ImageFocused = ImageResource.ASUClose_Focus;
			this.btnEscape.ImageInactive = ImageResource.ASUClose_Normal;
			this.btnEscape.ImageMouseOver = ImageResource.ASUClose_Focus;
			this.btnEscape.ImageNormal = ImageResource.ASUClose_Normal;
			this.btnEscape.ImagePressed = ImageResource.ASUClose_Pressed;
			this.btnEscape.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnEscape.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnEscape.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnEscape.Location = new System.Drawing.Point(639, 430);
			this.btnEscape.Name = "btnEscape";
			this.btnEscape.OffsetPressedContent = false;
			this.btnEscape.Size = new System.Drawing.Size(117, 35);
			this.btnEscape.StretchImage = false;
			this.btnEscape.TabIndex = 8;
			this.btnEscape.TextDropShadow = true;
			this.btnEscape.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnEscape.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnEscape.TextStringFormatRect = null;
			this.btnEscape.UseVisualStyleBackColor = false;
			this.btnEscape.Click += new System.EventHandler(this.btnEscape_Click);
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.BackgroundImage = ImageResource.CALBETEC_Mercury_Automat_1E1A459;
			this.headerPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.headerPictureBox.InitialImage = ImageResource.CALBETEC_Mercury_Automat_1E1A459;
			this.headerPictureBox.Location = new System.Drawing.Point(38, 12);
			this.headerPictureBox.Name = "headerPictureBox";
			this.headerPictureBox.Size = new System.Drawing.Size(707, 63);
			this.headerPictureBox.TabIndex = 10;
			this.headerPictureBox.TabStop = false;
			// 
			// btnPauseDownloads
			// 
			this.btnPauseDownloads.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnPauseDownloads.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPauseDownloads.FocusRectangleEnabled = true;
			this.btnPauseDownloads.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPauseDownloads.Image = null;
			this.btnPauseDownloads.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnPauseDownloads.ImageBorderEnabled = false;
			this.btnPauseDownloads.ImageDropShadow = false;
			this.btnPauseDownloads.ImageFocused = ImageResource.ASUPause_Focus;
			this.btnPauseDownloads.ImageInactive = ImageResource.ASUPause_Normal;
			this.btnPauseDownloads.ImageMouseOver = ImageResource.ASUPause_Focus;
			this.btnPauseDownloads.ImageNormal = ImageResource.ASUPause_Normal;
			this.btnPauseDownloads.ImagePressed = ImageResource.ASUPause_Pressed;
			this.btnPauseDownloads.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnPauseDownloads.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnPauseDownloads.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnPauseDownloads.Location = new System.Drawing.Point(38, 376);
			this.btnPauseDownloads.Name = "btnPauseDownloads";
			this.btnPauseDownloads.OffsetPressedContent = false;
			this.btnPauseDownloads.Size = new System.Drawing.Size(119, 35);
			this.btnPauseDownloads.StretchImage = false;
			this.btnPauseDownloads.TabIndex = 4;
			this.btnPauseDownloads.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPauseDownloads.TextDropShadow = true;
			this.btnPauseDownloads.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnPauseDownloads.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnPauseDownloads.TextStringFormatRect = null;
			this.btnPauseDownloads.UseVisualStyleBackColor = false;
			this.btnPauseDownloads.Click += new System.EventHandler(this.btnPauseDownloads_Click);
			// 
			// btnCheckForUpdates
			// 
			this.btnCheckForUpdates.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnCheckForUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCheckForUpdates.FocusRectangleEnabled = true;
			this.btnCheckForUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCheckForUpdates.Image = null;
			this.btnCheckForUpdates.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnCheckForUpdates.ImageBorderEnabled = false;
			this.btnCheckForUpdates.ImageDropShadow = false;
			this.btnCheckForUpdates.ImageFocused = ImageResource.ASUUpdate_Focus;
			this.btnCheckForUpdates.ImageInactive = ImageResource.ASUUpdate_Normal;
			this.btnCheckForUpdates.ImageMouseOver = ImageResource.ASUUpdate_Focus;
			this.btnCheckForUpdates.ImageNormal = ImageResource.ASUUpdate_Normal;
			this.btnCheckForUpdates.ImagePressed = ImageResource.ASUUpdate_Pressed;
			this.btnCheckForUpdates.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnCheckForUpdates.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnCheckForUpdates.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnCheckForUpdates.Location = new System.Drawing.Point(38, 323);
			this.btnCheckForUpdates.Name = "btnCheckForUpdates";
			this.btnCheckForUpdates.OffsetPressedContent = false;
			this.btnCheckForUpdates.Size = new System.Drawing.Size(119, 35);
			this.btnCheckForUpdates.StretchImage = false;
			this.btnCheckForUpdates.TabIndex = 3;
			this.btnCheckForUpdates.TextDropShadow = true;
			this.btnCheckForUpdates.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnCheckForUpdates.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnCheckForUpdates.TextStringFormatRect = null;
			this.btnCheckForUpdates.UseVisualStyleBackColor = false;
			this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSettings.FocusRectangleEnabled = true;
			this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSettings.Image = null;
			this.btnSettings.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnSettings.ImageBorderEnabled = false;
			this.btnSettings.ImageDropShadow = false;
			this.btnSettings.ImageFocused = ImageResource.ASUSettings_Focus;
			this.btnSettings.ImageInactive = ImageResource.ASUSettings_Normal;
			this.btnSettings.ImageMouseOver = ImageResource.ASUSettings_Focus;
			this.btnSettings.ImageNormal = ImageResource.ASUSettings_Normal;
			this.btnSettings.ImagePressed = ImageResource.ASUSettings_Pressed;
			this.btnSettings.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnSettings.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnSettings.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnSettings.Location = new System.Drawing.Point(38, 142);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.OffsetPressedContent = false;
			this.btnSettings.Size = new System.Drawing.Size(119, 35);
			this.btnSettings.StretchImage = false;
			this.btnSettings.TabIndex = 2;
			this.btnSettings.TextDropShadow = true;
			this.btnSettings.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnSettings.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnSettings.TextStringFormatRect = null;
			this.btnSettings.UseVisualStyleBackColor = false;
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnStatus
			// 
			this.btnStatus.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStatus.FocusRectangleEnabled = true;
			this.btnStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStatus.Image = null;
			this.btnStatus.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnStatus.ImageBorderEnabled = false;
			this.btnStatus.ImageDropShadow = false;
			this.btnStatus.ImageFocused = ImageResource.ASUStatus_Focus;
			this.btnStatus.ImageInactive = ImageResource.ASUStatus_Normal;
			this.btnStatus.ImageMouseOver = ImageResource.ASUStatus_Focus;
			this.btnStatus.ImageNormal = ImageResource.ASUStatus_Normal;
			this.btnStatus.ImagePressed = ImageResource.ASUStatus_Pressed;
			this.btnStatus.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnStatus.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnStatus.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnStatus.Location = new System.Drawing.Point(38, 90);
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.OffsetPressedContent = false;
			this.btnStatus.Size = new System.Drawing.Size(119, 35);
			this.btnStatus.StretchImage = false;
			this.btnStatus.TabIndex = 1;
			this.btnStatus.TextDropShadow = true;
			this.btnStatus.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnStatus.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnStatus.TextStringFormatRect = null;
			this.btnStatus.UseVisualStyleBackColor = false;
			this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
			// 
			// btnResumeDownloads
			// 
			this.btnResumeDownloads.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnResumeDownloads.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResumeDownloads.FocusRectangleEnabled = true;
			this.btnResumeDownloads.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResumeDownloads.Image = null;
			this.btnResumeDownloads.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnResumeDownloads.ImageBorderEnabled = false;
			this.btnResumeDownloads.ImageDropShadow = false;
			this.btnResumeDownloads.ImageFocused = ImageResource.ASUResume_Focus;
			this.btnResumeDownloads.ImageInactive = ImageResource.ASUResume_Normal;
			this.btnResumeDownloads.ImageMouseOver = ImageResource.ASUResume_Focus;
			this.btnResumeDownloads.ImageNormal = ImageResource.ASUResume_Normal;
			this.btnResumeDownloads.ImagePressed = ImageResource.ASUResume_Pressed;
			this.btnResumeDownloads.InnerBorderColor = System.Drawing.Color.Transparent;
			this.btnResumeDownloads.InnerBorderColor_Focus = System.Drawing.Color.Transparent;
			this.btnResumeDownloads.InnerBorderColor_MouseOver = System.Drawing.Color.Transparent;
			this.btnResumeDownloads.Location = new System.Drawing.Point(38, 376);
			this.btnResumeDownloads.Name = "btnResumeDownloads";
			this.btnResumeDownloads.OffsetPressedContent = false;
			this.btnResumeDownloads.Size = new System.Drawing.Size(119, 35);
			this.btnResumeDownloads.StretchImage = false;
			this.btnResumeDownloads.TabIndex = 11;
			this.btnResumeDownloads.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnResumeDownloads.TextDropShadow = true;
			this.btnResumeDownloads.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnResumeDownloads.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.btnResumeDownloads.TextStringFormatRect = null;
			this.btnResumeDownloads.UseVisualStyleBackColor = false;
			this.btnResumeDownloads.Visible = false;
			this.btnResumeDownloads.Click += new System.EventHandler(this.btnPauseDownloads_Click);
			// 
			// SoftwareUpdateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnEscape;
			this.ClientSize = new System.Drawing.Size(771, 477);
			this.Controls.Add(this.headerPictureBox);
			this.Controls.Add(this.lblShowOption);
			this.Controls.Add(this.btnEscape);
			this.Controls.Add(this.btnPauseDownloads);
			this.Controls.Add(this.btnCheckForUpdates);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.btnStatus);
			this.Controls.Add(this.panelSettings);
			this.Controls.Add(this.panelStatus);
			this.Controls.Add(this.btnResumeDownloads);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "SoftwareUpdateForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Automatic Software Updates";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Load += new System.EventHandler(this.frmSoftwareUpdateForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SoftwareUpdateForm_KeyDown);
			this.panelSettings.ResumeLayout(false);
			this.settingsTabCtrl.ResumeLayout(false);
			this.generalTab.ResumeLayout(false);
			this.generalTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPollingInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumDailyBandwidth)).EndInit();
			this.installationPeriodGroupBox.ResumeLayout(false);
			this.installationPeriodGroupBox.PerformLayout();
			this.scheduleTab.ResumeLayout(false);
			this.suspendDatesGroupBox.ResumeLayout(false);
			this.suspendDatesGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSuspendDates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aSUGetSuspendDatesForClientBindingSource)).EndInit();
			this.advancedTab.ResumeLayout(false);
			this.advancedTab.PerformLayout();
			this.panelStatus.ResumeLayout(false);
			this.panelStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private XCtrls.BitmapButton btnStatus;
		private XCtrls.BitmapButton btnSettings;
		private XCtrls.BitmapButton btnCheckForUpdates;
		private XCtrls.BitmapButton btnPauseDownloads;
		private System.Windows.Forms.Panel panelSettings;
		private System.Windows.Forms.TabControl settingsTabCtrl;
		private System.Windows.Forms.TabPage generalTab;
		private System.Windows.Forms.TabPage scheduleTab;
		private System.Windows.Forms.Label lblPollingInterval;
		private System.Windows.Forms.Label lblUsageInfo;
		private System.Windows.Forms.Label lblMaximumDailyBandwidth;
		private System.Windows.Forms.Label lblASUEnabled;
		private System.Windows.Forms.Label lblAutomaticUpdates;
		private System.Windows.Forms.RadioButton optInternet;
		private System.Windows.Forms.RadioButton optServer;
		private System.Windows.Forms.Label lblDefaultDownload;
		private System.Windows.Forms.TextBox txtDownloadToLocation;
		private System.Windows.Forms.Label lblDownloadLocation;
		private System.Windows.Forms.GroupBox suspendDatesGroupBox;
		private System.Windows.Forms.DateTimePicker dtmSuspendStartDate;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.DateTimePicker dtmSuspendEndDate;
		private System.Windows.Forms.DataGridView grdSuspendDates;
		private System.Windows.Forms.Label lblSuspendDatesForUpdates;
		private XCtrls.BitmapButton btnSave;
		private XCtrls.BitmapButton btnUndo;
		private XCtrls.BitmapButton btnDelete;
		private XCtrls.BitmapButton btnAdd;
		private XCtrls.BitmapButton btnBrowse;
		private XCtrls.BitmapButton btnEscape;
		private System.Windows.Forms.GroupBox installationPeriodGroupBox;
		private System.Windows.Forms.DateTimePicker dtmEndTime;
		private System.Windows.Forms.DateTimePicker dtmStartTime;
		private System.Windows.Forms.Label lblEndTime;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.BindingSource aSUGetSuspendDatesForClientBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn cLIENTIDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn sUSPENDSTARTDATEDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn sUSPENDENDDATEDataGridViewTextBoxColumn;
		private System.Windows.Forms.Panel panelStatus;
		private System.Windows.Forms.Label labelNoUpdates;
		private System.Windows.Forms.Label labelSystemUpToDate;
		private System.Windows.Forms.Label lblShowOption;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.NumericUpDown numericUpDownMaximumDailyBandwidth;
		private System.Windows.Forms.NumericUpDown numericUpDownPollingInterval;
		private System.Windows.Forms.RadioButton optManual;
		private System.Windows.Forms.RadioButton optAutomatic;
		private System.Windows.Forms.TabPage advancedTab;
		private System.Windows.Forms.CheckBox chkCentrus;
		private System.Windows.Forms.CheckBox chkDIR;
		private System.Windows.Forms.CheckBox chkFTDM;
		private XCtrls.BitmapButton btnReset;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.Label lblTxt;
		private XCtrls.BitmapButton btnResumeDownloads;
	}
}
