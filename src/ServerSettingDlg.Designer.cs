namespace MailDivSender
{
	partial class ServerSettingDlg
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SmtpServerTxt = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SmtpPortNum = new System.Windows.Forms.NumericUpDown();
			this.SmtpEnableSSLChk = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SmtpUserNameTxt = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SmtpPasswordTxt = new System.Windows.Forms.TextBox();
			this.Office365EnableChk = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Office365ClientIDTxt = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Office365UriTxt = new System.Windows.Forms.TextBox();
			this.OKBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.SmtpPortNum)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "サーバー";
			// 
			// SmtpServerTxt
			// 
			this.SmtpServerTxt.Location = new System.Drawing.Point(120, 12);
			this.SmtpServerTxt.Name = "SmtpServerTxt";
			this.SmtpServerTxt.Size = new System.Drawing.Size(300, 19);
			this.SmtpServerTxt.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "ポート";
			// 
			// SmtpPortNum
			// 
			this.SmtpPortNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.SmtpPortNum.Location = new System.Drawing.Point(120, 40);
			this.SmtpPortNum.Name = "SmtpPortNum";
			this.SmtpPortNum.Size = new System.Drawing.Size(80, 19);
			this.SmtpPortNum.TabIndex = 3;
			// 
			// SmtpEnableSSLChk
			// 
			this.SmtpEnableSSLChk.AutoSize = true;
			this.SmtpEnableSSLChk.Location = new System.Drawing.Point(120, 70);
			this.SmtpEnableSSLChk.Name = "SmtpEnableSSLChk";
			this.SmtpEnableSSLChk.TabIndex = 4;
			this.SmtpEnableSSLChk.Text = "ログインする (SSL)";
			this.SmtpEnableSSLChk.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 99);
			this.label3.Name = "label3";
			this.label3.TabIndex = 5;
			this.label3.Text = "ユーザー名";
			// 
			// SmtpUserNameTxt
			// 
			this.SmtpUserNameTxt.Location = new System.Drawing.Point(120, 96);
			this.SmtpUserNameTxt.Name = "SmtpUserNameTxt";
			this.SmtpUserNameTxt.Size = new System.Drawing.Size(300, 19);
			this.SmtpUserNameTxt.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 127);
			this.label4.Name = "label4";
			this.label4.TabIndex = 7;
			this.label4.Text = "パスワード";
			// 
			// SmtpPasswordTxt
			// 
			this.SmtpPasswordTxt.Location = new System.Drawing.Point(120, 124);
			this.SmtpPasswordTxt.Name = "SmtpPasswordTxt";
			this.SmtpPasswordTxt.PasswordChar = '*';
			this.SmtpPasswordTxt.Size = new System.Drawing.Size(300, 19);
			this.SmtpPasswordTxt.TabIndex = 8;
			// 
			// Office365EnableChk
			// 
			this.Office365EnableChk.AutoSize = true;
			this.Office365EnableChk.Location = new System.Drawing.Point(120, 154);
			this.Office365EnableChk.Name = "Office365EnableChk";
			this.Office365EnableChk.TabIndex = 9;
			this.Office365EnableChk.Text = "Office 365 で送信する";
			this.Office365EnableChk.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 183);
			this.label5.Name = "label5";
			this.label5.TabIndex = 10;
			this.label5.Text = "クライアント ID";
			// 
			// Office365ClientIDTxt
			// 
			this.Office365ClientIDTxt.Location = new System.Drawing.Point(120, 180);
			this.Office365ClientIDTxt.Name = "Office365ClientIDTxt";
			this.Office365ClientIDTxt.Size = new System.Drawing.Size(300, 19);
			this.Office365ClientIDTxt.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 211);
			this.label6.Name = "label6";
			this.label6.TabIndex = 12;
			this.label6.Text = "リダイレクト URI";
			// 
			// Office365UriTxt
			// 
			this.Office365UriTxt.Location = new System.Drawing.Point(120, 208);
			this.Office365UriTxt.Name = "Office365UriTxt";
			this.Office365UriTxt.Size = new System.Drawing.Size(300, 19);
			this.Office365UriTxt.TabIndex = 13;
			// 
			// OKBtn
			// 
			this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKBtn.Location = new System.Drawing.Point(264, 240);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Size = new System.Drawing.Size(75, 23);
			this.OKBtn.TabIndex = 14;
			this.OKBtn.Text = "OK";
			this.OKBtn.UseVisualStyleBackColor = true;
			this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(345, 240);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 15;
			this.CancelBtn.Text = "キャンセル";
			this.CancelBtn.UseVisualStyleBackColor = true;
			// 
			// ServerSettingDlg
			// 
			this.AcceptButton = this.OKBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(432, 276);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.Office365UriTxt);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Office365ClientIDTxt);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Office365EnableChk);
			this.Controls.Add(this.SmtpPasswordTxt);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.SmtpUserNameTxt);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SmtpEnableSSLChk);
			this.Controls.Add(this.SmtpPortNum);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SmtpServerTxt);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ServerSettingDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "サーバー設定";
			this.Load += new System.EventHandler(this.ServerSettingDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.SmtpPortNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SmtpServerTxt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown SmtpPortNum;
		private System.Windows.Forms.CheckBox SmtpEnableSSLChk;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox SmtpUserNameTxt;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox SmtpPasswordTxt;
		private System.Windows.Forms.CheckBox Office365EnableChk;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Office365ClientIDTxt;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Office365UriTxt;
		private System.Windows.Forms.Button OKBtn;
		private System.Windows.Forms.Button CancelBtn;
	}
}
