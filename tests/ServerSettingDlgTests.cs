/*
 * Checks that ServerSettingDlg fills its controls from Settings.Default on load. It checks that an
 * edit followed by Cancel leaves the settings unchanged, and that OK writes and persists all eight
 * fields. The finally block resets the settings so later tests start from the defaults.
 */
using System;
using System.Windows.Forms;
using MailDivSender;
using MailDivSender.Properties;
using Xunit;
using static MailDivSender.Tests.SenderFormTests;

namespace MailDivSender.Tests
{
	public class ServerSettingDlgTests
	{
		[Fact]
		public void ShowsSettingsAndSavesThemOnlyOnOK()
		{
			try
			{
				Settings.Default.SmtpServer = "smtp.example.com";
				Settings.Default.SmtpPort = 587;
				Settings.Default.Office365Enable = true;
				using (var dlg = new ServerSettingDlg())
				{
					// OnLoad raises Load, which runs the dialog's load handler without showing the
					// dialog.
					Call(dlg, "OnLoad", EventArgs.Empty);
					Assert.Equal("smtp.example.com", Find<TextBox>(dlg, "SmtpServerTxt").Text);
					Assert.Equal(587, Find<NumericUpDown>(dlg, "SmtpPortNum").Value);
					Assert.True(Find<CheckBox>(dlg, "Office365EnableChk").Checked);

					Find<TextBox>(dlg, "SmtpServerTxt").Text = "cancelled.example.com";
					// Cancel only sets a DialogResult, so the edited server text must not reach
					// the settings.
					Call(Find<Button>(dlg, "CancelBtn"), "OnClick", EventArgs.Empty);
					Assert.Equal("smtp.example.com", Settings.Default.SmtpServer);

					Find<TextBox>(dlg, "SmtpServerTxt").Text = "127.0.0.1";
					Find<NumericUpDown>(dlg, "SmtpPortNum").Value = 2525;
					Find<CheckBox>(dlg, "SmtpEnableSSLChk").Checked = true;
					Find<TextBox>(dlg, "SmtpUserNameTxt").Text = "user";
					Find<TextBox>(dlg, "SmtpPasswordTxt").Text = "pass";
					Find<CheckBox>(dlg, "Office365EnableChk").Checked = false;
					Find<TextBox>(dlg, "Office365ClientIDTxt").Text = "client";
					Find<TextBox>(dlg, "Office365UriTxt").Text = "http://localhost";
					// OK copies every control back and calls Save.
					Call(Find<Button>(dlg, "OKBtn"), "OnClick", EventArgs.Empty);
				}

				// Reload rereads the stored values, so the check shows they were persisted and not
				// only changed in memory.
				Settings.Default.Reload();
				Assert.Equal(new object[] { "127.0.0.1", 2525, true, "user", "pass", false, "client", "http://localhost" },
					new object[] { Settings.Default.SmtpServer, Settings.Default.SmtpPort, Settings.Default.SmtpEnableSSL, Settings.Default.SmtpUserName,
						Settings.Default.SmtpPassword, Settings.Default.Office365Enable, Settings.Default.Office365ClientID, Settings.Default.Office365Uri });
			}
			finally
			{
				// Save wrote the test values to storage, so Reset restores the defaults there too.
				Settings.Default.Reset();
			}
		}
	}
}
