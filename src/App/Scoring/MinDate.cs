using App.Strings;
using System;

namespace App.Scoring
{
	internal static class MinDate
	{
		/// <summary>
		/// The smallest date as the reports write it, in the current culture; a date equal to it
		/// was never set.
		/// </summary>
		public static string ShortText
		{
			get { return DateTime.MinValue.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()); }
		}
	}
}
