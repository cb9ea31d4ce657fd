namespace MailDivSender
{
	partial class SenderForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SenderForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CCAddressPanel = new System.Windows.Forms.Panel();
			this.AddCCBtn = new System.Windows.Forms.Button();
			this.SubjectTxt = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MessageTxt = new System.Windows.Forms.TextBox();
			this.AttachList = new System.Windows.Forms.ListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SendBtn = new System.Windows.Forms.Button();
			this.StatusSp = new System.Windows.Forms.StatusStrip();
			this.StatusPrg = new System.Windows.Forms.ToolStripProgressBar();
			this.StatusLbl = new System.Windows.Forms.ToolStripStatusLabel();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.SenderCnt = new MailDivSender.AddressControl();
			this.ToCtl = new MailDivSender.AddressControl();
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ServerSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusSp.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.MenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "差出人";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "宛先";
			// 
			// CCAddressPanel
			// 
			this.CCAddressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CCAddressPanel.AutoScroll = true;
			this.CCAddressPanel.Location = new System.Drawing.Point(5, 78);
			this.CCAddressPanel.Name = "CCAddressPanel";
			this.CCAddressPanel.Size = new System.Drawing.Size(864, 112);
			this.CCAddressPanel.TabIndex = 5;
			// 
			// AddCCBtn
			// 
			this.AddCCBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddCCBtn.Location = new System.Drawing.Point(794, 49);
			this.AddCCBtn.Name = "AddCCBtn";
			this.AddCCBtn.Size = new System.Drawing.Size(75, 23);
			this.AddCCBtn.TabIndex = 6;
			this.AddCCBtn.Text = "追加";
			this.AddCCBtn.UseVisualStyleBackColor = true;
			this.AddCCBtn.Click += new System.EventHandler(this.AddCCBtn_Click);
			// 
			// SubjectTxt
			// 
			this.SubjectTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SubjectTxt.Location = new System.Drawing.Point(50, 202);
			this.SubjectTxt.Name = "SubjectTxt";
			this.SubjectTxt.Size = new System.Drawing.Size(819, 19);
			this.SubjectTxt.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 205);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "件名";
			// 
			// MessageTxt
			// 
			this.MessageTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MessageTxt.Location = new System.Drawing.Point(3, 235);
			this.MessageTxt.Multiline = true;
			this.MessageTxt.Name = "MessageTxt";
			this.MessageTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MessageTxt.Size = new System.Drawing.Size(866, 237);
			this.MessageTxt.TabIndex = 8;
			// 
			// AttachList
			// 
			this.AttachList.AllowDrop = true;
			this.AttachList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AttachList.FormattingEnabled = true;
			this.AttachList.ItemHeight = 12;
			this.AttachList.Location = new System.Drawing.Point(50, 486);
			this.AttachList.Name = "AttachList";
			this.AttachList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.AttachList.Size = new System.Drawing.Size(819, 100);
			this.AttachList.TabIndex = 9;
			this.AttachList.DragDrop += new System.Windows.Forms.DragEventHandler(this.AttachList_DragDrop);
			this.AttachList.DragEnter += new System.Windows.Forms.DragEventHandler(this.AttachList_DragEnter);
			this.AttachList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AttachList_KeyDown);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 486);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 10;
			this.label4.Text = "添付";
			// 
			// SendBtn
			// 
			this.SendBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SendBtn.Location = new System.Drawing.Point(794, 8);
			this.SendBtn.Name = "SendBtn";
			this.SendBtn.Size = new System.Drawing.Size(75, 35);
			this.SendBtn.TabIndex = 11;
			this.SendBtn.Text = "送信";
			this.SendBtn.UseVisualStyleBackColor = true;
			this.SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
			// 
			// StatusSp
			// 
			this.StatusSp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusPrg,
            this.StatusLbl});
			this.StatusSp.Location = new System.Drawing.Point(0, 614);
			this.StatusSp.Name = "StatusSp";
			this.StatusSp.Size = new System.Drawing.Size(872, 22);
			this.StatusSp.TabIndex = 12;
			this.StatusSp.Text = "statusStrip1";
			// 
			// StatusPrg
			// 
			this.StatusPrg.Name = "StatusPrg";
			this.StatusPrg.Size = new System.Drawing.Size(100, 16);
			// 
			// StatusLbl
			// 
			this.StatusLbl.Name = "StatusLbl";
			this.StatusLbl.Size = new System.Drawing.Size(0, 17);
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.label1);
			this.MainPanel.Controls.Add(this.SenderCnt);
			this.MainPanel.Controls.Add(this.SendBtn);
			this.MainPanel.Controls.Add(this.label2);
			this.MainPanel.Controls.Add(this.label4);
			this.MainPanel.Controls.Add(this.label3);
			this.MainPanel.Controls.Add(this.AttachList);
			this.MainPanel.Controls.Add(this.ToCtl);
			this.MainPanel.Controls.Add(this.MessageTxt);
			this.MainPanel.Controls.Add(this.CCAddressPanel);
			this.MainPanel.Controls.Add(this.SubjectTxt);
			this.MainPanel.Controls.Add(this.AddCCBtn);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 24);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(872, 590);
			this.MainPanel.TabIndex = 13;
			// 
			// SenderCnt
			// 
			this.SenderCnt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SenderCnt.BackColor = System.Drawing.SystemColors.ControlLight;
			this.SenderCnt.Location = new System.Drawing.Point(50, 8);
			this.SenderCnt.Name = "SenderCnt";
			this.SenderCnt.Size = new System.Drawing.Size(738, 29);
			this.SenderCnt.TabIndex = 1;
			// 
			// ToCtl
			// 
			this.ToCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ToCtl.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ToCtl.Location = new System.Drawing.Point(50, 43);
			this.ToCtl.Name = "ToCtl";
			this.ToCtl.Size = new System.Drawing.Size(738, 29);
			this.ToCtl.TabIndex = 4;
			// 
			// MenuStrip
			// 
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem});
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(872, 24);
			this.MenuStrip.TabIndex = 14;
			this.MenuStrip.Text = "menuStrip1";
			// 
			// 設定ToolStripMenuItem
			// 
			this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ServerSettingMenuItem});
			this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
			this.設定ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
			this.設定ToolStripMenuItem.Text = "設定";
			// 
			// ServerSettingMenuItem
			// 
			this.ServerSettingMenuItem.Name = "ServerSettingMenuItem";
			this.ServerSettingMenuItem.Size = new System.Drawing.Size(180, 22);
			this.ServerSettingMenuItem.Text = "サーバー";
			this.ServerSettingMenuItem.Click += new System.EventHandler(this.ServerSettingMenuItem_Click);
			// 
			// SenderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(872, 636);
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.StatusSp);
			this.Controls.Add(this.MenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SenderForm";
			this.Text = "マルチメール送信";
			this.Load += new System.EventHandler(this.SenderForm_Load);
			this.StatusSp.ResumeLayout(false);
			this.StatusSp.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private AddressControl SenderCnt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private AddressControl ToCtl;
		private System.Windows.Forms.Panel CCAddressPanel;
		private System.Windows.Forms.Button AddCCBtn;
		private System.Windows.Forms.TextBox SubjectTxt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox MessageTxt;
		private System.Windows.Forms.ListBox AttachList;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button SendBtn;
		private System.Windows.Forms.StatusStrip StatusSp;
		private System.Windows.Forms.ToolStripProgressBar StatusPrg;
		private System.Windows.Forms.ToolStripStatusLabel StatusLbl;
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.MenuStrip MenuStrip;
		private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ServerSettingMenuItem;
	}
}
