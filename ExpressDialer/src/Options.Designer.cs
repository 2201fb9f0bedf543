using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using System.ServiceModel;
using ExpressDialer.EAPIServiceReference;
using System.Drawing.Printing;

namespace ExpressDialer
{
    public partial class Options : Form
    {
        /// <summary>
        /// Builds every tab and wires handlers; layout stays suspended until all controls exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabHost = new System.Windows.Forms.TabControl();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.grpMMCode = new System.Windows.Forms.GroupBox();
            this.txtMainMemberCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpEAPI = new System.Windows.Forms.GroupBox();
            this.txtHiddenPwd = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.txtMemberCode = new System.Windows.Forms.TextBox();
            this.grdvMember = new System.Windows.Forms.DataGridView();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtConfirmPasswd = new System.Windows.Forms.TextBox();
            this.lblConfirmPasswd = new System.Windows.Forms.Label();
            this.txtEAPIPassword = new System.Windows.Forms.TextBox();
            this.lblEAPIPassword = new System.Windows.Forms.Label();
            this.txtEAPIUserId = new System.Windows.Forms.TextBox();
            this.lblEAPIUserId = new System.Windows.Forms.Label();
            this.lblMemberCode = new System.Windows.Forms.Label();
            this.grpMNAPI = new System.Windows.Forms.GroupBox();
            this.btnVerify = new System.Windows.Forms.Button();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtAccountPassword = new System.Windows.Forms.TextBox();
            this.lblAccountPassword = new System.Windows.Forms.Label();
            this.txtAccountUserId = new System.Windows.Forms.TextBox();
            this.lblAccountUserId = new System.Windows.Forms.Label();
            this.txtAccountId = new System.Windows.Forms.TextBox();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.grpProtocol = new System.Windows.Forms.GroupBox();
            this.radEAPI = new System.Windows.Forms.RadioButton();
            this.radMNAPI = new System.Windows.Forms.RadioButton();
            this.tabHosts = new System.Windows.Forms.TabPage();
            this.txtPassW = new System.Windows.Forms.TextBox();
            this.txtUser_Id = new System.Windows.Forms.TextBox();
            this.txtMCode = new System.Windows.Forms.TextBox();
            this.btnDefaultHost = new System.Windows.Forms.Button();
            this.grpClient = new System.Windows.Forms.GroupBox();
            this.txtMonitor = new System.Windows.Forms.TextBox();
            this.lblMonitor = new System.Windows.Forms.Label();
            this.chkAutomatic = new System.Windows.Forms.CheckBox();
            this.chkUserClient = new System.Windows.Forms.CheckBox();
            this.grpBlackOut = new System.Windows.Forms.GroupBox();
            this.grpTimeZone = new System.Windows.Forms.GroupBox();
            this.combobTimeZone = new System.Windows.Forms.ComboBox();
            this.grpEnd = new System.Windows.Forms.GroupBox();
            this.txtEndMin = new System.Windows.Forms.TextBox();
            this.radEndPM = new System.Windows.Forms.RadioButton();
            this.radEndAM = new System.Windows.Forms.RadioButton();
            this.lblEndHour = new System.Windows.Forms.Label();
            this.txtEndHour = new System.Windows.Forms.TextBox();
            this.grpBegin = new System.Windows.Forms.GroupBox();
            this.radBeginPM = new System.Windows.Forms.RadioButton();
            this.radBeginAM = new System.Windows.Forms.RadioButton();
            this.txtBeginMin = new System.Windows.Forms.TextBox();
            this.lblHour = new System.Windows.Forms.Label();
            this.txtBeginHour = new System.Windows.Forms.TextBox();
            this.grpWhen = new System.Windows.Forms.GroupBox();
            this.txtMessageCount = new System.Windows.Forms.TextBox();
            this.lblMessageCount = new System.Windows.Forms.Label();
            this.txtTimeDelay = new System.Windows.Forms.TextBox();
            this.lblTimeDelay = new System.Windows.Forms.Label();
            this.grpConnect = new System.Windows.Forms.GroupBox();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.txtHostPort = new System.Windows.Forms.TextBox();
            this.lblHostPort = new System.Windows.Forms.Label();
            this.txtEAPIHost = new System.Windows.Forms.TextBox();
            this.lblEAPIHost = new System.Windows.Forms.Label();
            this.txtMNAPIHost = new System.Windows.Forms.TextBox();
            this.lblMNAPIHost = new System.Windows.Forms.Label();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.btnDefaultDB = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtdthLM = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtdthMM = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.btnDefaultGrid = new System.Windows.Forms.Button();
            this.txtMaxRow = new System.Windows.Forms.TextBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.grpColumns = new System.Windows.Forms.GroupBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.btnToAvaliable = new System.Windows.Forms.Button();
            this.btnToDisplay = new System.Windows.Forms.Button();
            this.listDisplay = new System.Windows.Forms.ListBox();
            this.listAvailable = new System.Windows.Forms.ListBox();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.btnSaveMessage = new System.Windows.Forms.Button();
            this.grpSet = new System.Windows.Forms.GroupBox();
            this.combbSet = new System.Windows.Forms.ComboBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.grdvMessage = new System.Windows.Forms.DataGridView();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoPrint = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.combobCode = new System.Windows.Forms.ComboBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tabPrinter = new System.Windows.Forms.TabPage();
            this.btnDefaultPrinter = new System.Windows.Forms.Button();
            this.btnSavePrinter = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.grpNotification = new System.Windows.Forms.GroupBox();
            this.chkAudible = new System.Windows.Forms.CheckBox();
            this.chkVisual = new System.Windows.Forms.CheckBox();
            this.chkIncoming = new System.Windows.Forms.CheckBox();
            this.grpMis = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combobDefault = new System.Windows.Forms.ComboBox();
            this.lblPaper = new System.Windows.Forms.Label();
            this.combobPaper = new System.Windows.Forms.ComboBox();
            this.txtCopies = new System.Windows.Forms.TextBox();
            this.lblCopies = new System.Windows.Forms.Label();
            this.tabEnclosureCard = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radNone = new System.Windows.Forms.RadioButton();
            this.radBanner = new System.Windows.Forms.RadioButton();
            this.radLogo = new System.Windows.Forms.RadioButton();
            this.grpBShopBanner = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radBanBot = new System.Windows.Forms.RadioButton();
            this.radBanTop = new System.Windows.Forms.RadioButton();
            this.btnBanner = new System.Windows.Forms.Button();
            this.txtfileInfoBanner = new System.Windows.Forms.TextBox();
            this.chkPrintBanner = new System.Windows.Forms.CheckBox();
            this.grpShopInfo = new System.Windows.Forms.GroupBox();
            this.txtPrintShop2 = new System.Windows.Forms.TextBox();
            this.grpOrientations = new System.Windows.Forms.GroupBox();
            this.radBottom = new System.Windows.Forms.RadioButton();
            this.radTop = new System.Windows.Forms.RadioButton();
            this.txtPrintShop1 = new System.Windows.Forms.TextBox();
            this.chkPrintShop = new System.Windows.Forms.CheckBox();
            this.grpShop = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpOrient = new System.Windows.Forms.GroupBox();
            this.radBottomLeft = new System.Windows.Forms.RadioButton();
            this.radBottomRight = new System.Windows.Forms.RadioButton();
            this.radTopLeft = new System.Windows.Forms.RadioButton();
            this.radRopRight = new System.Windows.Forms.RadioButton();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtLogo = new System.Windows.Forms.TextBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.combobTray = new System.Windows.Forms.ComboBox();
            this.lblTray = new System.Windows.Forms.Label();
            this.combobPrinter = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.lblThese = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnApplyG = new System.Windows.Forms.Button();
            this.btnCancelG = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorHour = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofdPrint = new System.Windows.Forms.OpenFileDialog();
            this.errorProviderMNAPI = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderEAPI = new System.Windows.Forms.ErrorProvider(this.components);
            this.MemberCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EAPIUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EAPIPasswd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EAPIPassword2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Default = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabHost.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.grpMMCode.SuspendLayout();
            this.grpEAPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvMember)).BeginInit();
            this.grpMNAPI.SuspendLayout();
            this.grpProtocol.SuspendLayout();
            this.tabHosts.SuspendLayout();
            this.grpClient.SuspendLayout();
            this.grpBlackOut.SuspendLayout();
            this.grpTimeZone.SuspendLayout();
            this.grpEnd.SuspendLayout();
            this.grpBegin.SuspendLayout();
            this.grpWhen.SuspendLayout();
            this.grpConnect.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabGrid.SuspendLayout();
            this.grpColumns.SuspendLayout();
            this.tabMessage.SuspendLayout();
            this.grpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvMessage)).BeginInit();
            this.tabPrinter.SuspendLayout();
            this.grpMain.SuspendLayout();
            this.grpNotification.SuspendLayout();
            this.grpMis.SuspendLayout();
            this.tabEnclosureCard.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpBShopBanner.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpShopInfo.SuspendLayout();
            this.grpOrientations.SuspendLayout();
            this.grpShop.SuspendLayout();
            this.grpOrient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMNAPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEAPI)).BeginInit();
            this.SuspendLayout();
            // 
            // tabHost
            // 
            this.tabHost.Controls.Add(this.tabAccount);
            this.tabHost.Controls.Add(this.tabHosts);
            this.tabHost.Controls.Add(this.tabDatabase);
            this.tabHost.Controls.Add(this.tabGrid);
            this.tabHost.Controls.Add(this.tabMessage);
            this.tabHost.Controls.Add(this.tabPrinter);
            this.tabHost.Controls.Add(this.tabEnclosureCard);
            this.tabHost.Location = new System.Drawing.Point(1, 12);
            this.tabHost.Name = "tabHost";
            this.tabHost.SelectedIndex = 0;
            this.tabHost.Size = new System.Drawing.Size(427, 534);
            this.tabHost.TabIndex = 0;
            this.tabHost.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabHost_Selecting);
            this.tabHost.Click += new System.EventHandler(this.tabHost_Click);
            this.tabHost.Leave += new System.EventHandler(this.tabHost_Leave);
            // 
            // tabAccount
            // 
            this.tabAccount.BackColor = System.Drawing.SystemColors.Control;
            this.tabAccount.Controls.Add(this.grpMMCode);
            this.tabAccount.Controls.Add(this.grpEAPI);
            this.tabAccount.Controls.Add(this.grpMNAPI);
            this.tabAccount.Controls.Add(this.grpProtocol);
            this.tabAccount.Location = new System.Drawing.Point(4, 22);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccount.Size = new System.Drawing.Size(419, 508);
            this.tabAccount.TabIndex = 0;
            this.tabAccount.Text = "Account";
            this.tabAccount.Leave += new System.EventHandler(this.tabAccount_Leave);
            this.tabAccount.Validating += new System.ComponentModel.CancelEventHandler(this.tabAccount_Validating);
            // 
            // grpMMCode
            // 
            this.grpMMCode.Controls.Add(this.txtMainMemberCode);
            this.grpMMCode.Controls.Add(this.label3);
            this.grpMMCode.Location = new System.Drawing.Point(4, 167);
            this.grpMMCode.Name = "grpMMCode";
            this.grpMMCode.Size = new System.Drawing.Size(406, 47);
            this.grpMMCode.TabIndex = 2;
            this.grpMMCode.TabStop = false;
            this.grpMMCode.Text = "MAIN Code";
            // 
            // txtMainMemberCode
            // 
            this.txtMainMemberCode.Location = new System.Drawing.Point(113, 13);
            this.txtMainMemberCode.MaxLength = 20;
            this.txtMainMemberCode.Name = "txtMainMemberCode";
            this.txtMainMemberCode.Size = new System.Drawing.Size(209, 20);
            this.txtMainMemberCode.TabIndex = 5;
            this.txtMainMemberCode.TextChanged += new System.EventHandler(this.txtMainMemberCode_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Main Member Code";
            // 
            // grpEAPI
            // 
            this.grpEAPI.Controls.Add(this.txtHiddenPwd);
            this.grpEAPI.Controls.Add(this.btnClear);
            this.grpEAPI.Controls.Add(this.chkDefault);
            this.grpEAPI.Controls.Add(this.txtMemberCode);
            this.grpEAPI.Controls.Add(this.grdvMember);
            this.grpEAPI.Controls.Add(this.btnUpdate);
            this.grpEAPI.Controls.Add(this.btnDelete);
            this.grpEAPI.Controls.Add(this.btnAdd);
            this.grpEAPI.Controls.Add(this.txtConfirmPasswd);
            this.grpEAPI.Controls.Add(this.lblConfirmPasswd);
            this.grpEAPI.Controls.Add(this.txtEAPIPassword);
            this.grpEAPI.Controls.Add(this.lblEAPIPassword);
            this.grpEAPI.Controls.Add(this.txtEAPIUserId);
            this.grpEAPI.Controls.Add(this.lblEAPIUserId);
            this.grpEAPI.Controls.Add(this.lblMemberCode);
            this.grpEAPI.Location = new System.Drawing.Point(7, 220);
            this.grpEAPI.Name = "grpEAPI";
            this.grpEAPI.Size = new System.Drawing.Size(406, 285);
            this.grpEAPI.TabIndex = 3;
            this.grpEAPI.TabStop = false;
            this.grpEAPI.Text = "EAPI Credentials";
            // 
            // txtHiddenPwd
            // 
            this.txtHiddenPwd.Location = new System.Drawing.Point(325, 64);
            this.txtHiddenPwd.Name = "txtHiddenPwd";
            this.txtHiddenPwd.Size = new System.Drawing.Size(77, 20);
            this.txtHiddenPwd.TabIndex = 15;
            this.txtHiddenPwd.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnClear.Location = new System.Drawing.Point(307, 154);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Location = new System.Drawing.Point(338, 30);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(60, 17);
            this.chkDefault.TabIndex = 7;
            this.chkDefault.Text = "Default";
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Location = new System.Drawing.Point(110, 27);
            this.txtMemberCode.MaxLength = 9;
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.Size = new System.Drawing.Size(209, 20);
            this.txtMemberCode.TabIndex = 6;
            this.txtMemberCode.TextChanged += new System.EventHandler(this.txtMemberCode_TextChanged);
            // 
            // grdvMember
            // 
            this.grdvMember.AllowDrop = true;
            this.grdvMember.AllowUserToAddRows = false;
            this.grdvMember.AllowUserToDeleteRows = false;
            this.grdvMember.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdvMember.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdvMember.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdvMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdvMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MemberCode,
            this.EAPIUserId,
            this.EAPIPasswd,
            this.EAPIPassword2,
            this.Default});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdvMember.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdvMember.Location = new System.Drawing.Point(24, 183);
            this.grdvMember.MultiSelect = false;
            this.grdvMember.Name = "grdvMember";
            this.grdvMember.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdvMember.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdvMember.RowHeadersVisible = false;
            this.grdvMember.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdvMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdvMember.Size = new System.Drawing.Size(340, 96);
            this.grdvMember.TabIndex = 16;
            this.grdvMember.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdvMember_CellClick);
            this.grdvMember.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdvMember_CellContentClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnUpdate.Location = new System.Drawing.Point(217, 154);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 14;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnDelete.Location = new System.Drawing.Point(119, 154);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnAdd.Location = new System.Drawing.Point(24, 154);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtConfirmPasswd
            // 
            this.txtConfirmPasswd.Location = new System.Drawing.Point(110, 119);
            this.txtConfirmPasswd.MaxLength = 10;
            this.txtConfirmPasswd.Name = "txtConfirmPasswd";
            this.txtConfirmPasswd.Size = new System.Drawing.Size(209, 20);
            this.txtConfirmPasswd.TabIndex = 11;
            this.txtConfirmPasswd.UseSystemPasswordChar = true;
            this.txtConfirmPasswd.TextChanged += new System.EventHandler(this.txtConfirmPasswd_TextChanged);
            // 
            // lblConfirmPasswd
            // 
            this.lblConfirmPasswd.AutoSize = true;
            this.lblConfirmPasswd.Location = new System.Drawing.Point(15, 122);
            this.lblConfirmPasswd.Name = "lblConfirmPasswd";
            this.lblConfirmPasswd.Size = new System.Drawing.Size(94, 13);
            this.lblConfirmPasswd.TabIndex = 6;
            this.lblConfirmPasswd.Text = "Confirm Password:";
            // 
            // txtEAPIPassword
            // 
            this.txtEAPIPassword.Location = new System.Drawing.Point(110, 90);
            this.txtEAPIPassword.MaxLength = 10;
            this.txtEAPIPassword.Name = "txtEAPIPassword";
            this.txtEAPIPassword.Size = new System.Drawing.Size(209, 20);
            this.txtEAPIPassword.TabIndex = 9;
            this.txtEAPIPassword.UseSystemPasswordChar = true;
            this.txtEAPIPassword.TextChanged += new System.EventHandler(this.txtEAPIPassword_TextChanged);
            this.txtEAPIPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEAPIPassword_KeyDown);
            this.txtEAPIPassword.Validated += new System.EventHandler(this.txtEAPIPassword_Validated);
            // 
            // lblEAPIPassword
            // 
            this.lblEAPIPassword.AutoSize = true;
            this.lblEAPIPassword.Location = new System.Drawing.Point(21, 93);
            this.lblEAPIPassword.Name = "lblEAPIPassword";
            this.lblEAPIPassword.Size = new System.Drawing.Size(83, 13);
            this.lblEAPIPassword.TabIndex = 4;
            this.lblEAPIPassword.Text = "EAPI Password:";
            // 
            // txtEAPIUserId
            // 
            this.txtEAPIUserId.Location = new System.Drawing.Point(110, 58);
            this.txtEAPIUserId.MaxLength = 20;
            this.txtEAPIUserId.Name = "txtEAPIUserId";
            this.txtEAPIUserId.Size = new System.Drawing.Size(209, 20);
            this.txtEAPIUserId.TabIndex = 8;
            this.txtEAPIUserId.TextChanged += new System.EventHandler(this.txtEAPIUserId_TextChanged);
            // 
            // lblEAPIUserId
            // 
            this.lblEAPIUserId.AutoSize = true;
            this.lblEAPIUserId.Location = new System.Drawing.Point(31, 61);
            this.lblEAPIUserId.Name = "lblEAPIUserId";
            this.lblEAPIUserId.Size = new System.Drawing.Size(73, 13);
            this.lblEAPIUserId.TabIndex = 2;
            this.lblEAPIUserId.Text = "EAPI User ID:";
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(28, 30);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(76, 13);
            this.lblMemberCode.TabIndex = 0;
            this.lblMemberCode.Text = "Member Code:";
            // 
            // grpMNAPI
            // 
            this.grpMNAPI.BackColor = System.Drawing.SystemColors.Control;
            this.grpMNAPI.Controls.Add(this.btnVerify);
            this.grpMNAPI.Controls.Add(this.txtConfirmPassword);
            this.grpMNAPI.Controls.Add(this.lblConfirmPassword);
            this.grpMNAPI.Controls.Add(this.txtAccountPassword);
            this.grpMNAPI.Controls.Add(this.lblAccountPassword);
            this.grpMNAPI.Controls.Add(this.txtAccountUserId);
            this.grpMNAPI.Controls.Add(this.lblAccountUserId);
            this.grpMNAPI.Controls.Add(this.txtAccountId);
            this.grpMNAPI.Controls.Add(this.lblAccountId);
            this.grpMNAPI.Location = new System.Drawing.Point(3, 6);
            this.grpMNAPI.Name = "grpMNAPI";
            this.grpMNAPI.Size = new System.Drawing.Size(407, 154);
            this.grpMNAPI.TabIndex = 1;
            this.grpMNAPI.TabStop = false;
            this.grpMNAPI.Text = "MNAPI Credentials";
            // 
            // btnVerify
            // 
            this.btnVerify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnVerify.Location = new System.Drawing.Point(290, 125);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 0;
            this.btnVerify.TabStop = false;
            this.btnVerify.Text = "Verify";
            this.btnVerify.UseVisualStyleBackColor = false;
            this.btnVerify.Visible = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new System.Drawing.Point(111, 97);
            this.txtConfirmPassword.MaxLength = 10;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(254, 20);
            this.txtConfirmPassword.TabIndex = 4;
            this.txtConfirmPassword.UseSystemPasswordChar = true;
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.txtConfirmPassword_TextChanged);
            this.txtConfirmPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtConfirmPassword_Validating);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Location = new System.Drawing.Point(11, 100);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(94, 13);
            this.lblConfirmPassword.TabIndex = 6;
            this.lblConfirmPassword.Text = "Confirm Password:";
            // 
            // txtAccountPassword
            // 
            this.txtAccountPassword.Location = new System.Drawing.Point(111, 71);
            this.txtAccountPassword.MaxLength = 10;
            this.txtAccountPassword.Name = "txtAccountPassword";
            this.txtAccountPassword.PasswordChar = 'p';
            this.txtAccountPassword.Size = new System.Drawing.Size(254, 20);
            this.txtAccountPassword.TabIndex = 3;
            this.txtAccountPassword.UseSystemPasswordChar = true;
            this.txtAccountPassword.TextChanged += new System.EventHandler(this.txtAccountPassword_TextChanged);
            this.txtAccountPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountPassword_KeyDown);
            this.txtAccountPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccountPassword_Validating);
            // 
            // lblAccountPassword
            // 
            this.lblAccountPassword.AutoSize = true;
            this.lblAccountPassword.Location = new System.Drawing.Point(6, 74);
            this.lblAccountPassword.Name = "lblAccountPassword";
            this.lblAccountPassword.Size = new System.Drawing.Size(99, 13);
            this.lblAccountPassword.TabIndex = 4;
            this.lblAccountPassword.Text = "Account Password:";
            // 
            // txtAccountUserId
            // 
            this.txtAccountUserId.Location = new System.Drawing.Point(111, 45);
            this.txtAccountUserId.MaxLength = 9;
            this.txtAccountUserId.Name = "txtAccountUserId";
            this.txtAccountUserId.Size = new System.Drawing.Size(254, 20);
            this.txtAccountUserId.TabIndex = 2;
            this.txtAccountUserId.TextChanged += new System.EventHandler(this.txtAccountUserId_TextChanged);
            this.txtAccountUserId.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccountUserId_Validating);
            // 
            // lblAccountUserId
            // 
            this.lblAccountUserId.AutoSize = true;
            this.lblAccountUserId.Location = new System.Drawing.Point(16, 48);
            this.lblAccountUserId.Name = "lblAccountUserId";
            this.lblAccountUserId.Size = new System.Drawing.Size(89, 13);
            this.lblAccountUserId.TabIndex = 2;
            this.lblAccountUserId.Text = "Account User ID:";
            // 
            // txtAccountId
            // 
            this.txtAccountId.Location = new System.Drawing.Point(111, 19);
            this.txtAccountId.MaxLength = 5;
            this.txtAccountId.Name = "txtAccountId";
            this.txtAccountId.Size = new System.Drawing.Size(254, 20);
            this.txtAccountId.TabIndex = 1;
            this.txtAccountId.TextChanged += new System.EventHandler(this.txtAccountId_TextChanged);
            this.txtAccountId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountId_KeyPress);
            this.txtAccountId.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccountId_Validating);
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Location = new System.Drawing.Point(41, 22);
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.Size = new System.Drawing.Size(64, 13);
            this.lblAccountId.TabIndex = 0;
            this.lblAccountId.Text = "Account ID:";
            // 
            // grpProtocol
            // 
            this.grpProtocol.Controls.Add(this.radEAPI);
            this.grpProtocol.Controls.Add(this.radMNAPI);
            this.grpProtocol.Location = new System.Drawing.Point(6, 6);
            this.grpProtocol.Name = "grpProtocol";
            this.grpProtocol.Size = new System.Drawing.Size(10, 10);
            this.grpProtocol.TabIndex = 0;
            this.grpProtocol.TabStop = false;
            this.grpProtocol.Text = "Active Communication Protocol";
            this.grpProtocol.Visible = false;
            // 
            // radEAPI
            // 
            this.radEAPI.AutoSize = true;
            this.radEAPI.Location = new System.Drawing.Point(201, 19);
            this.radEAPI.Name = "radEAPI";
            this.radEAPI.Size = new System.Drawing.Size(49, 17);
            this.radEAPI.TabIndex = 1;
            this.radEAPI.Text = "EAPI";
            this.radEAPI.UseVisualStyleBackColor = true;
            this.radEAPI.CheckedChanged += new System.EventHandler(this.radEAPI_CheckedChanged);
            // 
            // radMNAPI
            // 
            this.radMNAPI.AutoSize = true;
            this.radMNAPI.Location = new System.Drawing.Point(127, 19);
            this.radMNAPI.Name = "radMNAPI";
            this.radMNAPI.Size = new System.Drawing.Size(59, 17);
            this.radMNAPI.TabIndex = 0;
            this.radMNAPI.Text = "MNAPI";
            this.radMNAPI.UseVisualStyleBackColor = true;
            // 
            // tabHosts
            // 
            this.tabHosts.BackColor = System.Drawing.SystemColors.Control;
            this.tabHosts.Controls.Add(this.txtPassW);
            this.tabHosts.Controls.Add(this.txtUser_Id);
            this.tabHosts.Controls.Add(this.txtMCode);
            this.tabHosts.Controls.Add(this.btnDefaultHost);
            this.tabHosts.Controls.Add(this.grpClient);
            this.tabHosts.Controls.Add(this.grpBlackOut);
            this.tabHosts.Controls.Add(this.grpWhen);
            this.tabHosts.Controls.Add(this.grpConnect);
            this.tabHosts.Location = new System.Drawing.Point(4, 22);
            this.tabHosts.Name = "tabHosts";
            this.tabHosts.Padding = new System.Windows.Forms.Padding(3);
            this.tabHosts.Size = new System.Drawing.Size(419, 508);
            this.tabHosts.TabIndex = 1;
            this.tabHosts.Text = "Host";
            this.tabHosts.Leave += new System.EventHandler(this.tabHosts_Leave);
            this.tabHosts.Validating += new System.ComponentModel.CancelEventHandler(this.tabHosts_Validating);
            // 
            // txtPassW
            // 
            this.txtPassW.Location = new System.Drawing.Point(260, 459);
            this.txtPassW.Name = "txtPassW";
            this.txtPassW.Size = new System.Drawing.Size(100, 20);
            this.txtPassW.TabIndex = 7;
            this.txtPassW.Visible = false;
            // 
            // txtUser_Id
            // 
            this.txtUser_Id.Location = new System.Drawing.Point(134, 459);
            this.txtUser_Id.Name = "txtUser_Id";
            this.txtUser_Id.Size = new System.Drawing.Size(100, 20);
            this.txtUser_Id.TabIndex = 6;
            this.txtUser_Id.Visible = false;
            // 
            // txtMCode
            // 
            this.txtMCode.Location = new System.Drawing.Point(7, 459);
            this.txtMCode.Name = "txtMCode";
            this.txtMCode.Size = new System.Drawing.Size(100, 20);
            this.txtMCode.TabIndex = 5;
            this.txtMCode.Visible = false;
            // 
            // btnDefaultHost
            // 
            this.btnDefaultHost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnDefaultHost.Location = new System.Drawing.Point(159, 430);
            this.btnDefaultHost.Name = "btnDefaultHost";
            this.btnDefaultHost.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultHost.TabIndex = 19;
            this.btnDefaultHost.Text = "Defaults";
            this.btnDefaultHost.UseVisualStyleBackColor = false;
            this.btnDefaultHost.Click += new System.EventHandler(this.btnDefaultHost_Click);
            // 
            // grpClient
            // 
            this.grpClient.Controls.Add(this.txtMonitor);
            this.grpClient.Controls.Add(this.lblMonitor);
            this.grpClient.Controls.Add(this.chkAutomatic);
            this.grpClient.Controls.Add(this.chkUserClient);
            this.grpClient.Location = new System.Drawing.Point(7, 380);
            this.grpClient.Name = "grpClient";
            this.grpClient.Size = new System.Drawing.Size(386, 44);
            this.grpClient.TabIndex = 3;
            this.grpClient.TabStop = false;
            this.grpClient.Text = "Client";
            // 
            // txtMonitor
            // 
            this.txtMonitor.Location = new System.Drawing.Point(298, 15);
            this.txtMonitor.MaxLength = 5;
            this.txtMonitor.Name = "txtMonitor";
            this.txtMonitor.Size = new System.Drawing.Size(55, 20);
            this.txtMonitor.TabIndex = 18;
            this.txtMonitor.TextChanged += new System.EventHandler(this.txtMonitor_TextChanged);
            this.txtMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonitor_KeyPress);
            this.txtMonitor.Validating += new System.ComponentModel.CancelEventHandler(this.txtMonitor_Validating);
            // 
            // lblMonitor
            // 
            this.lblMonitor.AutoSize = true;
            this.lblMonitor.Location = new System.Drawing.Point(225, 19);
            this.lblMonitor.Name = "lblMonitor";
            this.lblMonitor.Size = new System.Drawing.Size(67, 13);
            this.lblMonitor.TabIndex = 2;
            this.lblMonitor.Text = "Monitor Port:";
            // 
            // chkAutomatic
            // 
            this.chkAutomatic.AutoSize = true;
            this.chkAutomatic.Checked = true;
            this.chkAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutomatic.Location = new System.Drawing.Point(98, 17);
            this.chkAutomatic.Name = "chkAutomatic";
            this.chkAutomatic.Size = new System.Drawing.Size(110, 17);
            this.chkAutomatic.TabIndex = 17;
            this.chkAutomatic.Text = "Automatic Startup";
            this.chkAutomatic.UseVisualStyleBackColor = true;
            this.chkAutomatic.CheckedChanged += new System.EventHandler(this.chkAutomatic_CheckedChanged);
            // 
            // chkUserClient
            // 
            this.chkUserClient.AutoSize = true;
            this.chkUserClient.Checked = true;
            this.chkUserClient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserClient.Location = new System.Drawing.Point(15, 17);
            this.chkUserClient.Name = "chkUserClient";
            this.chkUserClient.Size = new System.Drawing.Size(77, 17);
            this.chkUserClient.TabIndex = 16;
            this.chkUserClient.Text = "User Client";
            this.chkUserClient.UseVisualStyleBackColor = true;
            this.chkUserClient.CheckedChanged += new System.EventHandler(this.chkUserClient_CheckedChanged);
            // 
            // grpBlackOut
            // 
            this.grpBlackOut.Controls.Add(this.grpTimeZone);
            this.grpBlackOut.Controls.Add(this.grpEnd);
            this.grpBlackOut.Controls.Add(this.grpBegin);
            this.grpBlackOut.Location = new System.Drawing.Point(7, 236);
            this.grpBlackOut.Name = "grpBlackOut";
            this.grpBlackOut.Size = new System.Drawing.Size(405, 138);
            this.grpBlackOut.TabIndex = 2;
            this.grpBlackOut.TabStop = false;
            this.grpBlackOut.Text = "Black Out";
            // 
            // grpTimeZone
            // 
            this.grpTimeZone.Controls.Add(this.combobTimeZone);
            this.grpTimeZone.Location = new System.Drawing.Point(6, 27);
            this.grpTimeZone.Name = "grpTimeZone";
            this.grpTimeZone.Size = new System.Drawing.Size(136, 105);
            this.grpTimeZone.TabIndex = 2;
            this.grpTimeZone.TabStop = false;
            this.grpTimeZone.Text = "Time Zones";
            // 
            // combobTimeZone
            // 
            this.combobTimeZone.FormattingEnabled = true;
            this.combobTimeZone.Items.AddRange(new object[] {
            "Central",
            "Atlantic",
            "Eastern",
            "Mountain",
            "Pacific",
            "Alaskan",
            "Hawaiian"});
            this.combobTimeZone.Location = new System.Drawing.Point(6, 20);
            this.combobTimeZone.Name = "combobTimeZone";
            this.combobTimeZone.Size = new System.Drawing.Size(121, 21);
            this.combobTimeZone.TabIndex = 7;
            this.combobTimeZone.Text = "Central";
            this.combobTimeZone.SelectedIndexChanged += new System.EventHandler(this.combobTimeZone_SelectedIndexChanged);
            this.combobTimeZone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combobTimeZone_KeyDown);
            this.combobTimeZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combobTimeZone_KeyPress);
            // 
            // grpEnd
            // 
            this.grpEnd.Controls.Add(this.txtEndMin);
            this.grpEnd.Controls.Add(this.radEndPM);
            this.grpEnd.Controls.Add(this.radEndAM);
            this.grpEnd.Controls.Add(this.lblEndHour);
            this.grpEnd.Controls.Add(this.txtEndHour);
            this.grpEnd.Location = new System.Drawing.Point(148, 83);
            this.grpEnd.Name = "grpEnd";
            this.grpEnd.Size = new System.Drawing.Size(238, 49);
            this.grpEnd.TabIndex = 1;
            this.grpEnd.TabStop = false;
            this.grpEnd.Text = "End";
            // 
            // txtEndMin
            // 
            this.txtEndMin.Location = new System.Drawing.Point(58, 16);
            this.txtEndMin.MaxLength = 2;
            this.txtEndMin.Name = "txtEndMin";
            this.txtEndMin.Size = new System.Drawing.Size(19, 20);
            this.txtEndMin.TabIndex = 13;
            this.txtEndMin.TextChanged += new System.EventHandler(this.txtEndMin_TextChanged);
            this.txtEndMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndMin_KeyPress);
            this.txtEndMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtEndMin_Validating);
            // 
            // radEndPM
            // 
            this.radEndPM.AutoSize = true;
            this.radEndPM.Location = new System.Drawing.Point(183, 21);
            this.radEndPM.Name = "radEndPM";
            this.radEndPM.Size = new System.Drawing.Size(41, 17);
            this.radEndPM.TabIndex = 15;
            this.radEndPM.TabStop = true;
            this.radEndPM.Text = "PM";
            this.radEndPM.UseVisualStyleBackColor = true;
            this.radEndPM.CheckedChanged += new System.EventHandler(this.radEndPM_CheckedChanged);
            // 
            // radEndAM
            // 
            this.radEndAM.AutoSize = true;
            this.radEndAM.Location = new System.Drawing.Point(118, 19);
            this.radEndAM.Name = "radEndAM";
            this.radEndAM.Size = new System.Drawing.Size(41, 17);
            this.radEndAM.TabIndex = 14;
            this.radEndAM.TabStop = true;
            this.radEndAM.Text = "AM";
            this.radEndAM.UseVisualStyleBackColor = true;
            this.radEndAM.CheckedChanged += new System.EventHandler(this.radEndAM_CheckedChanged);
            // 
            // lblEndHour
            // 
            this.lblEndHour.AutoSize = true;
            this.lblEndHour.Location = new System.Drawing.Point(42, 19);
            this.lblEndHour.Name = "lblEndHour";
            this.lblEndHour.Size = new System.Drawing.Size(10, 13);
            this.lblEndHour.TabIndex = 1;
            this.lblEndHour.Text = ":";
            // 
            // txtEndHour
            // 
            this.txtEndHour.Location = new System.Drawing.Point(15, 16);
            this.txtEndHour.MaxLength = 2;
            this.txtEndHour.Name = "txtEndHour";
            this.txtEndHour.Size = new System.Drawing.Size(20, 20);
            this.txtEndHour.TabIndex = 12;
            this.txtEndHour.TextChanged += new System.EventHandler(this.txtEndHour_TextChanged);
            this.txtEndHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndHour_KeyPress);
            this.txtEndHour.Validating += new System.ComponentModel.CancelEventHandler(this.txtEndHour_Validating);
            // 
            // grpBegin
            // 
            this.grpBegin.Controls.Add(this.radBeginPM);
            this.grpBegin.Controls.Add(this.radBeginAM);
            this.grpBegin.Controls.Add(this.txtBeginMin);
            this.grpBegin.Controls.Add(this.lblHour);
            this.grpBegin.Controls.Add(this.txtBeginHour);
            this.grpBegin.Location = new System.Drawing.Point(149, 27);
            this.grpBegin.Name = "grpBegin";
            this.grpBegin.Size = new System.Drawing.Size(237, 50);
            this.grpBegin.TabIndex = 0;
            this.grpBegin.TabStop = false;
            this.grpBegin.Text = "Begin";
            // 
            // radBeginPM
            // 
            this.radBeginPM.AutoSize = true;
            this.radBeginPM.Location = new System.Drawing.Point(183, 20);
            this.radBeginPM.Name = "radBeginPM";
            this.radBeginPM.Size = new System.Drawing.Size(41, 17);
            this.radBeginPM.TabIndex = 11;
            this.radBeginPM.TabStop = true;
            this.radBeginPM.Text = "PM";
            this.radBeginPM.UseVisualStyleBackColor = true;
            this.radBeginPM.CheckedChanged += new System.EventHandler(this.radBeginPM_CheckedChanged);
            // 
            // radBeginAM
            // 
            this.radBeginAM.AutoSize = true;
            this.radBeginAM.Location = new System.Drawing.Point(118, 20);
            this.radBeginAM.Name = "radBeginAM";
            this.radBeginAM.Size = new System.Drawing.Size(41, 17);
            this.radBeginAM.TabIndex = 10;
            this.radBeginAM.TabStop = true;
            this.radBeginAM.Text = "AM";
            this.radBeginAM.UseVisualStyleBackColor = true;
            this.radBeginAM.CheckedChanged += new System.EventHandler(this.radBeginAM_CheckedChanged);
            // 
            // txtBeginMin
            // 
            this.txtBeginMin.Location = new System.Drawing.Point(57, 19);
            this.txtBeginMin.MaxLength = 2;
            this.txtBeginMin.Name = "txtBeginMin";
            this.txtBeginMin.Size = new System.Drawing.Size(20, 20);
            this.txtBeginMin.TabIndex = 9;
            this.txtBeginMin.TextChanged += new System.EventHandler(this.txtBeginMin_TextChanged);
            this.txtBeginMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeginMin_KeyPress);
            this.txtBeginMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtBeginMin_Validating);
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Location = new System.Drawing.Point(41, 22);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(10, 13);
            this.lblHour.TabIndex = 1;
            this.lblHour.Text = ":";
            // 
            // txtBeginHour
            // 
            this.txtBeginHour.Location = new System.Drawing.Point(15, 19);
            this.txtBeginHour.MaxLength = 2;
            this.txtBeginHour.Name = "txtBeginHour";
            this.txtBeginHour.Size = new System.Drawing.Size(20, 20);
            this.txtBeginHour.TabIndex = 8;
            this.txtBeginHour.TextChanged += new System.EventHandler(this.txtBeginHour_TextChanged);
            this.txtBeginHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeginHour_KeyPress);
            this.txtBeginHour.Validating += new System.ComponentModel.CancelEventHandler(this.txtBeginHour_Validating);
            // 
            // grpWhen
            // 
            this.grpWhen.Controls.Add(this.txtMessageCount);
            this.grpWhen.Controls.Add(this.lblMessageCount);
            this.grpWhen.Controls.Add(this.txtTimeDelay);
            this.grpWhen.Controls.Add(this.lblTimeDelay);
            this.grpWhen.Location = new System.Drawing.Point(6, 143);
            this.grpWhen.Name = "grpWhen";
            this.grpWhen.Size = new System.Drawing.Size(406, 87);
            this.grpWhen.TabIndex = 1;
            this.grpWhen.TabStop = false;
            this.grpWhen.Text = "When to connect (either condition will cause a connection)";
            // 
            // txtMessageCount
            // 
            this.txtMessageCount.Location = new System.Drawing.Point(150, 57);
            this.txtMessageCount.MaxLength = 4;
            this.txtMessageCount.Name = "txtMessageCount";
            this.txtMessageCount.Size = new System.Drawing.Size(237, 20);
            this.txtMessageCount.TabIndex = 6;
            this.txtMessageCount.TextChanged += new System.EventHandler(this.txtMessageCount_TextChanged);
            this.txtMessageCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessageCount_KeyPress);
            this.txtMessageCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtMessageCount_Validating);
            // 
            // lblMessageCount
            // 
            this.lblMessageCount.AutoSize = true;
            this.lblMessageCount.Location = new System.Drawing.Point(59, 57);
            this.lblMessageCount.Name = "lblMessageCount";
            this.lblMessageCount.Size = new System.Drawing.Size(84, 13);
            this.lblMessageCount.TabIndex = 2;
            this.lblMessageCount.Text = "Message Count:";
            // 
            // txtTimeDelay
            // 
            this.txtTimeDelay.Location = new System.Drawing.Point(150, 25);
            this.txtTimeDelay.MaxLength = 4;
            this.txtTimeDelay.Name = "txtTimeDelay";
            this.txtTimeDelay.Size = new System.Drawing.Size(237, 20);
            this.txtTimeDelay.TabIndex = 5;
            this.txtTimeDelay.TextChanged += new System.EventHandler(this.txtTimeDelay_TextChanged);
            this.txtTimeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeDelay_KeyPress);
            this.txtTimeDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtTimeDelay_Validating);
            // 
            // lblTimeDelay
            // 
            this.lblTimeDelay.AutoSize = true;
            this.lblTimeDelay.Location = new System.Drawing.Point(80, 28);
            this.lblTimeDelay.Name = "lblTimeDelay";
            this.lblTimeDelay.Size = new System.Drawing.Size(63, 13);
            this.lblTimeDelay.TabIndex = 0;
            this.lblTimeDelay.Text = "Time Delay:";
            // 
            // grpConnect
            // 
            this.grpConnect.Controls.Add(this.txtTimeout);
            this.grpConnect.Controls.Add(this.lblTimeout);
            this.grpConnect.Controls.Add(this.txtHostPort);
            this.grpConnect.Controls.Add(this.lblHostPort);
            this.grpConnect.Controls.Add(this.txtEAPIHost);
            this.grpConnect.Controls.Add(this.lblEAPIHost);
            this.grpConnect.Controls.Add(this.txtMNAPIHost);
            this.grpConnect.Controls.Add(this.lblMNAPIHost);
            this.grpConnect.Location = new System.Drawing.Point(6, 6);
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.Size = new System.Drawing.Size(406, 131);
            this.grpConnect.TabIndex = 0;
            this.grpConnect.TabStop = false;
            this.grpConnect.Text = "How to connect";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(149, 102);
            this.txtTimeout.MaxLength = 4;
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(238, 20);
            this.txtTimeout.TabIndex = 4;
            this.txtTimeout.TextChanged += new System.EventHandler(this.txtTimeout_TextChanged);
            this.txtTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeout_KeyPress);
            this.txtTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.txtTimeout_Validating);
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Location = new System.Drawing.Point(95, 105);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(48, 13);
            this.lblTimeout.TabIndex = 6;
            this.lblTimeout.Text = "Timeout:";
            // 
            // txtHostPort
            // 
            this.txtHostPort.Enabled = false;
            this.txtHostPort.Location = new System.Drawing.Point(149, 76);
            this.txtHostPort.MaxLength = 4;
            this.txtHostPort.Name = "txtHostPort";
            this.txtHostPort.Size = new System.Drawing.Size(238, 20);
            this.txtHostPort.TabIndex = 3;
            this.txtHostPort.TextChanged += new System.EventHandler(this.txtHostPort_TextChanged);
            this.txtHostPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtHostPort_Validating);
            // 
            // lblHostPort
            // 
            this.lblHostPort.AutoSize = true;
            this.lblHostPort.Location = new System.Drawing.Point(89, 79);
            this.lblHostPort.Name = "lblHostPort";
            this.lblHostPort.Size = new System.Drawing.Size(54, 13);
            this.lblHostPort.TabIndex = 4;
            this.lblHostPort.Text = "Host Port:";
            // 
            // txtEAPIHost
            // 
            this.txtEAPIHost.Location = new System.Drawing.Point(149, 48);
            this.txtEAPIHost.MaxLength = 100;
            this.txtEAPIHost.Name = "txtEAPIHost";
            this.txtEAPIHost.Size = new System.Drawing.Size(238, 20);
            this.txtEAPIHost.TabIndex = 2;
            this.txtEAPIHost.TextChanged += new System.EventHandler(this.txtEAPIHost_TextChanged);
            // 
            // lblEAPIHost
            // 
            this.lblEAPIHost.AutoSize = true;
            this.lblEAPIHost.Location = new System.Drawing.Point(43, 51);
            this.lblEAPIHost.Name = "lblEAPIHost";
            this.lblEAPIHost.Size = new System.Drawing.Size(100, 13);
            this.lblEAPIHost.TabIndex = 2;
            this.lblEAPIHost.Text = "EAPI Host Address:";
            // 
            // txtMNAPIHost
            // 
            this.txtMNAPIHost.Location = new System.Drawing.Point(149, 20);
            this.txtMNAPIHost.MaxLength = 100;
            this.txtMNAPIHost.Name = "txtMNAPIHost";
            this.txtMNAPIHost.Size = new System.Drawing.Size(239, 20);
            this.txtMNAPIHost.TabIndex = 1;
            this.txtMNAPIHost.TextChanged += new System.EventHandler(this.txtMNAPIHost_TextChanged);
            // 
            // lblMNAPIHost
            // 
            this.lblMNAPIHost.AutoSize = true;
            this.lblMNAPIHost.Location = new System.Drawing.Point(33, 23);
            this.lblMNAPIHost.Name = "lblMNAPIHost";
            this.lblMNAPIHost.Size = new System.Drawing.Size(110, 13);
            this.lblMNAPIHost.TabIndex = 0;
            this.lblMNAPIHost.Text = "MNAPI Host Address:";
            // 
            // tabDatabase
            // 
            this.tabDatabase.BackColor = System.Drawing.SystemColors.Control;
            this.tabDatabase.Controls.Add(this.btnDefaultDB);
            this.tabDatabase.Controls.Add(this.groupBox2);
            this.tabDatabase.Controls.Add(this.groupBox1);
            this.tabDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatabase.Size = new System.Drawing.Size(419, 508);
            this.tabDatabase.TabIndex = 9;
            this.tabDatabase.Text = "Database";
            this.tabDatabase.Leave += new System.EventHandler(this.tabDatabase_Leave);
            // 
            // btnDefaultDB
            // 
            this.btnDefaultDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnDefaultDB.Location = new System.Drawing.Point(165, 229);
            this.btnDefaultDB.Name = "btnDefaultDB";
            this.btnDefaultDB.Size = new System.Drawing.Size(70, 25);
            this.btnDefaultDB.TabIndex = 2;
            this.btnDefaultDB.Text = "Defaults";
            this.btnDefaultDB.UseVisualStyleBackColor = false;
            this.btnDefaultDB.Click += new System.EventHandler(this.btnDefaultDB_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtdthLM);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(24, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(368, 78);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log Messages";
            // 
            // txtdthLM
            // 
            this.txtdthLM.Location = new System.Drawing.Point(165, 33);
            this.txtdthLM.MaxLength = 2;
            this.txtdthLM.Name = "txtdthLM";
            this.txtdthLM.Size = new System.Drawing.Size(44, 20);
            this.txtdthLM.TabIndex = 2;
            this.txtdthLM.Text = "7";
            this.txtdthLM.TextChanged += new System.EventHandler(this.txtdthLM_TextChanged);
            this.txtdthLM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdthLM_KeyPress);
            this.txtdthLM.Validating += new System.ComponentModel.CancelEventHandler(this.txtdthLM_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Days to hold:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtdthMM);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(24, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mercury Messages";
            // 
            // txtdthMM
            // 
            this.txtdthMM.Location = new System.Drawing.Point(165, 30);
            this.txtdthMM.MaxLength = 2;
            this.txtdthMM.Name = "txtdthMM";
            this.txtdthMM.Size = new System.Drawing.Size(46, 20);
            this.txtdthMM.TabIndex = 1;
            this.txtdthMM.Text = "90";
            this.txtdthMM.TextChanged += new System.EventHandler(this.txtdthMM_TextChanged);
            this.txtdthMM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdthMM_KeyPress);
            this.txtdthMM.Validating += new System.ComponentModel.CancelEventHandler(this.txtdthMM_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Days to hold:";
            // 
            // tabGrid
            // 
            this.tabGrid.BackColor = System.Drawing.SystemColors.Control;
            this.tabGrid.Controls.Add(this.btnDefaultGrid);
            this.tabGrid.Controls.Add(this.txtMaxRow);
            this.tabGrid.Controls.Add(this.lblMax);
            this.tabGrid.Controls.Add(this.grpColumns);
            this.tabGrid.Location = new System.Drawing.Point(4, 22);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tabGrid.Size = new System.Drawing.Size(419, 508);
            this.tabGrid.TabIndex = 4;
            this.tabGrid.Text = "Grid";
            this.tabGrid.Leave += new System.EventHandler(this.tabGrid_Leave);
            // 
            // btnDefaultGrid
            // 
            this.btnDefaultGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnDefaultGrid.Location = new System.Drawing.Point(170, 284);
            this.btnDefaultGrid.Name = "btnDefaultGrid";
            this.btnDefaultGrid.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultGrid.TabIndex = 3;
            this.btnDefaultGrid.Text = "Defaults";
            this.btnDefaultGrid.UseVisualStyleBackColor = false;
            this.btnDefaultGrid.Click += new System.EventHandler(this.btnDefaultGrid_Click);
            // 
            // txtMaxRow
            // 
            this.txtMaxRow.Location = new System.Drawing.Point(130, 248);
            this.txtMaxRow.MaxLength = 3;
            this.txtMaxRow.Name = "txtMaxRow";
            this.txtMaxRow.Size = new System.Drawing.Size(241, 20);
            this.txtMaxRow.TabIndex = 2;
            this.txtMaxRow.Text = "500";
            this.txtMaxRow.Visible = false;
            this.txtMaxRow.TextChanged += new System.EventHandler(this.txtMaxRow_TextChanged);
            this.txtMaxRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxRow_KeyPress);
            this.txtMaxRow.Validating += new System.ComponentModel.CancelEventHandler(this.txtMaxRow_Validating);
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(45, 251);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(79, 13);
            this.lblMax.TabIndex = 1;
            this.lblMax.Text = "Maximum rows:";
            this.lblMax.Visible = false;
            // 
            // grpColumns
            // 
            this.grpColumns.Controls.Add(this.lblDisplay);
            this.grpColumns.Controls.Add(this.lblAvailable);
            this.grpColumns.Controls.Add(this.btnToAvaliable);
            this.grpColumns.Controls.Add(this.btnToDisplay);
            this.grpColumns.Controls.Add(this.listDisplay);
            this.grpColumns.Controls.Add(this.listAvailable);
            this.grpColumns.Location = new System.Drawing.Point(6, 6);
            this.grpColumns.Name = "grpColumns";
            this.grpColumns.Size = new System.Drawing.Size(406, 218);
            this.grpColumns.TabIndex = 0;
            this.grpColumns.TabStop = false;
            this.grpColumns.Text = "Columns";
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(278, 20);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(41, 13);
            this.lblDisplay.TabIndex = 5;
            this.lblDisplay.Text = "Display";
            // 
            // lblAvailable
            // 
            this.lblAvailable.AutoSize = true;
            this.lblAvailable.Location = new System.Drawing.Point(73, 20);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(50, 13);
            this.lblAvailable.TabIndex = 4;
            this.lblAvailable.Text = "Available";
            // 
            // btnToAvaliable
            // 
            this.btnToAvaliable.FlatAppearance.BorderSize = 0;
            this.btnToAvaliable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToAvaliable.Image = ((System.Drawing.Image)(resources.GetObject("btnToAvaliable.Image")));
            this.btnToAvaliable.Location = new System.Drawing.Point(176, 131);
            this.btnToAvaliable.Margin = new System.Windows.Forms.Padding(0);
            this.btnToAvaliable.Name = "btnToAvaliable";
            this.btnToAvaliable.Size = new System.Drawing.Size(42, 40);
            this.btnToAvaliable.TabIndex = 2;
            this.btnToAvaliable.UseVisualStyleBackColor = true;
            this.btnToAvaliable.Click += new System.EventHandler(this.btnToAvaliable_Click);
            // 
            // btnToDisplay
            // 
            this.btnToDisplay.FlatAppearance.BorderSize = 0;
            this.btnToDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToDisplay.Image = ((System.Drawing.Image)(resources.GetObject("btnToDisplay.Image")));
            this.btnToDisplay.Location = new System.Drawing.Point(176, 79);
            this.btnToDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.btnToDisplay.Name = "btnToDisplay";
            this.btnToDisplay.Size = new System.Drawing.Size(42, 40);
            this.btnToDisplay.TabIndex = 1;
            this.btnToDisplay.UseVisualStyleBackColor = true;
            this.btnToDisplay.Click += new System.EventHandler(this.btnToDisplay_Click);
            // 
            // listDisplay
            // 
            this.listDisplay.FormattingEnabled = true;
            this.listDisplay.Location = new System.Drawing.Point(245, 43);
            this.listDisplay.Name = "listDisplay";
            this.listDisplay.Size = new System.Drawing.Size(120, 160);
            this.listDisplay.TabIndex = 1;
            // 
            // listAvailable
            // 
            this.listAvailable.FormattingEnabled = true;
            this.listAvailable.Location = new System.Drawing.Point(38, 43);
            this.listAvailable.Name = "listAvailable";
            this.listAvailable.Size = new System.Drawing.Size(120, 160);
            this.listAvailable.TabIndex = 0;
            // 
            // tabMessage
            // 
            this.tabMessage.BackColor = System.Drawing.SystemColors.Control;
            this.tabMessage.Controls.Add(this.btnSaveMessage);
            this.tabMessage.Controls.Add(this.grpSet);
            this.tabMessage.Controls.Add(this.grdvMessage);
            this.tabMessage.Controls.Add(this.combobCode);
            this.tabMessage.Controls.Add(this.lblCode);
            this.tabMessage.Location = new System.Drawing.Point(4, 22);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessage.Size = new System.Drawing.Size(419, 508);
            this.tabMessage.TabIndex = 5;
            this.tabMessage.Text = "Message";
            this.tabMessage.Enter += new System.EventHandler(this.tabMessage_Enter);
            // 
            // btnSaveMessage
            // 
            this.btnSaveMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnSaveMessage.Location = new System.Drawing.Point(152, 405);
            this.btnSaveMessage.Name = "btnSaveMessage";
            this.btnSaveMessage.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMessage.TabIndex = 4;
            this.btnSaveMessage.Text = "Save";
            this.btnSaveMessage.UseVisualStyleBackColor = false;
            this.btnSaveMessage.Click += new System.EventHandler(this.btnSaveMessage_Click);
            // 
            // grpSet
            // 
            this.grpSet.Controls.Add(this.combbSet);
            this.grpSet.Controls.Add(this.btnSet);
            this.grpSet.Location = new System.Drawing.Point(7, 310);
            this.grpSet.Name = "grpSet";
            this.grpSet.Size = new System.Drawing.Size(405, 80);
            this.grpSet.TabIndex = 3;
            this.grpSet.TabStop = false;
            this.grpSet.Text = "Set all message types for this code to this printer";
            // 
            // combbSet
            // 
            this.combbSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combbSet.FormattingEnabled = true;
            this.combbSet.Location = new System.Drawing.Point(98, 35);
            this.combbSet.Name = "combbSet";
            this.combbSet.Size = new System.Drawing.Size(283, 21);
            this.combbSet.TabIndex = 2;
            this.combbSet.SelectedIndexChanged += new System.EventHandler(this.combbSet_SelectedIndexChanged);
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnSet.Location = new System.Drawing.Point(17, 35);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "Set All";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // grdvMessage
            // 
            this.grdvMessage.AllowUserToAddRows = false;
            this.grdvMessage.AllowUserToDeleteRows = false;
            this.grdvMessage.AllowUserToResizeColumns = false;
            this.grdvMessage.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdvMessage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdvMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdvMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Type,
            this.AutoPrint});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdvMessage.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdvMessage.Location = new System.Drawing.Point(0, 51);
            this.grdvMessage.MultiSelect = false;
            this.grdvMessage.Name = "grdvMessage";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdvMessage.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdvMessage.RowHeadersVisible = false;
            this.grdvMessage.Size = new System.Drawing.Size(413, 231);
            this.grdvMessage.TabIndex = 2;
            this.grdvMessage.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdvMessage_DataBindingComplete);
            this.grdvMessage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdvMessage_DataError);
            this.grdvMessage.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdvMessage_EditingControlShowing);
            this.grdvMessage.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdvMessage_RowsAdded);
            // 
            // Type
            // 
            this.Type.DataPropertyName = "type";
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 40;
            // 
            // AutoPrint
            // 
            this.AutoPrint.DataPropertyName = "printy";
            this.AutoPrint.HeaderText = "Auto Print";
            this.AutoPrint.Items.AddRange(new object[] {
            "Yes",
            "No",
            "Always"});
            this.AutoPrint.Name = "AutoPrint";
            this.AutoPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AutoPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AutoPrint.Width = 80;
            // 
            // combobCode
            // 
            this.combobCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobCode.FormattingEnabled = true;
            this.combobCode.Location = new System.Drawing.Point(114, 24);
            this.combobCode.Name = "combobCode";
            this.combobCode.Size = new System.Drawing.Size(227, 21);
            this.combobCode.TabIndex = 1;
            this.combobCode.SelectedIndexChanged += new System.EventHandler(this.combobCode_SelectedIndexChanged);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(52, 27);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(35, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code:";
            // 
            // tabPrinter
            // 
            this.tabPrinter.BackColor = System.Drawing.SystemColors.Control;
            this.tabPrinter.Controls.Add(this.btnDefaultPrinter);
            this.tabPrinter.Controls.Add(this.btnSavePrinter);
            this.tabPrinter.Controls.Add(this.lblNote);
            this.tabPrinter.Controls.Add(this.grpMain);
            this.tabPrinter.Location = new System.Drawing.Point(4, 22);
            this.tabPrinter.Name = "tabPrinter";
            this.tabPrinter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrinter.Size = new System.Drawing.Size(419, 508);
            this.tabPrinter.TabIndex = 6;
            this.tabPrinter.Text = "Printer";
            // 
            // btnDefaultPrinter
            // 
            this.btnDefaultPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnDefaultPrinter.Location = new System.Drawing.Point(207, 446);
            this.btnDefaultPrinter.Name = "btnDefaultPrinter";
            this.btnDefaultPrinter.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultPrinter.TabIndex = 8;
            this.btnDefaultPrinter.Text = "Defaults";
            this.btnDefaultPrinter.UseVisualStyleBackColor = false;
            this.btnDefaultPrinter.Click += new System.EventHandler(this.btnDefaultPrinter_Click);
            // 
            // btnSavePrinter
            // 
            this.btnSavePrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnSavePrinter.Location = new System.Drawing.Point(126, 446);
            this.btnSavePrinter.Name = "btnSavePrinter";
            this.btnSavePrinter.Size = new System.Drawing.Size(75, 23);
            this.btnSavePrinter.TabIndex = 7;
            this.btnSavePrinter.Text = "Save";
            this.btnSavePrinter.UseVisualStyleBackColor = false;
            this.btnSavePrinter.Click += new System.EventHandler(this.btnSavePrinter_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(78, 421);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(234, 13);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "Note: Not all options are available on all printers.";
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.grpNotification);
            this.grpMain.Controls.Add(this.grpMis);
            this.grpMain.Location = new System.Drawing.Point(6, 6);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(406, 400);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // grpNotification
            // 
            this.grpNotification.Controls.Add(this.chkAudible);
            this.grpNotification.Controls.Add(this.chkVisual);
            this.grpNotification.Controls.Add(this.chkIncoming);
            this.grpNotification.Location = new System.Drawing.Point(7, 234);
            this.grpNotification.Name = "grpNotification";
            this.grpNotification.Size = new System.Drawing.Size(393, 92);
            this.grpNotification.TabIndex = 3;
            this.grpNotification.TabStop = false;
            this.grpNotification.Text = "Notification";
            // 
            // chkAudible
            // 
            this.chkAudible.AutoSize = true;
            this.chkAudible.Location = new System.Drawing.Point(89, 69);
            this.chkAudible.Name = "chkAudible";
            this.chkAudible.Size = new System.Drawing.Size(61, 17);
            this.chkAudible.TabIndex = 6;
            this.chkAudible.Text = "Audible";
            this.chkAudible.UseVisualStyleBackColor = true;
            this.chkAudible.Visible = false;
            this.chkAudible.CheckedChanged += new System.EventHandler(this.chkAudible_CheckedChanged);
            // 
            // chkVisual
            // 
            this.chkVisual.AutoSize = true;
            this.chkVisual.Location = new System.Drawing.Point(89, 42);
            this.chkVisual.Name = "chkVisual";
            this.chkVisual.Size = new System.Drawing.Size(54, 17);
            this.chkVisual.TabIndex = 5;
            this.chkVisual.Text = "Visual";
            this.chkVisual.UseVisualStyleBackColor = true;
            this.chkVisual.CheckedChanged += new System.EventHandler(this.chkVisual_CheckedChanged);
            // 
            // chkIncoming
            // 
            this.chkIncoming.AutoSize = true;
            this.chkIncoming.Location = new System.Drawing.Point(89, 19);
            this.chkIncoming.Name = "chkIncoming";
            this.chkIncoming.Size = new System.Drawing.Size(180, 17);
            this.chkIncoming.TabIndex = 4;
            this.chkIncoming.Text = "Incoming Messages/Orders Only";
            this.chkIncoming.UseVisualStyleBackColor = true;
            this.chkIncoming.CheckedChanged += new System.EventHandler(this.chkIncoming_CheckedChanged);
            // 
            // grpMis
            // 
            this.grpMis.Controls.Add(this.label6);
            this.grpMis.Controls.Add(this.combobDefault);
            this.grpMis.Controls.Add(this.lblPaper);
            this.grpMis.Controls.Add(this.combobPaper);
            this.grpMis.Controls.Add(this.txtCopies);
            this.grpMis.Controls.Add(this.lblCopies);
            this.grpMis.Location = new System.Drawing.Point(6, 17);
            this.grpMis.Name = "grpMis";
            this.grpMis.Size = new System.Drawing.Size(394, 182);
            this.grpMis.TabIndex = 2;
            this.grpMis.TabStop = false;
            this.grpMis.Text = "Printer";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Printer:";
            // 
            // combobDefault
            // 
            this.combobDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobDefault.FormattingEnabled = true;
            this.combobDefault.Items.AddRange(new object[] {
            "default printer"});
            this.combobDefault.Location = new System.Drawing.Point(100, 24);
            this.combobDefault.Name = "combobDefault";
            this.combobDefault.Size = new System.Drawing.Size(272, 21);
            this.combobDefault.TabIndex = 7;
            this.combobDefault.SelectedIndexChanged += new System.EventHandler(this.combobDefault_SelectedIndexChanged);
            // 
            // lblPaper
            // 
            this.lblPaper.AutoSize = true;
            this.lblPaper.Location = new System.Drawing.Point(21, 67);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(31, 13);
            this.lblPaper.TabIndex = 6;
            this.lblPaper.Text = "Tray:";
            this.lblPaper.Visible = false;
            // 
            // combobPaper
            // 
            this.combobPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobPaper.FormattingEnabled = true;
            this.combobPaper.Location = new System.Drawing.Point(100, 59);
            this.combobPaper.Name = "combobPaper";
            this.combobPaper.Size = new System.Drawing.Size(272, 21);
            this.combobPaper.TabIndex = 3;
            this.combobPaper.Visible = false;
            this.combobPaper.SelectedIndexChanged += new System.EventHandler(this.combobPaper_SelectedIndexChanged);
            // 
            // txtCopies
            // 
            this.txtCopies.Location = new System.Drawing.Point(100, 100);
            this.txtCopies.MaxLength = 2;
            this.txtCopies.Name = "txtCopies";
            this.txtCopies.Size = new System.Drawing.Size(25, 20);
            this.txtCopies.TabIndex = 2;
            this.txtCopies.TextChanged += new System.EventHandler(this.txtCopies_TextChanged);
            this.txtCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCopies_KeyPress);
            this.txtCopies.Validating += new System.ComponentModel.CancelEventHandler(this.txtCopies_Validating);
            // 
            // lblCopies
            // 
            this.lblCopies.AutoSize = true;
            this.lblCopies.Location = new System.Drawing.Point(21, 103);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(42, 13);
            this.lblCopies.TabIndex = 0;
            this.lblCopies.Text = "Copies:";
            // 
            // tabEnclosureCard
            // 
            this.tabEnclosureCard.BackColor = System.Drawing.SystemColors.Control;
            this.tabEnclosureCard.Controls.Add(this.groupBox5);
            this.tabEnclosureCard.Controls.Add(this.grpBShopBanner);
            this.tabEnclosureCard.Controls.Add(this.grpShopInfo);
            this.tabEnclosureCard.Controls.Add(this.grpShop);
            this.tabEnclosureCard.Controls.Add(this.combobTray);
            this.tabEnclosureCard.Controls.Add(this.lblTray);
            this.tabEnclosureCard.Controls.Add(this.combobPrinter);
            this.tabEnclosureCard.Controls.Add(this.lblPrinter);
            this.tabEnclosureCard.Controls.Add(this.lblThese);
            this.tabEnclosureCard.Location = new System.Drawing.Point(4, 22);
            this.tabEnclosureCard.Name = "tabEnclosureCard";
            this.tabEnclosureCard.Size = new System.Drawing.Size(419, 508);
            this.tabEnclosureCard.TabIndex = 8;
            this.tabEnclosureCard.Text = "Enclosure Card";
            this.tabEnclosureCard.Click += new System.EventHandler(this.tabEnclosureCard_Click);
            this.tabEnclosureCard.Enter += new System.EventHandler(this.tabEnclosureCard_Enter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radNone);
            this.groupBox5.Controls.Add(this.radBanner);
            this.groupBox5.Controls.Add(this.radLogo);
            this.groupBox5.Location = new System.Drawing.Point(12, 89);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(402, 47);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Logo/Banner";
            // 
            // radNone
            // 
            this.radNone.AutoSize = true;
            this.radNone.Location = new System.Drawing.Point(16, 24);
            this.radNone.Name = "radNone";
            this.radNone.Size = new System.Drawing.Size(51, 17);
            this.radNone.TabIndex = 4;
            this.radNone.TabStop = true;
            this.radNone.Text = "None";
            this.radNone.UseVisualStyleBackColor = true;
            this.radNone.CheckedChanged += new System.EventHandler(this.radNone_CheckedChanged);
            // 
            // radBanner
            // 
            this.radBanner.AutoSize = true;
            this.radBanner.Location = new System.Drawing.Point(104, 24);
            this.radBanner.Name = "radBanner";
            this.radBanner.Size = new System.Drawing.Size(59, 17);
            this.radBanner.TabIndex = 4;
            this.radBanner.TabStop = true;
            this.radBanner.Text = "Banner";
            this.radBanner.UseVisualStyleBackColor = true;
            this.radBanner.CheckedChanged += new System.EventHandler(this.radBanner_CheckedChanged);
            // 
            // radLogo
            // 
            this.radLogo.AutoSize = true;
            this.radLogo.Checked = true;
            this.radLogo.Location = new System.Drawing.Point(185, 24);
            this.radLogo.Name = "radLogo";
            this.radLogo.Size = new System.Drawing.Size(49, 17);
            this.radLogo.TabIndex = 4;
            this.radLogo.TabStop = true;
            this.radLogo.Text = "Logo";
            this.radLogo.UseVisualStyleBackColor = true;
            this.radLogo.CheckedChanged += new System.EventHandler(this.radLogo_CheckedChanged);
            // 
            // grpBShopBanner
            // 
            this.grpBShopBanner.Controls.Add(this.label5);
            this.grpBShopBanner.Controls.Add(this.groupBox4);
            this.grpBShopBanner.Controls.Add(this.btnBanner);
            this.grpBShopBanner.Controls.Add(this.txtfileInfoBanner);
            this.grpBShopBanner.Controls.Add(this.chkPrintBanner);
            this.grpBShopBanner.Enabled = false;
            this.grpBShopBanner.Location = new System.Drawing.Point(6, 255);
            this.grpBShopBanner.Name = "grpBShopBanner";
            this.grpBShopBanner.Size = new System.Drawing.Size(408, 102);
            this.grpBShopBanner.TabIndex = 13;
            this.grpBShopBanner.TabStop = false;
            this.grpBShopBanner.Text = "Banner";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Print Banner:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radBanBot);
            this.groupBox4.Controls.Add(this.radBanTop);
            this.groupBox4.Location = new System.Drawing.Point(6, 46);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(392, 51);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Orientation";
            // 
            // radBanBot
            // 
            this.radBanBot.AutoSize = true;
            this.radBanBot.Location = new System.Drawing.Point(185, 19);
            this.radBanBot.Name = "radBanBot";
            this.radBanBot.Size = new System.Drawing.Size(58, 17);
            this.radBanBot.TabIndex = 17;
            this.radBanBot.TabStop = true;
            this.radBanBot.Text = "Bottom";
            this.radBanBot.UseVisualStyleBackColor = true;
            this.radBanBot.CheckedChanged += new System.EventHandler(this.radBanBot_CheckedChanged);
            // 
            // radBanTop
            // 
            this.radBanTop.AutoSize = true;
            this.radBanTop.Checked = true;
            this.radBanTop.Location = new System.Drawing.Point(121, 19);
            this.radBanTop.Name = "radBanTop";
            this.radBanTop.Size = new System.Drawing.Size(44, 17);
            this.radBanTop.TabIndex = 16;
            this.radBanTop.TabStop = true;
            this.radBanTop.Text = "Top";
            this.radBanTop.UseVisualStyleBackColor = true;
            this.radBanTop.CheckedChanged += new System.EventHandler(this.radBanTop_CheckedChanged);
            // 
            // btnBanner
            // 
            this.btnBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnBanner.Location = new System.Drawing.Point(302, 18);
            this.btnBanner.Name = "btnBanner";
            this.btnBanner.Size = new System.Drawing.Size(75, 23);
            this.btnBanner.TabIndex = 15;
            this.btnBanner.Text = "Browse";
            this.btnBanner.UseVisualStyleBackColor = false;
            this.btnBanner.Click += new System.EventHandler(this.btnBanner_Click);
            // 
            // txtfileInfoBanner
            // 
            this.txtfileInfoBanner.Location = new System.Drawing.Point(84, 20);
            this.txtfileInfoBanner.Name = "txtfileInfoBanner";
            this.txtfileInfoBanner.Size = new System.Drawing.Size(194, 20);
            this.txtfileInfoBanner.TabIndex = 14;
            this.txtfileInfoBanner.TextChanged += new System.EventHandler(this.txtfileInfoBanner_TextChanged);
            // 
            // chkPrintBanner
            // 
            this.chkPrintBanner.AutoSize = true;
            this.chkPrintBanner.Location = new System.Drawing.Point(7, 20);
            this.chkPrintBanner.Name = "chkPrintBanner";
            this.chkPrintBanner.Size = new System.Drawing.Size(84, 17);
            this.chkPrintBanner.TabIndex = 13;
            this.chkPrintBanner.Text = "Print Banner";
            this.chkPrintBanner.UseVisualStyleBackColor = true;
            this.chkPrintBanner.Visible = false;
            // 
            // grpShopInfo
            // 
            this.grpShopInfo.Controls.Add(this.txtPrintShop2);
            this.grpShopInfo.Controls.Add(this.grpOrientations);
            this.grpShopInfo.Controls.Add(this.txtPrintShop1);
            this.grpShopInfo.Controls.Add(this.chkPrintShop);
            this.grpShopInfo.Location = new System.Drawing.Point(6, 363);
            this.grpShopInfo.Name = "grpShopInfo";
            this.grpShopInfo.Size = new System.Drawing.Size(409, 149);
            this.grpShopInfo.TabIndex = 18;
            this.grpShopInfo.TabStop = false;
            this.grpShopInfo.Text = "Shop Information";
            // 
            // txtPrintShop2
            // 
            this.txtPrintShop2.Location = new System.Drawing.Point(6, 65);
            this.txtPrintShop2.MaxLength = 50;
            this.txtPrintShop2.Name = "txtPrintShop2";
            this.txtPrintShop2.Size = new System.Drawing.Size(392, 20);
            this.txtPrintShop2.TabIndex = 20;
            this.txtPrintShop2.TextChanged += new System.EventHandler(this.txtPrintShop2_TextChanged);
            this.txtPrintShop2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintShop2_KeyDown);
            this.txtPrintShop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintShop2_KeyPress);
            // 
            // grpOrientations
            // 
            this.grpOrientations.Controls.Add(this.radBottom);
            this.grpOrientations.Controls.Add(this.radTop);
            this.grpOrientations.Location = new System.Drawing.Point(6, 91);
            this.grpOrientations.Name = "grpOrientations";
            this.grpOrientations.Size = new System.Drawing.Size(393, 40);
            this.grpOrientations.TabIndex = 21;
            this.grpOrientations.TabStop = false;
            this.grpOrientations.Text = "Orientation";
            // 
            // radBottom
            // 
            this.radBottom.AutoSize = true;
            this.radBottom.Location = new System.Drawing.Point(185, 17);
            this.radBottom.Name = "radBottom";
            this.radBottom.Size = new System.Drawing.Size(58, 17);
            this.radBottom.TabIndex = 23;
            this.radBottom.TabStop = true;
            this.radBottom.Text = "Bottom";
            this.radBottom.UseVisualStyleBackColor = true;
            this.radBottom.CheckedChanged += new System.EventHandler(this.radBottom_CheckedChanged);
            // 
            // radTop
            // 
            this.radTop.AutoSize = true;
            this.radTop.Checked = true;
            this.radTop.Location = new System.Drawing.Point(121, 17);
            this.radTop.Name = "radTop";
            this.radTop.Size = new System.Drawing.Size(44, 17);
            this.radTop.TabIndex = 22;
            this.radTop.TabStop = true;
            this.radTop.Text = "Top";
            this.radTop.UseVisualStyleBackColor = true;
            this.radTop.CheckedChanged += new System.EventHandler(this.radTop_CheckedChanged);
            // 
            // txtPrintShop1
            // 
            this.txtPrintShop1.Location = new System.Drawing.Point(6, 42);
            this.txtPrintShop1.MaxLength = 50;
            this.txtPrintShop1.Name = "txtPrintShop1";
            this.txtPrintShop1.Size = new System.Drawing.Size(392, 20);
            this.txtPrintShop1.TabIndex = 19;
            this.txtPrintShop1.TextChanged += new System.EventHandler(this.txtPrintShop1_TextChanged);
            this.txtPrintShop1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintShop1_KeyDown);
            this.txtPrintShop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintShop1_KeyPress);
            // 
            // chkPrintShop
            // 
            this.chkPrintShop.AutoSize = true;
            this.chkPrintShop.Location = new System.Drawing.Point(8, 19);
            this.chkPrintShop.Name = "chkPrintShop";
            this.chkPrintShop.Size = new System.Drawing.Size(130, 17);
            this.chkPrintShop.TabIndex = 18;
            this.chkPrintShop.Text = "Print Shop Information";
            this.chkPrintShop.UseVisualStyleBackColor = true;
            this.chkPrintShop.CheckedChanged += new System.EventHandler(this.chkPrintShop_CheckedChanged);
            // 
            // grpShop
            // 
            this.grpShop.Controls.Add(this.label4);
            this.grpShop.Controls.Add(this.grpOrient);
            this.grpShop.Controls.Add(this.btnBrowse);
            this.grpShop.Controls.Add(this.txtLogo);
            this.grpShop.Controls.Add(this.chkPrint);
            this.grpShop.Location = new System.Drawing.Point(9, 138);
            this.grpShop.Name = "grpShop";
            this.grpShop.Size = new System.Drawing.Size(408, 111);
            this.grpShop.TabIndex = 7;
            this.grpShop.TabStop = false;
            this.grpShop.Text = "Logo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Print Logo:";
            // 
            // grpOrient
            // 
            this.grpOrient.Controls.Add(this.radBottomLeft);
            this.grpOrient.Controls.Add(this.radBottomRight);
            this.grpOrient.Controls.Add(this.radTopLeft);
            this.grpOrient.Controls.Add(this.radRopRight);
            this.grpOrient.Location = new System.Drawing.Point(6, 46);
            this.grpOrient.Name = "grpOrient";
            this.grpOrient.Size = new System.Drawing.Size(392, 60);
            this.grpOrient.TabIndex = 9;
            this.grpOrient.TabStop = false;
            this.grpOrient.Text = "Orientation";
            // 
            // radBottomLeft
            // 
            this.radBottomLeft.AutoSize = true;
            this.radBottomLeft.Location = new System.Drawing.Point(288, 29);
            this.radBottomLeft.Name = "radBottomLeft";
            this.radBottomLeft.Size = new System.Drawing.Size(79, 17);
            this.radBottomLeft.TabIndex = 12;
            this.radBottomLeft.Text = "Bottom Left";
            this.radBottomLeft.UseVisualStyleBackColor = true;
            this.radBottomLeft.CheckedChanged += new System.EventHandler(this.radBottomLeft_CheckedChanged);
            // 
            // radBottomRight
            // 
            this.radBottomRight.AutoSize = true;
            this.radBottomRight.Location = new System.Drawing.Point(185, 29);
            this.radBottomRight.Name = "radBottomRight";
            this.radBottomRight.Size = new System.Drawing.Size(86, 17);
            this.radBottomRight.TabIndex = 11;
            this.radBottomRight.Text = "Bottom Right";
            this.radBottomRight.UseVisualStyleBackColor = true;
            this.radBottomRight.CheckedChanged += new System.EventHandler(this.radBottomRight_CheckedChanged);
            // 
            // radTopLeft
            // 
            this.radTopLeft.AutoSize = true;
            this.radTopLeft.Checked = true;
            this.radTopLeft.Location = new System.Drawing.Point(101, 29);
            this.radTopLeft.Name = "radTopLeft";
            this.radTopLeft.Size = new System.Drawing.Size(65, 17);
            this.radTopLeft.TabIndex = 10;
            this.radTopLeft.TabStop = true;
            this.radTopLeft.Text = "Top Left";
            this.radTopLeft.UseVisualStyleBackColor = true;
            this.radTopLeft.CheckedChanged += new System.EventHandler(this.radTopLeft_CheckedChanged);
            // 
            // radRopRight
            // 
            this.radRopRight.AutoSize = true;
            this.radRopRight.Location = new System.Drawing.Point(13, 29);
            this.radRopRight.Name = "radRopRight";
            this.radRopRight.Size = new System.Drawing.Size(72, 17);
            this.radRopRight.TabIndex = 9;
            this.radRopRight.Text = "Top Right";
            this.radRopRight.UseVisualStyleBackColor = true;
            this.radRopRight.CheckedChanged += new System.EventHandler(this.radRopRight_CheckedChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnBrowse.Location = new System.Drawing.Point(299, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtLogo
            // 
            this.txtLogo.Location = new System.Drawing.Point(84, 20);
            this.txtLogo.Name = "txtLogo";
            this.txtLogo.Size = new System.Drawing.Size(194, 20);
            this.txtLogo.TabIndex = 7;
            this.txtLogo.TextChanged += new System.EventHandler(this.txtLogo_TextChanged);
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(7, 20);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(74, 17);
            this.chkPrint.TabIndex = 7;
            this.chkPrint.Text = "Print Logo";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkPrint.Visible = false;
            // 
            // combobTray
            // 
            this.combobTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobTray.FormattingEnabled = true;
            this.combobTray.Location = new System.Drawing.Point(280, 49);
            this.combobTray.Name = "combobTray";
            this.combobTray.Size = new System.Drawing.Size(121, 21);
            this.combobTray.TabIndex = 3;
            this.combobTray.SelectedIndexChanged += new System.EventHandler(this.combobTray_SelectedIndexChanged);
            // 
            // lblTray
            // 
            this.lblTray.AutoSize = true;
            this.lblTray.Location = new System.Drawing.Point(246, 52);
            this.lblTray.Name = "lblTray";
            this.lblTray.Size = new System.Drawing.Size(28, 13);
            this.lblTray.TabIndex = 0;
            this.lblTray.Text = "Tray";
            // 
            // combobPrinter
            // 
            this.combobPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobPrinter.FormattingEnabled = true;
            this.combobPrinter.Items.AddRange(new object[] {
            "default printer"});
            this.combobPrinter.Location = new System.Drawing.Point(62, 49);
            this.combobPrinter.Name = "combobPrinter";
            this.combobPrinter.Size = new System.Drawing.Size(178, 21);
            this.combobPrinter.TabIndex = 1;
            this.combobPrinter.SelectedIndexChanged += new System.EventHandler(this.combobPrinter_SelectedIndexChanged);
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(19, 52);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(37, 13);
            this.lblPrinter.TabIndex = 1;
            this.lblPrinter.Text = "Printer";
            // 
            // lblThese
            // 
            this.lblThese.AutoSize = true;
            this.lblThese.Location = new System.Drawing.Point(18, 16);
            this.lblThese.Name = "lblThese";
            this.lblThese.Size = new System.Drawing.Size(345, 13);
            this.lblThese.TabIndex = 0;
            this.lblThese.Text = "These options effect what information is printed on your enclosure cards";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnApplyG
            // 
            this.btnApplyG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnApplyG.Enabled = false;
            this.btnApplyG.Location = new System.Drawing.Point(132, 548);
            this.btnApplyG.Name = "btnApplyG";
            this.btnApplyG.Size = new System.Drawing.Size(75, 23);
            this.btnApplyG.TabIndex = 24;
            this.btnApplyG.Text = "Apply";
            this.btnApplyG.UseVisualStyleBackColor = false;
            this.btnApplyG.Click += new System.EventHandler(this.btnApplyG_Click);
            // 
            // btnCancelG
            // 
            this.btnCancelG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(190)))), ((int)(((byte)(97)))));
            this.btnCancelG.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelG.Location = new System.Drawing.Point(213, 548);
            this.btnCancelG.Name = "btnCancelG";
            this.btnCancelG.Size = new System.Drawing.Size(75, 23);
            this.btnCancelG.TabIndex = 25;
            this.btnCancelG.Text = "Cancel";
            this.btnCancelG.UseVisualStyleBackColor = false;
            this.btnCancelG.Click += new System.EventHandler(this.btnCancelG_Click);
            // 
            // errorHour
            // 
            this.errorHour.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProviderMNAPI
            // 
            this.errorProviderMNAPI.ContainerControl = this;
            // 
            // errorProviderEAPI
            // 
            this.errorProviderEAPI.ContainerControl = this;
            // 
            // MemberCode
            // 
            this.MemberCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MemberCode.HeaderText = "Member Code";
            this.MemberCode.Name = "MemberCode";
            this.MemberCode.ReadOnly = true;
            this.MemberCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MemberCode.Width = 79;
            // 
            // EAPIUserId
            // 
            this.EAPIUserId.HeaderText = "EAPI UserId";
            this.EAPIUserId.Name = "EAPIUserId";
            this.EAPIUserId.ReadOnly = true;
            this.EAPIUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EAPIUserId.Width = 95;
            // 
            // EAPIPasswd
            // 
            this.EAPIPasswd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EAPIPasswd.DefaultCellStyle = dataGridViewCellStyle7;
            this.EAPIPasswd.HeaderText = "EAPI Passwd";
            this.EAPIPasswd.Name = "EAPIPasswd";
            this.EAPIPasswd.ReadOnly = true;
            this.EAPIPasswd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EAPIPasswd.Visible = false;
            this.EAPIPasswd.Width = 77;
            // 
            // EAPIPassword2
            // 
            this.EAPIPassword2.HeaderText = "EAPI Password";
            this.EAPIPassword2.Name = "EAPIPassword2";
            this.EAPIPassword2.ReadOnly = true;
            this.EAPIPassword2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Default
            // 
            this.Default.FalseValue = "False";
            this.Default.HeaderText = "Default";
            this.Default.Name = "Default";
            this.Default.ReadOnly = true;
            this.Default.TrueValue = "True";
            this.Default.Width = 50;
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelG;
            this.ClientSize = new System.Drawing.Size(430, 576);
            this.Controls.Add(this.tabHost);
            this.Controls.Add(this.btnCancelG);
            this.Controls.Add(this.btnApplyG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Options_FormClosing);
            this.Load += new System.EventHandler(this.Options_Load);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Options_GiveFeedback);
            this.tabHost.ResumeLayout(false);
            this.tabAccount.ResumeLayout(false);
            this.grpMMCode.ResumeLayout(false);
            this.grpMMCode.PerformLayout();
            this.grpEAPI.ResumeLayout(false);
            this.grpEAPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvMember)).EndInit();
            this.grpMNAPI.ResumeLayout(false);
            this.grpMNAPI.PerformLayout();
            this.grpProtocol.ResumeLayout(false);
            this.grpProtocol.PerformLayout();
            this.tabHosts.ResumeLayout(false);
            this.tabHosts.PerformLayout();
            this.grpClient.ResumeLayout(false);
            this.grpClient.PerformLayout();
            this.grpBlackOut.ResumeLayout(false);
            this.grpTimeZone.ResumeLayout(false);
            this.grpEnd.ResumeLayout(false);
            this.grpEnd.PerformLayout();
            this.grpBegin.ResumeLayout(false);
            this.grpBegin.PerformLayout();
            this.grpWhen.ResumeLayout(false);
            this.grpWhen.PerformLayout();
            this.grpConnect.ResumeLayout(false);
            this.grpConnect.PerformLayout();
            this.tabDatabase.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabGrid.ResumeLayout(false);
            this.tabGrid.PerformLayout();
            this.grpColumns.ResumeLayout(false);
            this.grpColumns.PerformLayout();
            this.tabMessage.ResumeLayout(false);
            this.tabMessage.PerformLayout();
            this.grpSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvMessage)).EndInit();
            this.tabPrinter.ResumeLayout(false);
            this.tabPrinter.PerformLayout();
            this.grpMain.ResumeLayout(false);
            this.grpNotification.ResumeLayout(false);
            this.grpNotification.PerformLayout();
            this.grpMis.ResumeLayout(false);
            this.grpMis.PerformLayout();
            this.tabEnclosureCard.ResumeLayout(false);
            this.tabEnclosureCard.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpBShopBanner.ResumeLayout(false);
            this.grpBShopBanner.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpShopInfo.ResumeLayout(false);
            this.grpShopInfo.PerformLayout();
            this.grpOrientations.ResumeLayout(false);
            this.grpOrientations.PerformLayout();
            this.grpShop.ResumeLayout(false);
            this.grpShop.PerformLayout();
            this.grpOrient.ResumeLayout(false);
            this.grpOrient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMNAPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEAPI)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
