namespace MailDivSender
{
	partial class SelectedAddressControl
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.KindCmb = new System.Windows.Forms.ComboBox();
			this.RemoveBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(185, 6);
			// 
			// AddressTxt
			// 
			this.AddressTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.AddressTxt.Location = new System.Drawing.Point(232, 3);
			this.AddressTxt.Size = new System.Drawing.Size(250, 19);
			// 
			// NameTxt
			// 
			this.NameTxt.Location = new System.Drawing.Point(3, 3);
			this.NameTxt.Size = new System.Drawing.Size(176, 19);
			// 
			// KindCmb
			// 
			this.KindCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KindCmb.FormattingEnabled = true;
			this.KindCmb.Items.AddRange(new object[] {
            "CC",
            "BCC"});
			this.KindCmb.Location = new System.Drawing.Point(488, 3);
			this.KindCmb.Name = "KindCmb";
			this.KindCmb.Size = new System.Drawing.Size(60, 20);
			this.KindCmb.TabIndex = 6;
			// 
			// RemoveBtn
			// 
			this.RemoveBtn.Location = new System.Drawing.Point(554, 2);
			this.RemoveBtn.Name = "RemoveBtn";
			this.RemoveBtn.Size = new System.Drawing.Size(75, 23);
			this.RemoveBtn.TabIndex = 7;
			this.RemoveBtn.Text = "削除";
			this.RemoveBtn.UseVisualStyleBackColor = true;
			this.RemoveBtn.Click += new System.EventHandler(this.RemoveBtn_Click);
			// 
			// SelectedAddressControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.KindCmb);
			this.Controls.Add(this.RemoveBtn);
			this.Name = "SelectedAddressControl";
			this.Size = new System.Drawing.Size(635, 29);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox KindCmb;
		private System.Windows.Forms.Button RemoveBtn;
	}
}
