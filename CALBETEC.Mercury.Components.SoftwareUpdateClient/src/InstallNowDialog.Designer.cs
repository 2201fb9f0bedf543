using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using CALBETEC.Mercury.Common;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
	/// <summary>
	/// Summary description for InstallNowDialog.
	/// </summary>
    public class InstallNowDialog : MercuryFormBase
	{
		private System.ComponentModel.IContainer components;
        private int timeLimit;
        private XCtrls.BitmapButton cmdInstallNow;
        private System.Windows.Forms.TextBox txtInstallLater;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtTimer;
        private XCtrls.BitmapButton cmdInstallLater;
        private System.Windows.Forms.Label lblPackage;
        private System.Windows.Forms.TextBox txtPackage;

        public InstallNowDialog(string packName)
        {
            InitializeComponent();
            timeLimit = 300;
            this.timer1.Enabled = true;
            if (packName.Length > 0)
            {
                txtPackage.Text = packName;
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (timeLimit > 0 )
            {
                timeLimit--;
                TimeSpan ts = TimeSpan.FromSeconds(timeLimit);
                txtTimer.Text = ts.Minutes.ToString("0") + ":" + ts.Seconds.ToString("00");
            }
            else
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallNowDialog));
            this.cmdInstallNow = new XCtrls.BitmapButton();
            this.txtInstallLater = new System.Windows.Forms.TextBox();
            this.lblTimer = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtTimer = new System.Windows.Forms.TextBox();
            this.cmdInstallLater = new XCtrls.BitmapButton();
            this.lblPackage = new System.Windows.Forms.Label();
            this.txtPackage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cmdInstallNow
            // 
            this.cmdInstallNow.BorderColor = System.Drawing.Color.DarkBlue;
            this.cmdInstallNow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdInstallNow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdInstallNow.FocusRectangleEnabled = true;
            this.cmdInstallNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInstallNow.Image = null;
            this.cmdInstallNow.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.cmdInstallNow.ImageBorderEnabled = false;
            this.cmdInstallNow.ImageDropShadow = false;
            this.cmdInstallNow.ImageFocused = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallNow.ImageInactive = ((System.Drawing.Image)(ImageResource.Disabled_Small));
            this.cmdInstallNow.ImageMouseOver = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallNow.ImageNormal = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallNow.ImagePressed = ((System.Drawing.Image)(ImageResource.Press_Small));
            this.cmdInstallNow.InnerBorderColor = System.Drawing.Color.LightGray;
            this.cmdInstallNow.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.cmdInstallNow.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.cmdInstallNow.Location = new System.Drawing.Point(368, 64);
            this.cmdInstallNow.Name = "cmdInstallNow";
            this.cmdInstallNow.OffsetPressedContent = false;
            this.cmdInstallNow.Size = new System.Drawing.Size(80, 35);
            this.cmdInstallNow.StretchImage = false;
            this.cmdInstallNow.TabIndex = 0;
            this.cmdInstallNow.Text = "Install &Now";
            this.cmdInstallNow.TextDropShadow = true;
            this.cmdInstallNow.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cmdInstallNow.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cmdInstallNow.TextStringFormatRect = null;
            this.cmdInstallNow.UseVisualStyleBackColor = false;
            // 
            // txtInstallLater
            // 
            this.txtInstallLater.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtInstallLater.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstallLater.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtInstallLater.Location = new System.Drawing.Point(14, 12);
            this.txtInstallLater.Multiline = true;
            this.txtInstallLater.Name = "txtInstallLater";
            this.txtInstallLater.Size = new System.Drawing.Size(427, 46);
            this.txtInstallLater.TabIndex = 2;
            this.txtInstallLater.TabStop = false;
            this.txtInstallLater.Text = resources.GetString("txtInstallLater.Text");
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer.Location = new System.Drawing.Point(12, 86);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(71, 13);
            this.lblTimer.TabIndex = 3;
            this.lblTimer.Text = "Installation in:";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtTimer
            // 
            this.txtTimer.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtTimer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimer.Location = new System.Drawing.Point(97, 86);
            this.txtTimer.Name = "txtTimer";
            this.txtTimer.Size = new System.Drawing.Size(33, 13);
            this.txtTimer.TabIndex = 4;
            this.txtTimer.TabStop = false;
            this.txtTimer.Text = "5:00";
            // 
            // cmdInstallLater
            // 
            this.cmdInstallLater.BorderColor = System.Drawing.Color.DarkBlue;
            this.cmdInstallLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdInstallLater.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdInstallLater.FocusRectangleEnabled = true;
            this.cmdInstallLater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInstallLater.Image = null;
            this.cmdInstallLater.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.cmdInstallLater.ImageBorderEnabled = false;
            this.cmdInstallLater.ImageDropShadow = false;
            this.cmdInstallLater.ImageFocused = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallLater.ImageInactive = ((System.Drawing.Image)(ImageResource.Disabled_Small));
            this.cmdInstallLater.ImageMouseOver = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallLater.ImageNormal = ((System.Drawing.Image)(ImageResource.Focus_Small));
            this.cmdInstallLater.ImagePressed = ((System.Drawing.Image)(ImageResource.Press_Small));
            this.cmdInstallLater.InnerBorderColor = System.Drawing.Color.LightGray;
            this.cmdInstallLater.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.cmdInstallLater.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.cmdInstallLater.Location = new System.Drawing.Point(282, 64);
            this.cmdInstallLater.Name = "cmdInstallLater";
            this.cmdInstallLater.OffsetPressedContent = false;
            this.cmdInstallLater.Size = new System.Drawing.Size(80, 35);
            this.cmdInstallLater.StretchImage = false;
            this.cmdInstallLater.TabIndex = 1;
            this.cmdInstallLater.Text = "Install &Later";
            this.cmdInstallLater.TextDropShadow = true;
            this.cmdInstallLater.TextLocationRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cmdInstallLater.TextLocationRectanglePressed = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cmdInstallLater.TextStringFormatRect = null;
            this.cmdInstallLater.UseVisualStyleBackColor = false;
            // 
            // lblPackage
            // 
            this.lblPackage.AutoSize = true;
            this.lblPackage.Location = new System.Drawing.Point(12, 64);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(79, 13);
            this.lblPackage.TabIndex = 5;
            this.lblPackage.Text = "Update Name: ";
            // 
            // txtPackage
            // 
            this.txtPackage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtPackage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPackage.Location = new System.Drawing.Point(97, 64);
            this.txtPackage.Name = "txtPackage";
            this.txtPackage.Size = new System.Drawing.Size(179, 13);
            this.txtPackage.TabIndex = 6;
            this.txtPackage.TabStop = false;
            this.txtPackage.Text = "Update";
            // 
            // InstallNowDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 110);
            this.Controls.Add(this.txtPackage);
            this.Controls.Add(this.lblPackage);
            this.Controls.Add(this.cmdInstallLater);
            this.Controls.Add(this.txtTimer);
            this.Controls.Add(this.lblTimer);
            this.Controls.Add(this.txtInstallLater);
            this.Controls.Add(this.cmdInstallNow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallNowDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Install Updates";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

	}
}
