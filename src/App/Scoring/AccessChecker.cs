using System;
using System.Windows.Forms;

namespace App.Scoring
{
	/// <summary>
	/// Every question and message the program puts to the user.
	/// </summary>
	internal static class AccessChecker
	{
		/// <summary>
		/// Shows a message box and returns the answer: text, caption, buttons, icon.
		/// </summary>
		public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Show = delegate(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(Form.ActiveForm, text, caption, buttons, icon);
		};

		/// <summary>
		/// A Yes/No question; true when the answer is Yes.
		/// </summary>
		public static bool Confirm(string text)
		{
			return Show(text, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public static void ShowMessage(string text)
		{
			Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void ShowMessage(string text, string caption, MessageBoxIcon icon)
		{
			Show(text, caption, MessageBoxButtons.OK, icon);
		}

		public static void ShowWarning(string text)
		{
			Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Asks with the given buttons and returns the name of the answer, e.g. "Cancel".
		/// </summary>
		public static string Ask(string text, string caption, MessageBoxButtons buttons)
		{
			return Show(text, caption, buttons, MessageBoxIcon.Question).ToString();
		}
	}
}
