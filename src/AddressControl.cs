/*
 * A strip of two text boxes that shows a MimeKit mailbox's display name and address and rebuilds a
 * mailbox from the edited text.
 */
using MimeKit;
using System.Text;
using System.Windows.Forms;

namespace MailDivSender
{
	public partial class AddressControl : UserControl
	{
		public AddressControl()
		{
			InitializeComponent();
		}

		public void Set(MailboxAddress address)
		{
			NameTxt.Text = address.Name;
			AddressTxt.Text = address.Address;
		}

		public MailboxAddress Get()
		{
			var encoding = System.Text.Encoding.GetEncoding("iso-2022-jp");
			return new MailboxAddress(encoding, NameTxt.Text, AddressTxt.Text);
		}
	}
}
