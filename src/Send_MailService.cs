/*
 * Types passed from the form to a sender: MailInfoPack carries one mail's fields, and SendInfoPack
 * tags each extra address as CC or BCC. Both senders implement BaseSendMail, which returns success
 * plus any caught exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using MimeKit;
using MailDivSender.Properties;
using Microsoft.Identity.Client;
using Microsoft.Graph;
using System.Net.Http.Headers;

namespace MailDivSender
{
	public delegate void SendMailProgressCallback(string msg);
	public delegate void SendMailProgressCountCallback(int iCnt);

	public class SendInfoPack
	{
		public SelectedAddressControl.CCKindType Kind;
		public MimeKit.MailboxAddress Address;
	}

	public class MailInfoPack
	{
		public string Subject;
		public string Message;
		public MimeKit.MailboxAddress FromAddress;
		public MimeKit.MailboxAddress ToAddress;

		public List<SendInfoPack> SendAddressList = new List<SendInfoPack>();
		/// <summary>
		/// Full paths; each entry becomes its own message.
		/// </summary>
		public List<string> AttachList = new List<string>();
	}

	public interface BaseSendMail
	{
		(bool, Exception) Send(SendMailProgressCallback callback, SendMailProgressCountCallback countcallback, MailInfoPack addresspack);
	}
}
