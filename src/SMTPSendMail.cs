/*
 * Sends the attachments as separate MIME messages over one MailKit SMTP connection configured from
 * the app settings. Each message repeats the sender, recipient, CC/BCC list and text body, and
 * gets a numbered subject and one attached file. Progress is reported after each send, and any
 * exception ends the loop and is returned.
 */
using System;

using MailKit.Net.Smtp;
using MailKit;
using MimeKit;

namespace MailDivSender
{
	public class SMTPSendMail : BaseSendMail
	{
		public SMTPSendMail()
		{ }

		public (bool, Exception) Send(SendMailProgressCallback callback, SendMailProgressCountCallback countcallback, MailInfoPack addresspack)
		{
			int iCount = 0;
			int iAllCount = addresspack.AttachList.Count;

			var smtpserver = Properties.Settings.Default.SmtpServer;
			var smtpport = Properties.Settings.Default.SmtpPort;
			var smtpenablessl = Properties.Settings.Default.SmtpEnableSSL;

			try
			{
				using (var client = new SmtpClient())
				{
					client.Connect(smtpserver, smtpport);
					// Credentials are sent only when the SSL setting is on.
					if (smtpenablessl)
						client.Authenticate(Properties.Settings.Default.SmtpUserName, Properties.Settings.Default.SmtpPassword);
					foreach (var filepath in addresspack.AttachList)
					{
						callback("送信中 " + filepath);
						var message = new MimeMessage();
						message.From.Add(addresspack.FromAddress);
						message.To.Add(addresspack.ToAddress);
						foreach (var addr in addresspack.SendAddressList)
						{

							if (addr.Kind == SelectedAddressControl.CCKindType.CC)
								message.Cc.Add(addr.Address);
							if (addr.Kind == SelectedAddressControl.CCKindType.BCC)
								message.Bcc.Add(addr.Address);
						}
						message.Subject = string.Format("{0} ({1}/{2})", addresspack.Subject, iCount + 1, iAllCount);

						var builder = new BodyBuilder();
						builder.TextBody = addresspack.Message;
						// Adding by path reads the file from disk here, and its file name becomes
						// the attachment name.
						builder.Attachments.Add(filepath);
						message.Body = builder.ToMessageBody();

						client.Send(message);
						callback("完了 " + filepath);

						iCount++;
						countcallback(iCount);
					}
					client.Disconnect(true);
				}
			}
			catch(Exception e)
			{
				return (false, e);
			}

			return (true, null);
		}
	}
}
