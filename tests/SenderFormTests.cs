/*
 * Tests SenderForm through its own handlers and controls, found by name. They check that a sender,
 * recipient, subject and CC/BCC rows written by SaveConfig come back in a new form's Load. They
 * check that dropped paths fill the attachment list with existing files only, which the arrow keys
 * move and Delete removes. They check that a CC row reads its kind from the combo box and leaves
 * the panel when its button is clicked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MailDivSender;
using MimeKit;
using Xunit;

namespace MailDivSender.Tests
{
	/// <summary>
	/// フォームは表示せずに作り、プログラムと同じハンドラーをリフレクションで呼びます。
	/// </summary>
	public class SenderFormTests
	{
		/// <summary>
		/// Finds an instance method of any visibility, including inherited protected ones such as
		/// OnClick, on the runtime type and invokes it. An overloaded name throws
		/// AmbiguousMatchException.
		/// </summary>
		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		/// <summary>
		/// Searches all descendants, and Single throws unless exactly one control has the name.
		/// </summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Cast throws if the panel holds anything other than rows.
		/// </summary>
		private static SelectedAddressControl[] Rows(SenderForm form)
		{
			return Find<Panel>(form, "CCAddressPanel").Controls.Cast<SelectedAddressControl>().ToArray();
		}

		[Fact]
		public void HistoryIsShownAgainOnNextStart()
		{
			// History file next to the test binaries; the finally deletes it so other tests and
			// runs start without it.
			string history = Path.Combine(AppContext.BaseDirectory, "sethistory.xml");
			try
			{
				using (var form = new SenderForm())
				{
					Find<AddressControl>(form, "SenderCnt").Set(new MailboxAddress("差出人", "from@example.com"));
					Find<AddressControl>(form, "ToCtl").Set(new MailboxAddress("To", "to@example.com"));
					Find<TextBox>(form, "SubjectTxt").Text = "月次報告";
					// Two clicks add two rows, addressed as 0 and 1 in panel order.
					Call(form, "AddCCBtn_Click", form, EventArgs.Empty);
					Call(form, "AddCCBtn_Click", form, EventArgs.Empty);
					Rows(form)[0].Set(new MailboxAddress("山田 太郎", "cc@example.com"));
					Rows(form)[1].Set(new MailboxAddress("Bcc", "bcc@example.com"));
					Rows(form)[1].Kind = SelectedAddressControl.CCKindType.BCC;
					// Saves while the form is still open, so the second form has history to load.
					Call(form, "SaveConfig");
				}

				using (var form = new SenderForm())
				{
					// Load is not raised for a form that is never shown, so the handler is called
					// directly.
					Call(form, "SenderForm_Load", form, EventArgs.Empty);

					Assert.Equal("\"差出人\" <from@example.com>", Find<AddressControl>(form, "SenderCnt").Get().ToString());
					Assert.Equal("\"To\" <to@example.com>", Find<AddressControl>(form, "ToCtl").Get().ToString());
					Assert.Equal("月次報告", Find<TextBox>(form, "SubjectTxt").Text);
					// The rows come back in the same order with their kinds, CC first and BCC
					// second.
					Assert.Equal(new[] { "CC \"山田 太郎\" <cc@example.com>", "BCC \"Bcc\" <bcc@example.com>" },
						Rows(form).Select(r => r.Kind + " " + r.Get()));
				}
			}
			finally
			{
				File.Delete(history);
			}
		}

		[Fact]
		public void AttachListTakesDroppedFilesAndMovesThem()
		{
			string dir = Path.Combine(Path.GetTempPath(), "maildivsender-drop-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string a = Path.Combine(dir, "a.txt"), b = Path.Combine(dir, "b.txt"), c = Path.Combine(dir, "c.txt");
			foreach (var path in new[] { a, b, c }) File.WriteAllText(path, path);
			try
			{
				using (var form = new SenderForm())
				{
					var list = Find<ListBox>(form, "AttachList");
					// Drops two existing files, the folder itself, a missing file and a third
					// file; only a, b and c should be listed, in the order they were dropped.
					var data = new DataObject(DataFormats.FileDrop, new[] { a, dir, Path.Combine(dir, "none.txt"), b, c });
					Call(form, "AttachList_DragDrop", list, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
					Assert.Equal(new[] { a, b, c }, list.Items.Cast<string>());

					// Clears the selection first so that only the given index is selected when the
					// key is handled.
					Action<int, Keys> press = (index, key) =>
					{
						list.ClearSelected();
						list.SelectedIndex = index;
						Call(form, "AttachList_KeyDown", list, new KeyEventArgs(key));
					};
					// Up at index 1 swaps with index 0, turning a,b,c into b,a,c; Up at index 0
					// changes nothing; Down at index 1 gives b,c,a; Delete at index 0 removes b.
					press(1, Keys.Up);
					Assert.Equal(new[] { b, a, c }, list.Items.Cast<string>());
					press(0, Keys.Up);
					Assert.Equal(new[] { b, a, c }, list.Items.Cast<string>());
					press(1, Keys.Down);
					Assert.Equal(new[] { b, c, a }, list.Items.Cast<string>());
					press(0, Keys.Delete);
					Assert.Equal(new[] { c, a }, list.Items.Cast<string>());
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void AddedRowIsRemovedByItsButtonAndTakesItsKindFromTheComboBox()
		{
			using (var form = new SenderForm())
			{
				Call(form, "AddCCBtn_Click", form, EventArgs.Empty);
				var row = Rows(form).Single();

				// Setting the combo directly, as a user would, shows that Kind is read from the
				// combo box.
				Find<ComboBox>(row, "KindCmb").SelectedIndex = 1;
				Assert.Equal(SelectedAddressControl.CCKindType.BCC, row.Kind);

				// OnClick raises Click, which runs RemoveBtn_Click and so OnRemove; the form's
				// handler must then take the row out of the panel.
				Call(Find<Button>(row, "RemoveBtn"), "OnClick", EventArgs.Empty);
				Assert.Empty(Rows(form));
			}
		}
	}
}
