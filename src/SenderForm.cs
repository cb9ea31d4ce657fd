/*
 * Main window that turns one composed mail into a series of messages, one per file in the
 * attachment list. The user fills in sender, recipient, extra CC/BCC rows added to CCAddressPanel,
 * subject and body, then drags files into the list and orders them with the arrow keys.
 * SendBtn_Click copies all of that into a MailInfoPack, picks the Graph or SMTP sender from the
 * settings and runs it on a worker thread while the form is disabled. After a successful send the
 * subject and addresses are written to sethistory.xml beside the executable, and LoadConfig
 * restores them at startup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using MimeKit;
using MailDivSender.Properties;

using System.Xml;

namespace MailDivSender
{
	public partial class SenderForm : Form
	{
		// 署名
		public string	Signature = string.Empty;

		public SenderForm()
		{
			InitializeComponent();
		}

		private void AddCCBtn_Click(object sender, EventArgs e)
		{
			AddAddress();
		}

		/// <summary>
		/// Each row is docked to the top of the panel, and it removes and disposes itself when it
		/// raises OnRemove; the row is returned so LoadConfig can fill it in.
		/// </summary>
		protected SelectedAddressControl AddAddress()
		{
			SelectedAddressControl ctl = new SelectedAddressControl();
			ctl.Dock = DockStyle.Top;
			CCAddressPanel.Controls.Add(ctl);

			ctl.OnRemove += (object s, EventArgs args) =>
			{
				CCAddressPanel.Controls.Remove(s as Control);
				(s as Control).Dispose();
			};

			return ctl;
		}

		private void AttachList_DragEnter(object sender, DragEventArgs e)
		{
			//コントロール内にドラッグされたとき実行される
			//ドラッグされたデータ形式を調べ、ファイルのときは移動とする
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Move;
			else e.Effect = DragDropEffects.None;
		}

		private void AttachList_DragDrop(object sender, DragEventArgs e)
		{
			//コントロール内にドロップされたとき実行される
			//ドロップされたすべてのファイル名を取得する
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] fileName = e.Data.GetData(DataFormats.FileDrop, false) as string[];
				foreach (var path in fileName)
				{
					// Folders in the drop are skipped; only existing files are listed, and the
					// same path can be added more than once.
					if (Directory.Exists(path)) continue;
					if (File.Exists(path))
						AttachList.Items.Add(path);
				}
			}
		}

		private void AttachList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Delete)
			{
				// Selected items are copied first because removing entries changes SelectedIndices
				// while it is being read.
				List<object> list = new List<object>();
				foreach (var idx in AttachList.SelectedIndices) list.Add(AttachList.Items[(int)idx]);
				list.ForEach(obj => AttachList.Items.Remove(obj));
			}

			if (e.KeyData == Keys.Up)
			{
				// Indices run in ascending order, so selected items next to each other move up
				// together. Items already at the top, with the selected items right below them,
				// stay where they are.
				List<int> list = new List<int>();
				foreach (var idx in AttachList.SelectedIndices) list.Add((int)idx);
				// Example: items A,B,C,D with 0 and 2 selected: index 0 equals top, so top becomes
				// 1; index 2 moves C to 1, giving A,C,B,D.
				int top = 0;
				foreach (var idx in list)
				{
					if (idx == top)
					{
						top++;
						continue;
					}
					var file = AttachList.Items[idx];
					AttachList.Items.RemoveAt(idx);
					AttachList.Items.Insert(idx - 1, file);
				}
			}
			if (e.KeyData == Keys.Down)
			{
				List<int> list = new List<int>();
				foreach (var idx in AttachList.SelectedIndices) list.Add((int)idx);
				// Working from the last selected index down mirrors the Up case, with bottom as
				// the fixed edge. Example: four items with 1 and 3 selected: 3 equals bottom, so
				// bottom becomes 2; 1 moves to 2.
				list.Reverse();
				int bottom = AttachList.Items.Count - 1;
				foreach (var idx in list)
				{
					if (idx == bottom)
					{
						bottom--;
						continue;
					}
					var file = AttachList.Items[idx];
					AttachList.Items.RemoveAt(idx);
					AttachList.Items.Insert(idx + 1, file);
				}
			}
		}

		private async void SendBtn_Click(object sender, EventArgs e)
		{
			int iAllCount = AttachList.Items.Count;
			if(iAllCount == 0)
			{
				MessageBox.Show("添付がありません");
				return;
			}
			if (MessageBox.Show(ToCtl.Get().Name + " へ送信 よろしいですか?", "送信確認", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

			StatusLbl.Text = string.Empty;
			StatusPrg.Value = 0;
			// The bar runs from 0 to the file count; the count callback sets it to the number sent
			// so far.
			StatusPrg.Maximum = iAllCount;

			List<string> filelist = new List<string>();
			// Copying the paths fixes the send order and content before the worker starts.
			foreach (var filepath in AttachList.Items) filelist.Add(filepath as string);

			// Disabling the form blocks another click and further edits until the send returns.
			this.Enabled = false;


			MailInfoPack mailinfo = new MailInfoPack();
			mailinfo.Subject = SubjectTxt.Text;
			mailinfo.Message = MessageTxt.Text;
			mailinfo.FromAddress = SenderCnt.Get();
			mailinfo.ToAddress = ToCtl.Get();
			// Every row in the panel is read as a SelectedAddressControl, in the panel's control
			// order.
			foreach(var ctl in CCAddressPanel.Controls)
			{
				var addctl = ctl as SelectedAddressControl;
				mailinfo.SendAddressList.Add(new SendInfoPack() { Kind = addctl.Kind, Address = addctl.Get() });
			}
			mailinfo.AttachList.AddRange(filelist);

			BaseSendMail sendmail = null;
			if (Properties.Settings.Default.Office365Enable)
			{
				sendmail = new Office365SendMail();
			}
			else
			{
				sendmail = new SMTPSendMail();
			}
			(bool bResult, Exception exception) = await Task.Run(() =>
			{
				// Send runs on a thread-pool thread. Each callback uses Invoke to update the
				// status controls on the UI thread, which is free because this handler is
				// awaiting.
				return sendmail.Send(
					msg => Invoke(new Action(() =>
						{
							StatusLbl.Text = msg;
						}
					)),
					(iCnt) => Invoke(new Action(() =>
						{
							StatusPrg.Value = iCnt;
						}
					)),
					mailinfo
				);
			});

			this.Enabled = true;

			if (bResult)
			{
				// History is saved only after a successful send.
				SaveConfig();

				MessageBox.Show("送信しました。");
			}
			else
			{
				if (exception != null)
					MessageBox.Show(exception.ToString(), "例外");
				else
					MessageBox.Show("送信に失敗しました。");
			}
		}

		private void SenderForm_Load(object sender, EventArgs e)
		{
			LoadConfig();
			// The body starts from the Signature setting; it is not part of the saved history.
			MessageTxt.Text = Properties.Settings.Default.Signature;
		}
		protected void LoadConfig()
		{
			string filepath = Path.Combine(AppContext.BaseDirectory, "sethistory.xml");
			// No history file means the form starts with empty fields.
			if (!File.Exists(filepath)) return;

			var document = new XmlDocument();
			document.Load(filepath);

			// 件名
			var titleXmlNode = document.DocumentElement.SelectSingleNode("title");
			// Expects the layout SaveConfig writes: title, sender, to and ccroot under the root
			// element.
			SubjectTxt.Text = titleXmlNode.Attributes["value"].Value;

			var enc = System.Text.Encoding.GetEncoding("iso-2022-jp");

			// 差出人
			var senderXmlNode = document.DocumentElement.SelectSingleNode("sender");
			SenderCnt.Set(new MimeKit.MailboxAddress(enc, senderXmlNode.Attributes["name"].Value, senderXmlNode.Attributes["address"].Value));

			// 送信先
			var sendtoXmlNode = document.DocumentElement.SelectSingleNode("to");
			ToCtl.Set(new MimeKit.MailboxAddress(enc, sendtoXmlNode.Attributes["name"].Value, sendtoXmlNode.Attributes["address"].Value));

			// 別送信先
			var ccrootXmlNode = document.DocumentElement.SelectSingleNode("ccroot");
			foreach (XmlElement childNode in ccrootXmlNode.ChildNodes)
			{
				// The type attribute holds an enum member name such as CC or BCC, as SaveConfig
				// writes it.
				var type = (SelectedAddressControl.CCKindType)Enum.Parse(typeof(SelectedAddressControl.CCKindType), childNode.Attributes["type"].Value);

				var ctl = AddAddress();

				ctl.Kind = type;
				ctl.Set(new MimeKit.MailboxAddress(enc, childNode.Attributes["name"].Value, childNode.Attributes["address"].Value));
			}
		}

		protected void SaveConfig()
		{
			var document = new XmlDocument();
			var rootXmlElement = document.CreateElement("root");
			document.AppendChild(rootXmlElement);

			// 件名
			var titleXmlElment = document.CreateElement("title");
			titleXmlElment.SetAttribute("value", SubjectTxt.Text);
			rootXmlElement.AppendChild(titleXmlElment);

			// 差出人
			var senderXmlElment = document.CreateElement("sender");
			senderXmlElment.SetAttribute("name", SenderCnt.Get().Name);
			senderXmlElment.SetAttribute("address", SenderCnt.Get().Address);
			rootXmlElement.AppendChild(senderXmlElment);

			// 送信先
			var sendtoXmlElment = document.CreateElement("to");
			sendtoXmlElment.SetAttribute("name", ToCtl.Get().Name);
			sendtoXmlElment.SetAttribute("address", ToCtl.Get().Address);
			rootXmlElement.AppendChild(sendtoXmlElment);

			// 別送信先
			var ccrootXmlElment = document.CreateElement("ccroot");
			rootXmlElement.AppendChild(ccrootXmlElment);

			foreach (var ctl in CCAddressPanel.Controls)
			{
				var ccctl = ctl as SelectedAddressControl;

				var ccXmlElment = document.CreateElement("cc");
				ccXmlElment.SetAttribute("name", ccctl.Get().Name);
				ccXmlElment.SetAttribute("address", ccctl.Get().Address);
				ccrootXmlElment.AppendChild(ccXmlElment);

				if(ccctl.Kind == SelectedAddressControl.CCKindType.CC)
				{
					ccXmlElment.SetAttribute("type", "CC");
				}
				if (ccctl.Kind == SelectedAddressControl.CCKindType.BCC)
				{
					ccXmlElment.SetAttribute("type", "BCC");
				}
			}

			string filepath = Path.Combine(AppContext.BaseDirectory, "sethistory.xml");
			// FileMode.Create replaces any earlier history file.
			using (var fs = new FileStream(filepath, FileMode.Create, FileAccess.Write))
			{
				document.Save(fs);
			}
		}

		private void ServerSettingMenuItem_Click(object sender, EventArgs e)
		{
			// サーバー設定
			using (var setdlg = new ServerSettingDlg())
			{
				// Shown modally over this form and disposed when closed.
				setdlg.ShowDialog(this);
			}
		}
	}
}
