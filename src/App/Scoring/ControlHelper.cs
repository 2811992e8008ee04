using System.Drawing;
using System.Windows.Forms;

namespace App.Scoring
{
	/// <summary>
	/// Turns controls on and off for editing. Text boxes become read-only rather than disabled.
	/// </summary>
	internal static class ControlHelper
	{
		public static void EnableControl(Control control)
		{
			if (control is TextBoxBase)
			{
				((TextBoxBase)control).ReadOnly = false;
				control.BackColor = SystemColors.Window;
			}
			else
			{
				control.Enabled = true;
			}
		}

		public static void DisableControl(Control control)
		{
			if (control is TextBoxBase)
			{
				((TextBoxBase)control).ReadOnly = true;
				control.BackColor = SystemColors.Control;
			}
			else
			{
				control.Enabled = false;
			}
		}

		public static void SetVisible(Control control, bool visible)
		{
			control.Visible = visible;
		}
	}
}
