/*
 * Gives text boxes, masked text boxes and combo boxes shared keyboard and mouse behavior through
 * static handlers that HookEvents attaches. Keyboard focus, or a left click that leaves no
 * selection, goes to SelectContent, which queues the selection on the enclosing form with
 * BeginInvoke so it runs after the current event. Typing that fills a box moves focus to the next
 * tab stop, and leaving a box rewrites one date mask and then plain-text punctuation. Read-only
 * boxes hand focus to a named control, and combo boxes widen their list to fit the widest item.
 */
using App.Strings;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App.Scoring
{
	internal class TextBoxBehavior
	{
		/// <summary>
		/// Shared across every hooked box. It is set once a select-all has been scheduled and
		/// cleared when a box is left or focus reaches a multiline box, so a second click in the
		/// same box places the caret instead of selecting all again.
		/// </summary>
		private static bool selectionApplied;

		/// <summary>
		/// Call once per control, because each call adds the handlers again. Controls of any other
		/// type get no handlers.
		/// </summary>
		public static void HookEvents(Control j)
		{
			if (j is TextBox)
			{
				j.GotFocus += new EventHandler(OnGotFocus);
				j.MouseUp += new MouseEventHandler(OnMouseUp);
				j.Enter += new EventHandler(OnEnter);
				// Leave handlers run in the order they are added, so a date is reformatted or
				// cleared before its punctuation is normalized.
				j.Leave += new EventHandler(OnLeaveValidateDate);
				j.Leave += new EventHandler(OnLeaveNormalizeText);
				j.KeyUp += new KeyEventHandler(OnKeyUp);
				j.KeyPress += new KeyPressEventHandler(OnKeyPress);
			}
			else if (j is MaskedTextBox)
			{
				j.GotFocus += new EventHandler(OnGotFocus);
				j.MouseUp += new MouseEventHandler(OnMouseUp);
				j.Enter += new EventHandler(OnEnter);
				j.Leave += new EventHandler(OnLeaveValidateDate);
				j.Leave += new EventHandler(OnLeaveNormalizeText);
				j.KeyUp += new KeyEventHandler(OnKeyUp);
				j.KeyPress += new KeyPressEventHandler(OnKeyPress);
			}
			else if (j is ComboBox)
			{
				((ComboBox)j).DropDown += new EventHandler(OnDropDown);
			}
		}

		/// <summary>
		/// Replaces typographic dashes, quotes, primes and the ellipsis with plain characters on
		/// leaving. Text is written back even when nothing changed. The next box entered selects
		/// its text again.
		/// </summary>
		private static void OnLeaveNormalizeText(object j, EventArgs k)
		{
			TextBoxBehavior.selectionApplied = false;
			Control control = (Control)j;
			string text = control.Text;
			// Each IndexOf test only avoids a Replace call, and the char-for-char swaps keep the
			// text's length.
			if (text.IndexOf('–') > -1)
			{
				text = text.Replace('–', '-');
			}
			if (text.IndexOf('—') > -1)
			{
				text = text.Replace('—', '-');
			}
			if (text.IndexOf('―') > -1)
			{
				text = text.Replace('―', '-');
			}
			if (text.IndexOf('‗') > -1)
			{
				text = text.Replace('‗', '_');
			}
			if (text.IndexOf('‘') > -1)
			{
				text = text.Replace('‘', '\'');
			}
			if (text.IndexOf('’') > -1)
			{
				text = text.Replace('’', '\'');
			}
			if (text.IndexOf('‚') > -1)
			{
				text = text.Replace('‚', ',');
			}
			if (text.IndexOf('‛') > -1)
			{
				text = text.Replace('‛', '\'');
			}
			if (text.IndexOf('“') > -1)
			{
				text = text.Replace('“', '"');
			}
			if (text.IndexOf('”') > -1)
			{
				text = text.Replace('”', '"');
			}
			if (text.IndexOf('„') > -1)
			{
				text = text.Replace('„', '"');
			}
			if (text.IndexOf('…') > -1)
			{
				// The replacement strings come from StringTable rather than char literals, so this
				// step, unlike the others, can change the length.
				text = text.Replace(StringTable.CachedText0(), StringTable.CachedText1());
			}
			if (text.IndexOf('′') > -1)
			{
				text = text.Replace('′', '\'');
			}
			if (text.IndexOf('″') > -1)
			{
				text = text.Replace('″', '"');
			}
			control.Text = text;
		}

		/// <summary>
		/// The box must sit inside a Form, because the queued call goes through FindParentForm's
		/// result.
		/// </summary>
		private static void SelectContent(object j)
		{
			if (j is MaskedTextBox)
			{
				MaskedTextBoxState state = new MaskedTextBoxState();
				state.MaskedTarget = (MaskedTextBox)j;
				// For the mask that OnLeaveValidateDate treats as a date, text containing
				// CachedText3 puts the caret at the start whatever the flag says.
				if (state.MaskedTarget.Mask == StringTable.CachedText2() && state.MaskedTarget.Text.Contains(StringTable.CachedText3()))
				{
					FindParentForm(state.MaskedTarget.Parent).BeginInvoke(new MethodInvoker(state.PlaceCaretAtStart));
				}
				else if (!TextBoxBehavior.selectionApplied && state.MaskedTarget.Text.Trim() != StringTable.CachedText4())
				{
					FindParentForm(state.MaskedTarget.Parent).BeginInvoke(new MethodInvoker(state.SelectAllText));
				}
				else if (state.MaskedTarget.SelectionStart > state.MaskedTarget.Text.Length)
				{
					FindParentForm(state.MaskedTarget.Parent).BeginInvoke(new MethodInvoker(state.PlaceCaretAtEnd));
				}
			}
			else if (j is TextBox && !((TextBox)j).Multiline)
			{
				TextBoxState state = new TextBoxState();
				state.Target = (TextBox)j;
				if (!TextBoxBehavior.selectionApplied && state.Target.Text.Trim() != StringTable.CachedText4())
				{
					FindParentForm(state.Target.Parent).BeginInvoke(new MethodInvoker(state.SelectAllText));
				}
			}
			else
			{
				TextBoxBehavior.selectionApplied = false;
				return;
			}
			// This line is reached for every masked box, even when no branch queued a call.
			TextBoxBehavior.selectionApplied = true;
		}

		private static void OnGotFocus(object j, EventArgs k)
		{
			// While the left button is held, selection waits for OnMouseUp; keyboard focus, such
			// as from Tab, selects at once.
			if (Control.MouseButtons != MouseButtons.Left)
			{
				SelectContent(j);
			}
		}

		private static void OnMouseUp(object j, MouseEventArgs k)
		{
			// Only a click that left no selection selects the content, so a drag selection is
			// kept.
			if (k.Button == MouseButtons.Left && (j is MaskedTextBox && ((MaskedTextBox)j).SelectionLength == 0 || j is TextBox && ((TextBox)j).SelectionLength == 0))
			{
				SelectContent(j);
			}
		}

		private static void OnKeyPress(object j, KeyPressEventArgs k)
		{
			if (j is TextBox)
			{
				TextBox textBox = (TextBox)j;
				// When the box is full and SelectedText equals CachedText4, the character after
				// the caret is selected, so the pending key types over it instead of being stopped
				// by MaxLength.
				if (textBox.Text.Length == textBox.MaxLength && textBox.SelectedText == StringTable.CachedText4())
				{
					textBox.SelectionLength = 1;
				}
			}
		}

		private static void OnKeyUp(object j, KeyEventArgs k)
		{
			// The key value is read as a char, so NumPad0 (96) is not a letter or digit and is
			// listed separately, while NumPad1 to NumPad9 (97 to 105) read as letters and pass.
			if (!char.IsLetterOrDigit((char)k.KeyValue) && k.KeyCode != Keys.Space && k.KeyCode != Keys.NumPad0)
			{
				return;
			}
			if (j is TextBox)
			{
				TextBox textBox = (TextBox)j;
				int maxLength = textBox.MaxLength;
				// Focus moves on only when the box is full and the caret is at the end: with
				// MaxLength 4 and text 1234, caret 4 moves on, but caret 2 after an edit stays.
				if (textBox.TextLength == maxLength && textBox.SelectionStart == maxLength)
				{
					MoveToNextControl(textBox);
				}
			}
			else if (j is MaskedTextBox)
			{
				MaskedTextBox maskedTextBox = (MaskedTextBox)j;
				// The expected length is the mask with every CachedText5 and CachedText6 removed.
				int length = maskedTextBox.Mask.Replace(StringTable.CachedText5(), StringTable.CachedText4()).Replace(StringTable.CachedText6(), StringTable.CachedText4()).Length;
				if (maskedTextBox.TextLength == length && maskedTextBox.SelectionStart == length)
				{
					MoveToNextControl(maskedTextBox);
				}
			}
		}

		private static void MoveToNextControl(Control j)
		{
			// The search starts from the form's ActiveControl rather than j, includes nested
			// containers, and wraps from the last tab stop to the first.
			FindParentForm(j.Parent).SelectNextControl(FindParentForm(j.Parent).ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
		}

		/// <summary>
		/// Walks the Parent chain recursively and returns null when it finds no Form.
		/// </summary>
		private static Form FindParentForm(Control j)
		{
			if (j is Form)
			{
				return (Form)j;
			}
			if (j != null)
			{
				return FindParentForm(j.Parent);
			}
			return null;
		}

		/// <summary>
		/// Reformats a parsed date as year/month/day, the mask's order in every culture, and clears
		/// the box when it does not parse.
		/// </summary>
		private static void OnLeaveValidateDate(object j, EventArgs k)
		{
			if (j is MaskedTextBox)
			{
				MaskedTextBox maskedTextBox = (MaskedTextBox)j;
				if (maskedTextBox.Mask == StringTable.CachedText2())
				{
					// TryParse reads the text with the current culture, while the result is
					// written back in the invariant culture.
					if (!DateTime.TryParse(maskedTextBox.Text, out DateTime result))
					{
						maskedTextBox.Text = StringTable.CachedText4();
					}
					else
					{
						maskedTextBox.Text = result.ToString(StringTable.DateFormat(), CultureInfo.InvariantCulture);
					}
				}
			}
		}

		private static void OnEnter(object j, EventArgs k)
		{
			Control control = (Control)j;
			Form form = control.FindForm();
			if ((control is TextBox && ((TextBox)control).ReadOnly && !((TextBox)control).Multiline) || (control is MaskedTextBox && ((MaskedTextBox)control).ReadOnly))
			{
				FocusFirstAvailable(form.Controls);
			}
		}

		private static void OnDropDown(object j, EventArgs k)
		{
			ComboBox comboBox = (ComboBox)j;
			if (comboBox.Items.Count == 0)
			{
				return;
			}
			// The width is the widest measured item plus the scroll bar width once the list has
			// more items than MaxDropDownItems: for example, a widest item of 150 pixels and a
			// 17-pixel bar give 167. Any exception leaves the width unchanged.
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			if (comboBox.Items.Count > comboBox.MaxDropDownItems)
			{
				num3 = SystemInformation.VerticalScrollBarWidth;
			}
			try
			{
				using (Graphics graphics = comboBox.CreateGraphics())
				foreach (object item in comboBox.Items)
				{
					string text = StringTable.CachedText4();
					if (item is string)
					{
						text = (string)item;
						num2 = (int)graphics.MeasureString(text, comboBox.Font).Width + num3;
						if (num < num2)
						{
							num = num2;
						}
					}
					else
					{
						if (item.ToString() == null)
						{
							continue;
						}
						try
						{
							text = item.ToString();
							num2 = (int)graphics.MeasureString(text, comboBox.Font).Width + num3;
							if (num < num2)
							{
								num = num2;
							}
						}
						catch
						{
						}
					}
				}
				comboBox.DropDownWidth = num;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Four names are checked in a fixed priority, and the first one that is present and
		/// enabled gets focus. ContainsKey looks only in this collection, not in nested children,
		/// and if no name matches, focus stays where it is.
		/// </summary>
		private static void FocusFirstAvailable(Control.ControlCollection j)
		{
			if (j.ContainsKey(StringTable.CachedText7()) && j[StringTable.CachedText7()].Enabled)
			{
				j[StringTable.CachedText7()].Focus();
			}
			else if (j.ContainsKey(StringTable.CachedText8()) && j[StringTable.CachedText8()].Enabled)
			{
				j[StringTable.CachedText8()].Focus();
			}
			else if (j.ContainsKey(StringTable.CachedText9()) && j[StringTable.CachedText9()].Enabled)
			{
				j[StringTable.CachedText9()].Focus();
			}
			else if (j.ContainsKey(StringTable.CachedText10()) && j[StringTable.CachedText10()].Enabled)
			{
				j[StringTable.CachedText10()].Focus();
			}
		}

		static TextBoxBehavior()
		{
			TextBoxBehavior.selectionApplied = false;
		}

		/// <summary>
		/// Holds the box for the queued MethodInvoker, and each method calls Focus first because it
		/// runs later.
		/// </summary>
		private sealed class MaskedTextBoxState
		{
			public MaskedTextBox MaskedTarget;

			internal void PlaceCaretAtStart()
			{
				MaskedTarget.Focus();
				MaskedTarget.Select(0, 0);
			}

			internal void SelectAllText()
			{
				MaskedTarget.Focus();
				MaskedTarget.SelectAll();
			}

			internal void PlaceCaretAtEnd()
			{
				MaskedTarget.Focus();
				MaskedTarget.Select(MaskedTarget.Text.Trim().Length, 0);
			}
		}

		private sealed class TextBoxState
		{
			public TextBox Target;

			internal void SelectAllText()
			{
				Target.Focus();
				Target.SelectAll();
			}
		}
	}
}
