/*
 * Copies the SMTP and Office 365 values of Settings.Default into the dialog's controls when it
 * loads, and copies every control back and persists them when OK is clicked. Cancel has no handler
 * and closes only through its DialogResult.
 */
using System;
using System.Windows.Forms;
using MailDivSender.Properties;

namespace MailDivSender
{
	/// <summary>
	/// サーバー設定。OK で Settings.Default に書き戻して保存し、キャンセルでは何も変えません。
	/// </summary>
	public partial class ServerSettingDlg : Form
	{
		public ServerSettingDlg()
		{
			InitializeComponent();
		}

		private void ServerSettingDlg_Load(object sender, EventArgs e)
		{
			var settings = Settings.Default;
			SmtpServerTxt.Text = settings.SmtpServer;
			// NumericUpDown.Value throws ArgumentOutOfRangeException if the stored port lies
			// outside the control's range, 0 to the designer's maximum of 65535.
			SmtpPortNum.Value = settings.SmtpPort;
			SmtpEnableSSLChk.Checked = settings.SmtpEnableSSL;
			SmtpUserNameTxt.Text = settings.SmtpUserName;
			SmtpPasswordTxt.Text = settings.SmtpPassword;
			Office365EnableChk.Checked = settings.Office365Enable;
			Office365ClientIDTxt.Text = settings.Office365ClientID;
			Office365UriTxt.Text = settings.Office365Uri;
		}

		private void OKBtn_Click(object sender, EventArgs e)
		{
			var settings = Settings.Default;
			settings.SmtpServer = SmtpServerTxt.Text;
			// The control holds a decimal, so it is cast to the int type of the setting.
			settings.SmtpPort = (int)SmtpPortNum.Value;
			settings.SmtpEnableSSL = SmtpEnableSSLChk.Checked;
			settings.SmtpUserName = SmtpUserNameTxt.Text;
			settings.SmtpPassword = SmtpPasswordTxt.Text;
			settings.Office365Enable = Office365EnableChk.Checked;
			settings.Office365ClientID = Office365ClientIDTxt.Text;
			settings.Office365Uri = Office365UriTxt.Text;
			// Without Save the values would change only in memory; a later Reload would bring back
			// the old ones.
			settings.Save();
		}
	}
}
