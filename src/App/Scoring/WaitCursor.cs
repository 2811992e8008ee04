using System.Windows.Forms;

namespace App.Scoring
{
	/// <summary>
	/// Shows the wait cursor over the application while a window is rebuilt.
	/// </summary>
	internal static class WaitCursor
	{
		public static void Show(Control owner)
		{
			Application.UseWaitCursor = true;
			Cursor.Current = Cursors.WaitCursor;
		}

		public static void Hide()
		{
			Application.UseWaitCursor = false;
			Cursor.Current = Cursors.Default;
		}
	}
}
