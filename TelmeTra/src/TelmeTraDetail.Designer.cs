namespace TelmeTra
{
    partial class TelmeTraDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelmeTraDetail));
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblFromlbl = new System.Windows.Forms.Label();
            this.lblSubjectlbl = new System.Windows.Forms.Label();
            this.lblReceivedlbl = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblReceived = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDetails
            // 
            this.txtDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetails.Location = new System.Drawing.Point(12, 32);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetails.Size = new System.Drawing.Size(460, 462);
            this.txtDetails.TabIndex = 0;
            this.txtDetails.Text = resources.GetString("txtDetails.Text");
            this.txtDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetails_KeyDown);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.BackColor = System.Drawing.Color.Goldenrod;
            this.btnPrint.ImageIndex = 6;
            this.btnPrint.ImageList = this.imageList;
            this.btnPrint.Location = new System.Drawing.Point(12, 503);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 32);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "QuavaDorClose.png");
            this.imageList.Images.SetKeyName(1, "QuavaDorCloseFocus.png");
            this.imageList.Images.SetKeyName(2, "QuavaDorClosePressed.png");
            this.imageList.Images.SetKeyName(3, "QuavaDorDelete.png");
            this.imageList.Images.SetKeyName(4, "QuavaDorDeleteFocus.png");
            this.imageList.Images.SetKeyName(5, "QuavaDorDeletePressed.png");
            this.imageList.Images.SetKeyName(6, "QuavaDorPrint.png");
            this.imageList.Images.SetKeyName(7, "QuavaDorPrintFocus.png");
            this.imageList.Images.SetKeyName(8, "QuavaDorPrintPressed.png");
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.BackColor = System.Drawing.Color.Goldenrod;
            this.btnDelete.ImageIndex = 3;
            this.btnDelete.ImageList = this.imageList;
            this.btnDelete.Location = new System.Drawing.Point(200, 503);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(99, 32);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Goldenrod;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imageList;
            this.btnClose.Location = new System.Drawing.Point(373, 503);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFromlbl
            // 
            this.lblFromlbl.AutoSize = true;
            this.lblFromlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromlbl.Location = new System.Drawing.Point(13, 0);
            this.lblFromlbl.Name = "lblFromlbl";
            this.lblFromlbl.Size = new System.Drawing.Size(38, 13);
            this.lblFromlbl.TabIndex = 4;
            this.lblFromlbl.Text = "From:";
            // 
            // lblSubjectlbl
            // 
            this.lblSubjectlbl.AutoSize = true;
            this.lblSubjectlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubjectlbl.Location = new System.Drawing.Point(13, 17);
            this.lblSubjectlbl.Name = "lblSubjectlbl";
            this.lblSubjectlbl.Size = new System.Drawing.Size(54, 13);
            this.lblSubjectlbl.TabIndex = 5;
            this.lblSubjectlbl.Text = "Subject:";
            // 
            // lblReceivedlbl
            // 
            this.lblReceivedlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReceivedlbl.AutoSize = true;
            this.lblReceivedlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedlbl.Location = new System.Drawing.Point(284, 0);
            this.lblReceivedlbl.Name = "lblReceivedlbl";
            this.lblReceivedlbl.Size = new System.Drawing.Size(65, 13);
            this.lblReceivedlbl.TabIndex = 6;
            this.lblReceivedlbl.Text = "Received:";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(52, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(39, 13);
            this.lblFrom.TabIndex = 7;
            this.lblFrom.Text = "sender";
            // 
            // lblReceived
            // 
            this.lblReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReceived.AutoSize = true;
            this.lblReceived.Location = new System.Drawing.Point(352, 0);
            this.lblReceived.Name = "lblReceived";
            this.lblReceived.Size = new System.Drawing.Size(33, 13);
            this.lblReceived.TabIndex = 8;
            this.lblReceived.Text = "today";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(65, 17);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(55, 13);
            this.lblSubject.TabIndex = 9;
            this.lblSubject.Text = "subjective";
            // 
            // TelmeTraDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(484, 543);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.lblReceived);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblReceivedlbl);
            this.Controls.Add(this.lblSubjectlbl);
            this.Controls.Add(this.lblFromlbl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 570);
            this.Name = "TelmeTraDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALBETEC Notifications Detail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TelmeTraDetail_FormClosing);
            this.Load += new System.EventHandler(this.TelmeTraDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDetails;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblFromlbl;
        private System.Windows.Forms.Label lblSubjectlbl;
        private System.Windows.Forms.Label lblReceivedlbl;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblReceived;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ImageList imageList;
    }
}
