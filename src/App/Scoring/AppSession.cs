namespace App.Scoring
{
	/// <summary>
	/// Hands the text saved in the note box back to the window that opened it.
	/// </summary>
	internal static class AppSession
	{
		private static bool noteChanged;

		private static string noteText = "";

		/// <summary>
		/// Ends a note session: a note saved since the last reset is written to the audit file,
		/// then the note is cleared.
		/// </summary>
		public static void Reset()
		{
			if (noteChanged)
			{
				AuditData.SaveData();
			}
			noteChanged = false;
			noteText = "";
		}

		/// <summary>
		/// True once the note box's Save was pressed; the saved text may be empty.
		/// </summary>
		public static bool NoteChanged()
		{
			return noteChanged;
		}

		public static string NoteText()
		{
			return noteText;
		}

		public static void SetNote(string text)
		{
			noteChanged = true;
			noteText = text;
		}
	}
}
