/*
 * Integration tests that send through SMTPSendMail to a real aiosmtpd server, which stores each
 * message it receives in a temporary Maildir. One server is started per test class on a free
 * loopback port. Each test points Settings.Default at it, builds a pack with one CC, one BCC and
 * some files, and inspects the stored messages. Parallel runs are turned off because all tests
 * change the static Settings.Default and read the same mailbox.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MailDivSender;
using MailDivSender.Properties;
using MimeKit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MailDivSender.Tests
{
	/// <summary>
	/// aiosmtpd を空いているループバックのポートで起動し、受け取ったメールを一時 Maildir に保存させます。
	/// </summary>
	public class SmtpServerFixture : IDisposable
	{
		public readonly string MailDir = Path.Combine(Path.GetTempPath(), "maildivsender-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// The port comes from FreePort, which releases it again, so aiosmtpd can bind a port that
		/// was free a moment earlier.
		/// </summary>
		public readonly int Port = FreePort();
		private readonly Process server;

		public SmtpServerFixture()
		{
			// The Mailbox handler expects the Maildir layout of cur, new and tmp, and delivered
			// messages end up in new.
			foreach (var sub in new[] { "cur", "new", "tmp" }) Directory.CreateDirectory(Path.Combine(MailDir, sub));
			// -n turns off aiosmtpd's setuid, -l gives the listen address and -c picks the Mailbox
			// handler with the Maildir path as its argument; the path is quoted in case it
			// contains spaces.
			server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{Port} -c aiosmtpd.handlers.Mailbox \"{MailDir}\"") { UseShellExecute = false });
			// Tries up to 100 TCP connects, 100 ms apart, about 10 seconds in total; the first
			// connect that succeeds returns from the constructor.
			for (int i = 0; i < 100; i++)
			{
				try { using (new TcpClient("127.0.0.1", Port)) return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			// Reached only when none of the 100 connects succeeded.
			throw new InvalidOperationException("aiosmtpd did not start");
		}

		/// <summary>
		/// Binding port 0 lets the OS choose a free port; stopping the listener releases it for the
		/// caller. A test also uses this to get a port on which nothing listens.
		/// </summary>
		public static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// Parses every file now in new, including messages from earlier tests in the class, so
		/// tests filter by subject or compare counts.
		/// </summary>
		public List<MimeMessage> Messages() => Directory.GetFiles(Path.Combine(MailDir, "new")).Select(f => MimeMessage.Load(f)).ToList();

		/// <summary>
		/// The server is killed and awaited before its Maildir is deleted recursively.
		/// </summary>
		public void Dispose()
		{
			server.Kill();
			server.WaitForExit();
			Directory.Delete(MailDir, true);
		}
	}

	/// <summary>
	/// xUnit shares the fixture across the class but builds a new instance for each test, so
	/// workDir and counts are fresh every time.
	/// </summary>
	public class SMTPSendMailTests : IClassFixture<SmtpServerFixture>, IDisposable
	{
		private readonly SmtpServerFixture smtp;
		private readonly string workDir = Path.Combine(Path.GetTempPath(), "maildivsender-files-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Records each number passed to the second callback of Send; two files produce 1 and then
		/// 2.
		/// </summary>
		private readonly List<int> counts = new List<int>();

		public SMTPSendMailTests(SmtpServerFixture smtp)
		{
			this.smtp = smtp;
			Directory.CreateDirectory(workDir);
			// Changes the settings only in memory; Dispose calls Reload so the next test starts
			// from the persisted values.
			Settings.Default.SmtpServer = "127.0.0.1";
			Settings.Default.SmtpPort = smtp.Port;
			Settings.Default.SmtpEnableSSL = false;
		}

		public void Dispose()
		{
			Directory.Delete(workDir, true);
			Settings.Default.Reload();
		}

		/// <summary>
		/// Fixed subject, body, sender, recipient, one CC and one BCC, plus one real file in
		/// workDir for each name, so that the attachments exist.
		/// </summary>
		private MailInfoPack Pack(params string[] names)
		{
			var pack = new MailInfoPack
			{
				Subject = "件名",
				Message = "本文",
				FromAddress = new MailboxAddress("差出人", "from@example.com"),
				ToAddress = new MailboxAddress("宛先", "to@example.com"),
			};
			pack.SendAddressList.Add(new SendInfoPack { Kind = SelectedAddressControl.CCKindType.CC, Address = new MailboxAddress("CC", "cc@example.com") });
			pack.SendAddressList.Add(new SendInfoPack { Kind = SelectedAddressControl.CCKindType.BCC, Address = new MailboxAddress("BCC", "bcc@example.com") });
			foreach (var name in names)
			{
				var path = Path.Combine(workDir, name);
				File.WriteAllText(path, "data of " + name);
				pack.AttachList.Add(path);
			}
			return pack;
		}

		/// <summary>
		/// The first callback discards its messages, and counts.Add collects the progress numbers.
		/// </summary>
		private (bool, Exception) Send(MailInfoPack pack) => new SMTPSendMail().Send(msg => { }, counts.Add, pack);

		[Fact]
		public void SendsEachFileAsItsOwnNumberedMessage()
		{
			var (result, exception) = Send(Pack("a.txt", "b.txt"));

			Assert.True(result);
			Assert.Null(exception);
			Assert.Equal(new[] { 1, 2 }, counts);
			// Filters on the numbered subject because the Maildir also holds mail from other
			// tests; sorting by subject pairs (1/2) with a.txt and (2/2) with b.txt.
			var messages = smtp.Messages().Where(m => m.Subject.StartsWith("件名 (")).OrderBy(m => m.Subject).ToList();
			Assert.Equal(new[] { "件名 (1/2)", "件名 (2/2)" }, messages.Select(m => m.Subject));
			Assert.Equal(new[] { "a.txt", "b.txt" }, messages.Select(m => m.Attachments.Cast<MimePart>().Single().FileName));
			foreach (var message in messages)
			{
				Assert.Equal("cc@example.com", message.Cc.Mailboxes.Single().Address);
				// aiosmtpd adds the envelope recipients as X-RcptTo, so the BCC address must
				// appear there and in no other header.
				Assert.Contains("bcc@example.com", message.Headers["X-RcptTo"]);
				Assert.DoesNotContain(message.Headers, h => h.Value.Contains("bcc@example.com") && h.Field != "X-RcptTo");
			}
		}

		[Fact]
		public void FailsWhenNothingListens()
		{
			// Nothing listens on a freshly freed port, so the connection fails, no message is sent
			// and counts stays empty.
			Settings.Default.SmtpPort = SmtpServerFixture.FreePort();

			var (result, exception) = Send(Pack("a.txt"));

			Assert.False(result);
			Assert.NotNull(exception);
			Assert.Empty(counts);
		}

		[Fact]
		public void LogsInWhenSmtpEnableSSLIsOn()
		{
			// aiosmtpd offers no login, so the send stops before any message.
			Settings.Default.SmtpEnableSSL = true;
			// Counted beforehand because the shared Maildir may already hold messages.
			int before = smtp.Messages().Count;

			var (result, exception) = Send(Pack("a.txt"));

			Assert.False(result);
			Assert.NotNull(exception);
			Assert.Equal(before, smtp.Messages().Count);
		}
	}
}
