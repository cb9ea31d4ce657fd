/*
 * One CC/BCC recipient row built on AddressControl: the combo box holds the recipient kind, and
 * the remove button only raises OnRemove, leaving the owner to take the row away.
 */
using System;
using System.Windows.Forms;

namespace MailDivSender
{
	/// <summary>
	/// CC/BCC の送信先 1 行分です。
	/// </summary>
	public partial class SelectedAddressControl : AddressControl
	{
		public enum CCKindType
		{
			CC,
			BCC
		}

		public event EventHandler OnRemove;

		public SelectedAddressControl()
		{
			InitializeComponent();
			Kind = CCKindType.CC;
		}

		/// <summary>
		/// Casts straight between the enum and the combo index, so the enum order must stay CC then
		/// BCC to match the combo's items.
		/// </summary>
		public CCKindType Kind
		{
			get { return (CCKindType)KindCmb.SelectedIndex; }
			set { KindCmb.SelectedIndex = (int)value; }
		}

		private void RemoveBtn_Click(object sender, EventArgs e)
		{
			OnRemove?.Invoke(this, EventArgs.Empty);
		}
	}
}
