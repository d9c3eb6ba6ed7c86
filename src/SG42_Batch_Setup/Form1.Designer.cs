using System;

namespace SG42_Batch_Setup {
	partial class Form1 {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.IFType = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.VISAResource = new System.Windows.Forms.Label();
			this.SGResource = new System.Windows.Forms.TextBox();
			this.IPAddressBox = new System.Windows.Forms.GroupBox();
			this.IPAddress = new System.Windows.Forms.TextBox();
			this.SerialNoBox = new System.Windows.Forms.GroupBox();
			this.SerialNo = new System.Windows.Forms.TextBox();
			this.IF_TcpIp = new System.Windows.Forms.RadioButton();
			this.IF_Usb = new System.Windows.Forms.RadioButton();
			this.SetCommand = new System.Windows.Forms.GroupBox();
			this.Response = new System.Windows.Forms.Label();
			this.ResponseStr = new System.Windows.Forms.TextBox();
			this.SendString = new System.Windows.Forms.TextBox();
			this.SetuptoSG = new System.Windows.Forms.Button();
			this.DeviceSelg = new System.Windows.Forms.GroupBox();
			this.SG4222Radio = new System.Windows.Forms.RadioButton();
			this.SG4262Radio = new System.Windows.Forms.RadioButton();
			this.IdnQuery = new System.Windows.Forms.Button();
			this.IFType.SuspendLayout();
			this.IPAddressBox.SuspendLayout();
			this.SerialNoBox.SuspendLayout();
			this.SetCommand.SuspendLayout();
			this.DeviceSelg.SuspendLayout();
			this.SuspendLayout();
			// 
			// IFType
			// 
			this.IFType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.IFType.Controls.Add(this.label1);
			this.IFType.Controls.Add(this.VISAResource);
			this.IFType.Controls.Add(this.SGResource);
			this.IFType.Controls.Add(this.IPAddressBox);
			this.IFType.Controls.Add(this.SerialNoBox);
			this.IFType.Controls.Add(this.IF_TcpIp);
			this.IFType.Controls.Add(this.IF_Usb);
			this.IFType.Location = new System.Drawing.Point(10, 71);
			this.IFType.Name = "IFType";
			this.IFType.Size = new System.Drawing.Size(298, 172);
			this.IFType.TabIndex = 4;
			this.IFType.TabStop = false;
			this.IFType.Text = "I/Fタイプ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(10, 122);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "VISAリソース";
			// 
			// VISAResource
			// 
			this.VISAResource.AutoSize = true;
			this.VISAResource.Location = new System.Drawing.Point(18, 108);
			this.VISAResource.Name = "VISAResource";
			this.VISAResource.Size = new System.Drawing.Size(0, 12);
			this.VISAResource.TabIndex = 7;
			// 
			// SGResource
			// 
			this.SGResource.Enabled = false;
			this.SGResource.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SGResource.Location = new System.Drawing.Point(98, 116);
			this.SGResource.Multiline = true;
			this.SGResource.Name = "SGResource";
			this.SGResource.Size = new System.Drawing.Size(190, 51);
			this.SGResource.TabIndex = 6;
			this.SGResource.Text = "AA194200001";
			// 
			// IPAddressBox
			// 
			this.IPAddressBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.IPAddressBox.Controls.Add(this.IPAddress);
			this.IPAddressBox.Location = new System.Drawing.Point(100, 63);
			this.IPAddressBox.Name = "IPAddressBox";
			this.IPAddressBox.Size = new System.Drawing.Size(190, 45);
			this.IPAddressBox.TabIndex = 5;
			this.IPAddressBox.TabStop = false;
			this.IPAddressBox.Text = "IPアドレス";
			// 
			// IPAddress
			// 
			this.IPAddress.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IPAddress.Location = new System.Drawing.Point(6, 16);
			this.IPAddress.Name = "IPAddress";
			this.IPAddress.Size = new System.Drawing.Size(178, 26);
			this.IPAddress.TabIndex = 2;
			this.IPAddress.Text = "172.20.46.1";
			this.IPAddress.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.IPAddress_PreviewKeyDown);
			// 
			// SerialNoBox
			// 
			this.SerialNoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.SerialNoBox.Controls.Add(this.SerialNo);
			this.SerialNoBox.Location = new System.Drawing.Point(100, 12);
			this.SerialNoBox.Name = "SerialNoBox";
			this.SerialNoBox.Size = new System.Drawing.Size(188, 45);
			this.SerialNoBox.TabIndex = 4;
			this.SerialNoBox.TabStop = false;
			this.SerialNoBox.Text = "シリアル番号";
			// 
			// SerialNo
			// 
			this.SerialNo.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SerialNo.Location = new System.Drawing.Point(6, 14);
			this.SerialNo.Name = "SerialNo";
			this.SerialNo.Size = new System.Drawing.Size(176, 26);
			this.SerialNo.TabIndex = 2;
			this.SerialNo.Text = "AA194200001";
			this.SerialNo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SerialNo_PreviewKeyDown);
			// 
			// IF_TcpIp
			// 
			this.IF_TcpIp.AutoSize = true;
			this.IF_TcpIp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IF_TcpIp.Location = new System.Drawing.Point(13, 67);
			this.IF_TcpIp.Name = "IF_TcpIp";
			this.IF_TcpIp.Size = new System.Drawing.Size(84, 20);
			this.IF_TcpIp.TabIndex = 1;
			this.IF_TcpIp.Text = "TCP/IP";
			this.IF_TcpIp.UseVisualStyleBackColor = true;
			this.IF_TcpIp.CheckedChanged += new System.EventHandler(this.IF_TcpIp_CheckedChanged);
			// 
			// IF_Usb
			// 
			this.IF_Usb.AutoSize = true;
			this.IF_Usb.Checked = true;
			this.IF_Usb.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IF_Usb.Location = new System.Drawing.Point(14, 24);
			this.IF_Usb.Name = "IF_Usb";
			this.IF_Usb.Size = new System.Drawing.Size(59, 20);
			this.IF_Usb.TabIndex = 0;
			this.IF_Usb.TabStop = true;
			this.IF_Usb.Text = "USB";
			this.IF_Usb.UseVisualStyleBackColor = true;
			this.IF_Usb.CheckedChanged += new System.EventHandler(this.IF_Usb_CheckedChanged);
			// 
			// SetCommand
			// 
			this.SetCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.SetCommand.Controls.Add(this.Response);
			this.SetCommand.Controls.Add(this.ResponseStr);
			this.SetCommand.Controls.Add(this.SendString);
			this.SetCommand.Controls.Add(this.SetuptoSG);
			this.SetCommand.Location = new System.Drawing.Point(12, 249);
			this.SetCommand.Name = "SetCommand";
			this.SetCommand.Size = new System.Drawing.Size(341, 112);
			this.SetCommand.TabIndex = 5;
			this.SetCommand.TabStop = false;
			this.SetCommand.Text = "設定コマンド";
			// 
			// Response
			// 
			this.Response.AutoSize = true;
			this.Response.Location = new System.Drawing.Point(3, 51);
			this.Response.Name = "Response";
			this.Response.Size = new System.Drawing.Size(29, 12);
			this.Response.TabIndex = 5;
			this.Response.Text = "応答";
			// 
			// ResponseStr
			// 
			this.ResponseStr.Enabled = false;
			this.ResponseStr.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ResponseStr.Location = new System.Drawing.Point(36, 51);
			this.ResponseStr.Multiline = true;
			this.ResponseStr.Name = "ResponseStr";
			this.ResponseStr.Size = new System.Drawing.Size(264, 51);
			this.ResponseStr.TabIndex = 4;
			// 
			// SendString
			// 
			this.SendString.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SendString.Location = new System.Drawing.Point(13, 22);
			this.SendString.Name = "SendString";
			this.SendString.Size = new System.Drawing.Size(281, 20);
			this.SendString.TabIndex = 3;
			this.SendString.Text = "*idn?";
			// 
			// SetuptoSG
			// 
			this.SetuptoSG.Location = new System.Drawing.Point(298, 22);
			this.SetuptoSG.Name = "SetuptoSG";
			this.SetuptoSG.Size = new System.Drawing.Size(37, 24);
			this.SetuptoSG.TabIndex = 1;
			this.SetuptoSG.Text = "設定";
			this.SetuptoSG.UseVisualStyleBackColor = true;
			this.SetuptoSG.Click += new System.EventHandler(this.SetuptoSG_Click);
			// 
			// DeviceSelg
			// 
			this.DeviceSelg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.DeviceSelg.Controls.Add(this.SG4222Radio);
			this.DeviceSelg.Controls.Add(this.SG4262Radio);
			this.DeviceSelg.Location = new System.Drawing.Point(10, 11);
			this.DeviceSelg.Name = "DeviceSelg";
			this.DeviceSelg.Size = new System.Drawing.Size(104, 59);
			this.DeviceSelg.TabIndex = 13;
			this.DeviceSelg.TabStop = false;
			this.DeviceSelg.Text = "装置";
			// 
			// SG4222Radio
			// 
			this.SG4222Radio.AutoSize = true;
			this.SG4222Radio.Checked = true;
			this.SG4222Radio.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SG4222Radio.Location = new System.Drawing.Point(10, 15);
			this.SG4222Radio.Name = "SG4222Radio";
			this.SG4222Radio.Size = new System.Drawing.Size(94, 20);
			this.SG4222Radio.TabIndex = 4;
			this.SG4222Radio.TabStop = true;
			this.SG4222Radio.Text = "SG-4222";
			this.SG4222Radio.UseVisualStyleBackColor = true;
			this.SG4222Radio.CheckedChanged += new System.EventHandler(this.SG4222Radio_CheckedChanged);
			// 
			// SG4262Radio
			// 
			this.SG4262Radio.AutoSize = true;
			this.SG4262Radio.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SG4262Radio.Location = new System.Drawing.Point(9, 34);
			this.SG4262Radio.Name = "SG4262Radio";
			this.SG4262Radio.Size = new System.Drawing.Size(94, 20);
			this.SG4262Radio.TabIndex = 3;
			this.SG4262Radio.Text = "SG-4262";
			this.SG4262Radio.UseVisualStyleBackColor = true;
			// 
			// IdnQuery
			// 
			this.IdnQuery.BackColor = System.Drawing.Color.Yellow;
			this.IdnQuery.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IdnQuery.Location = new System.Drawing.Point(155, 26);
			this.IdnQuery.Name = "IdnQuery";
			this.IdnQuery.Size = new System.Drawing.Size(77, 24);
			this.IdnQuery.TabIndex = 6;
			this.IdnQuery.Text = "*idn?";
			this.IdnQuery.UseVisualStyleBackColor = false;
			this.IdnQuery.Click += new System.EventHandler(this.IdnQuery_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(361, 368);
			this.Controls.Add(this.IdnQuery);
			this.Controls.Add(this.DeviceSelg);
			this.Controls.Add(this.SetCommand);
			this.Controls.Add(this.IFType);
			this.Name = "Form1";
			this.Text = "SG42リモート制御のサンプル";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.IFType.ResumeLayout(false);
			this.IFType.PerformLayout();
			this.IPAddressBox.ResumeLayout(false);
			this.IPAddressBox.PerformLayout();
			this.SerialNoBox.ResumeLayout(false);
			this.SerialNoBox.PerformLayout();
			this.SetCommand.ResumeLayout(false);
			this.SetCommand.PerformLayout();
			this.DeviceSelg.ResumeLayout(false);
			this.DeviceSelg.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox IFType;
		private System.Windows.Forms.RadioButton IF_TcpIp;
		private System.Windows.Forms.RadioButton IF_Usb;
		private System.Windows.Forms.GroupBox IPAddressBox;
		private System.Windows.Forms.TextBox IPAddress;
		private System.Windows.Forms.GroupBox SerialNoBox;
		private System.Windows.Forms.TextBox SerialNo;
		private System.Windows.Forms.GroupBox SetCommand;
		private System.Windows.Forms.Label Response;
		private System.Windows.Forms.TextBox ResponseStr;
		private System.Windows.Forms.TextBox SendString;
		private System.Windows.Forms.Button SetuptoSG;
		private System.Windows.Forms.GroupBox DeviceSelg;
		private System.Windows.Forms.RadioButton SG4222Radio;
		private System.Windows.Forms.RadioButton SG4262Radio;
		private System.Windows.Forms.Label VISAResource;
		private System.Windows.Forms.TextBox SGResource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button IdnQuery;
	}
}
