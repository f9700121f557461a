#pragma warning disable 1591

namespace Outlook.ProfileConfiguration
{
	public partial class ApplicationForm : global::System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Outlook.ProfileConfiguration.ApplicationForm));
			this.pictureLogo = new global::System.Windows.Forms.PictureBox();
			this.lbLanguage = new global::System.Windows.Forms.LinkLabel();
			this.panelInformation = new global::System.Windows.Forms.Panel();
			this.bConfigure = new global::System.Windows.Forms.Button();
			this.tbProfileName = new global::System.Windows.Forms.TextBox();
			this.lblProfileName = new global::System.Windows.Forms.Label();
			this.tbEmailAddress = new global::System.Windows.Forms.TextBox();
			this.lblEmailAddress = new global::System.Windows.Forms.Label();
			this.panelPop3ImapSettings = new global::System.Windows.Forms.Panel();
			this.btOkPopSetting = new global::System.Windows.Forms.Button();
			this.cbPopProtocol = new global::System.Windows.Forms.ComboBox();
			this.lblPopProtocol = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
			this.panelInformation.SuspendLayout();
			this.panelPop3ImapSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureLogo
			// 
			this.pictureLogo.Image = global::Outlook.ProfileConfiguration.Properties.Resources.outlookLogo;
			this.pictureLogo.Location = new global::System.Drawing.Point(18, 9);
			this.pictureLogo.Name = "pictureLogo";
			this.pictureLogo.Size = new global::System.Drawing.Size(56, 55);
			this.pictureLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureLogo.TabIndex = 3;
			this.pictureLogo.TabStop = false;
			// 
			// lbLanguage
			// 
			this.lbLanguage.AutoSize = true;
			this.lbLanguage.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.lbLanguage.LinkColor = global::System.Drawing.SystemColors.ControlText;
			this.lbLanguage.Location = new global::System.Drawing.Point(337, 9);
			this.lbLanguage.Name = "lbLanguage";
			this.lbLanguage.Size = new global::System.Drawing.Size(47, 13);
			this.lbLanguage.TabIndex = 0;
			this.lbLanguage.TabStop = true;
			this.lbLanguage.Tag = "FR";
			this.lbLanguage.Text = "Français";
			this.lbLanguage.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
			this.lbLanguage.VisitedLinkColor = global::System.Drawing.SystemColors.ControlText;
			this.lbLanguage.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLanguage_LinkClicked);
			// 
			// panelInformation
			// 
			this.panelInformation.Controls.Add(this.bConfigure);
			this.panelInformation.Controls.Add(this.tbProfileName);
			this.panelInformation.Controls.Add(this.lblProfileName);
			this.panelInformation.Controls.Add(this.tbEmailAddress);
			this.panelInformation.Controls.Add(this.lblEmailAddress);
			this.panelInformation.Location = new global::System.Drawing.Point(18, 70);
			this.panelInformation.Name = "panelInformation";
			this.panelInformation.Size = new global::System.Drawing.Size(366, 93);
			this.panelInformation.TabIndex = 5;
			// 
			// bConfigure
			// 
			this.bConfigure.Location = new global::System.Drawing.Point(306, 66);
			this.bConfigure.Name = "bConfigure";
			this.bConfigure.Size = new global::System.Drawing.Size(56, 23);
			this.bConfigure.TabIndex = 8;
			this.bConfigure.Text = "Next";
			this.bConfigure.UseVisualStyleBackColor = true;
			this.bConfigure.Click += new global::System.EventHandler(this.bConfigure_Click);
			// 
			// tbProfileName
			// 
			this.tbProfileName.Location = new global::System.Drawing.Point(134, 14);
			this.tbProfileName.MaxLength = 25;
			this.tbProfileName.Name = "tbProfileName";
			this.tbProfileName.Size = new global::System.Drawing.Size(228, 20);
			this.tbProfileName.TabIndex = 5;
			// 
			// lblProfileName
			// 
			this.lblProfileName.AutoSize = true;
			this.lblProfileName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProfileName.Location = new global::System.Drawing.Point(4, 17);
			this.lblProfileName.Name = "lblProfileName";
			this.lblProfileName.Size = new global::System.Drawing.Size(110, 13);
			this.lblProfileName.TabIndex = 4;
			this.lblProfileName.Text = "Outlook Profile Name:";
			// 
			// tbEmailAddress
			// 
			this.tbEmailAddress.Location = new global::System.Drawing.Point(134, 40);
			this.tbEmailAddress.MaxLength = 150;
			this.tbEmailAddress.Name = "tbEmailAddress";
			this.tbEmailAddress.Size = new global::System.Drawing.Size(228, 20);
			this.tbEmailAddress.TabIndex = 7;
			this.tbEmailAddress.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tbEmailAddress_KeyDown);
			// 
			// lblEmailAddress
			// 
			this.lblEmailAddress.AutoSize = true;
			this.lblEmailAddress.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmailAddress.Location = new global::System.Drawing.Point(4, 43);
			this.lblEmailAddress.Name = "lblEmailAddress";
			this.lblEmailAddress.Size = new global::System.Drawing.Size(76, 13);
			this.lblEmailAddress.TabIndex = 6;
			this.lblEmailAddress.Text = "Email Address:";
			// 
			// panelPop3ImapSettings
			// 
			this.panelPop3ImapSettings.Controls.Add(this.btOkPopSetting);
			this.panelPop3ImapSettings.Controls.Add(this.cbPopProtocol);
			this.panelPop3ImapSettings.Controls.Add(this.lblPopProtocol);
			this.panelPop3ImapSettings.Location = new global::System.Drawing.Point(18, 70);
			this.panelPop3ImapSettings.Name = "panelPop3ImapSettings";
			this.panelPop3ImapSettings.Size = new global::System.Drawing.Size(366, 93);
			this.panelPop3ImapSettings.TabIndex = 6;
			this.panelPop3ImapSettings.Visible = false;
			// 
			// btOkPopSetting
			// 
			this.btOkPopSetting.Location = new global::System.Drawing.Point(306, 66);
			this.btOkPopSetting.Name = "btOkPopSetting";
			this.btOkPopSetting.Size = new global::System.Drawing.Size(56, 23);
			this.btOkPopSetting.TabIndex = 9;
			this.btOkPopSetting.Text = "OK";
			this.btOkPopSetting.UseVisualStyleBackColor = true;
			this.btOkPopSetting.Click += new global::System.EventHandler(this.btOkPopSetting_Click);
			// 
			// cbPopProtocol
			// 
			this.cbPopProtocol.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPopProtocol.FormattingEnabled = true;
			this.cbPopProtocol.Items.AddRange(new object[] {
			"Pop3",
			"IMAP"});
			this.cbPopProtocol.Location = new global::System.Drawing.Point(134, 14);
			this.cbPopProtocol.Name = "cbPopProtocol";
			this.cbPopProtocol.Size = new global::System.Drawing.Size(130, 21);
			this.cbPopProtocol.TabIndex = 1;
			// 
			// lblPopProtocol
			// 
			this.lblPopProtocol.AutoSize = true;
			this.lblPopProtocol.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPopProtocol.Location = new global::System.Drawing.Point(4, 17);
			this.lblPopProtocol.Name = "lblPopProtocol";
			this.lblPopProtocol.Size = new global::System.Drawing.Size(70, 13);
			this.lblPopProtocol.TabIndex = 0;
			this.lblPopProtocol.Text = "Pop protocol:";
			// 
			// ApplicationForm
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.White;
			this.ClientSize = new global::System.Drawing.Size(392, 184);
			this.Controls.Add(this.lbLanguage);
			this.Controls.Add(this.pictureLogo);
			this.Controls.Add(this.panelPop3ImapSettings);
			this.Controls.Add(this.panelInformation);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ApplicationForm";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Outlook Profile Configuration";
			this.Load += new global::System.EventHandler(this.ApplicationForm_Load);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
			this.panelInformation.ResumeLayout(false);
			this.panelInformation.PerformLayout();
			this.panelPop3ImapSettings.ResumeLayout(false);
			this.panelPop3ImapSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components = null;
		private global::System.Windows.Forms.PictureBox pictureLogo;
		private global::System.Windows.Forms.LinkLabel lbLanguage;
		private global::System.Windows.Forms.Panel panelInformation;
		private global::System.Windows.Forms.Button bConfigure;
		private global::System.Windows.Forms.TextBox tbProfileName;
		private global::System.Windows.Forms.Label lblProfileName;
		private global::System.Windows.Forms.TextBox tbEmailAddress;
		private global::System.Windows.Forms.Label lblEmailAddress;
		private global::System.Windows.Forms.Panel panelPop3ImapSettings;
		private global::System.Windows.Forms.ComboBox cbPopProtocol;
		private global::System.Windows.Forms.Label lblPopProtocol;
		private global::System.Windows.Forms.Button btOkPopSetting;
	}
}

#pragma warning restore 1591
