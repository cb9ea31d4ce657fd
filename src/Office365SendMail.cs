/*
 * Sends the attachments through Microsoft Graph as the signed-in user, one message per file. Send
 * builds a GraphServiceClient around the nested provider. On the client's first request the
 * provider opens an interactive MSAL sign-in, then reuses that token for each later request. Every
 * message carries the same To, From, CC/BCC and plain-text body, plus a numbered subject and a
 * single file. Progress goes out through the two callbacks, and any exception stops the loop and
 * is returned instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Identity.Client;
using System.IO;

namespace MailDivSender
{
	public class Office365SendMail	: BaseSendMail
	{
		public class MsalAuthenticationProvider : IAuthenticationProvider
		{
			/// <summary>
			/// Empty until the first request signs in; afterwards every request reuses this value.
			/// </summary>
			public string AccessToken = string.Empty;
			public string ClientID;
			public string MyUri;

			public async Task AuthenticateRequestAsync(Microsoft.Kiota.Abstractions.RequestInformation request, Dictionary<string, object> additionalAuthenticationContext = null, System.Threading.CancellationToken cancellationToken = default)
			{
				string[] Scopes = { "User.Read", "Mail.Send" };

				if (AccessToken == string.Empty)
				{
					var clientApplication = PublicClientApplicationBuilder.Create(ClientID).WithRedirectUri(MyUri).Build();
					var ar = await clientApplication.AcquireTokenInteractive(Scopes).ExecuteAsync();
					AccessToken = ar.AccessToken;
				}

				request.Headers.Add("Authorization", "Bearer " + AccessToken);
			}
		}
		public Office365SendMail()
		{ }

		public (bool, Exception) Send(SendMailProgressCallback callback, SendMailProgressCountCallback countcallback, MailInfoPack addresspack)
		{
			int iCount = 0;
			int iAllCount = addresspack.AttachList.Count;

			var ClientID = Properties.Settings.Default.Office365ClientID;
			var MyUri = Properties.Settings.Default.Office365Uri;
			try
			{
				// A new provider is made per Send call, so each call to Send signs in again on its
				// first request.
				var graphClient = new GraphServiceClient(
					new MsalAuthenticationProvider() { ClientID = ClientID, MyUri = MyUri }
				);

				foreach (var filepath in addresspack.AttachList)
				{
					callback("送信中 " + filepath);

					var message = new Message
					{
						ToRecipients = new List<Recipient> { new Recipient { EmailAddress = new EmailAddress { Name = addresspack.ToAddress.Name, Address = addresspack.ToAddress.Address } } },
						From = new Recipient { EmailAddress = new EmailAddress { Name = addresspack.FromAddress.Name, Address = addresspack.FromAddress.Address } },
						Subject = string.Format("{0} ({1}/{2})", addresspack.Subject, iCount + 1, iAllCount),
						Body = new ItemBody { ContentType = BodyType.Text, Content = addresspack.Message }
					};

					foreach (var addr in addresspack.SendAddressList)
					{
						if (addr.Kind == SelectedAddressControl.CCKindType.CC)
						{
							// The lists are created on first use, so they stay null when no entry
							// of that kind exists.
							if (message.CcRecipients == null) message.CcRecipients = new List<Recipient>();
							message.CcRecipients.Add(new Recipient { EmailAddress = new EmailAddress { Name = addr.Address.Name, Address = addr.Address.Address } });
						}
						if (addr.Kind == SelectedAddressControl.CCKindType.BCC)
						{
							if (message.BccRecipients == null) message.BccRecipients = new List<Recipient>();
							message.BccRecipients.Add(new Recipient { EmailAddress = new EmailAddress { Name = addr.Address.Name, Address = addr.Address.Address } });
						}
					}

					message.Attachments = new List<Attachment>()
					{
						new FileAttachment
						{
							OdataType = "#microsoft.graph.fileAttachment",
							ContentBytes = System.IO.File.ReadAllBytes(filepath),
							Name = Path.GetFileName(filepath)
						}
					};
					// Wait blocks the worker thread until Graph accepts the message; a failure
					// surfaces as an AggregateException, which the catch below returns.
					graphClient.Me.SendMail.PostAsync(new Microsoft.Graph.Me.SendMail.SendMailPostRequestBody { Message = message }).Wait();

					callback("完了 " + filepath);

					iCount++;
					countcallback(iCount);
				}
			}
			catch (Exception e)
			{
				return (false, e);
			}

			return (true, null);
		}
	}
}
