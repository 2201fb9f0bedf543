namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
    partial class UpdatePackageUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPackageName;
        private System.Windows.Forms.Label lblPackageStatus;
        private System.Windows.Forms.Label lblPackageType;
        private System.Windows.Forms.ProgressBar progressBarPackageDownload;
        private System.Windows.Forms.Label lblPackageSummary;
        private System.Windows.Forms.ListView lstUpdateSlices;
        private System.Windows.Forms.PictureBox imgUpdatePackage;
        private System.Windows.Forms.ColumnHeader column1;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePackageUserControl));
            this.lblPackageName = new System.Windows.Forms.Label();
            this.lblPackageStatus = new System.Windows.Forms.Label();
            this.lblPackageType = new System.Windows.Forms.Label();
            this._contextMenu = new System.Windows.Forms.ContextMenu();
            this._mnuRetry = new System.Windows.Forms.MenuItem();
            this._mnuDeleteTemporaryFiles = new System.Windows.Forms.MenuItem();
            this.progressBarPackageDownload = new System.Windows.Forms.ProgressBar();
            this.lblPackageSummary = new System.Windows.Forms.Label();
            this.lstUpdateSlices = new System.Windows.Forms.ListView();
            this.column1 = new System.Windows.Forms.ColumnHeader();
            this.imgUpdatePackage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgUpdatePackage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPackageName
            // 
            this.lblPackageName.AutoSize = true;
            this.lblPackageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackageName.Location = new System.Drawing.Point(48, 8);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Size = new System.Drawing.Size(115, 16);
            this.lblPackageName.TabIndex = 0;
            this.lblPackageName.Text = "Package Name";
            this.lblPackageName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // lblPackageStatus
            // 
            this.lblPackageStatus.AutoSize = true;
            this.lblPackageStatus.Location = new System.Drawing.Point(304, 15);
            this.lblPackageStatus.Name = "lblPackageStatus";
            this.lblPackageStatus.Size = new System.Drawing.Size(83, 13);
            this.lblPackageStatus.TabIndex = 1;
            this.lblPackageStatus.Text = "Package Status";
            this.lblPackageStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // lblPackageType
            // 
            this.lblPackageType.AutoSize = true;
            this.lblPackageType.Location = new System.Drawing.Point(73, 28);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Size = new System.Drawing.Size(77, 13);
            this.lblPackageType.TabIndex = 3;
            this.lblPackageType.Text = "Package Type";
            this.lblPackageType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // _contextMenu
            // 
            this._contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._mnuRetry,
            this._mnuDeleteTemporaryFiles});
            // 
            // _mnuRetry
            // 
            this._mnuRetry.Index = 0;
            this._mnuRetry.Text = "Retry";
            this._mnuRetry.Click += new System.EventHandler(this.OnEventRetry);
            // 
            // _mnuDeleteTemporaryFiles
            // 
            this._mnuDeleteTemporaryFiles.Index = 1;
            this._mnuDeleteTemporaryFiles.Text = "Delete Temporary Files";
            this._mnuDeleteTemporaryFiles.Click += new System.EventHandler(this.OnEventDeleteTemporaryFiles);
            // 
            // progressBarPackageDownload
            // 
            this.progressBarPackageDownload.BackColor = System.Drawing.Color.Black;
            this.progressBarPackageDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(188)))), ((int)(((byte)(97)))));
            this.progressBarPackageDownload.Location = new System.Drawing.Point(305, 33);
            this.progressBarPackageDownload.Name = "progressBarPackageDownload";
            this.progressBarPackageDownload.Size = new System.Drawing.Size(183, 17);
            this.progressBarPackageDownload.Step = 100;
            this.progressBarPackageDownload.TabIndex = 2;
            this.progressBarPackageDownload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // lblPackageSummary
            // 
            this.lblPackageSummary.AutoSize = true;
            this.lblPackageSummary.Location = new System.Drawing.Point(73, 43);
            this.lblPackageSummary.Name = "lblPackageSummary";
            this.lblPackageSummary.Size = new System.Drawing.Size(96, 13);
            this.lblPackageSummary.TabIndex = 4;
            this.lblPackageSummary.Text = "Package Summary";
            this.lblPackageSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // lstUpdateSlices
            // 
            this.lstUpdateSlices.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lstUpdateSlices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstUpdateSlices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column1});
            this.lstUpdateSlices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstUpdateSlices.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstUpdateSlices.Location = new System.Drawing.Point(284, 6);
            this.lstUpdateSlices.Name = "lstUpdateSlices";
            this.lstUpdateSlices.Size = new System.Drawing.Size(226, 60);
            this.lstUpdateSlices.TabIndex = 1;
            this.lstUpdateSlices.UseCompatibleStateImageBehavior = false;
            this.lstUpdateSlices.View = System.Windows.Forms.View.Details;
            this.lstUpdateSlices.Visible = false;
            this.lstUpdateSlices.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // column1
            // 
            this.column1.Text = "Files";
            this.column1.Width = 226;
            // 
            // imgUpdatePackage
            // 
            this.imgUpdatePackage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgUpdatePackage.BackgroundImage")));
            this.imgUpdatePackage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgUpdatePackage.Location = new System.Drawing.Point(7, 16);
            this.imgUpdatePackage.Name = "imgUpdatePackage";
            this.imgUpdatePackage.Size = new System.Drawing.Size(43, 43);
            this.imgUpdatePackage.TabIndex = 8;
            this.imgUpdatePackage.TabStop = false;
            this.imgUpdatePackage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            // 
            // UpdatePackageUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenu = this._contextMenu;
            this.Controls.Add(this.imgUpdatePackage);
            this.Controls.Add(this.lblPackageSummary);
            this.Controls.Add(this.progressBarPackageDownload);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.lblPackageStatus);
            this.Controls.Add(this.lblPackageName);
            this.Controls.Add(this.lstUpdateSlices);
            this.Name = "UpdatePackageUserControl";
            this.Size = new System.Drawing.Size(515, 73);
            this.Load += new System.EventHandler(this.UpdatePackageUserControl_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_Click);
            ((System.ComponentModel.ISupportInitialize)(this.imgUpdatePackage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
