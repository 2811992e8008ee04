/*
 * Each property builds its colour anew from red, green and blue, fully opaque, on every read;
 * Color is a value type, so every caller gets its own copy.
 */
using System.Drawing;

namespace App.Scoring
{
	/// <summary>
	/// The program's colours.
	/// </summary>
	internal static class Palette
	{
		public static Color Alert { get { return Color.FromArgb(214, 69, 65); } }

		public static Color Complete { get { return Color.FromArgb(60, 150, 80); } }

		/// <summary>
		/// Default, FilledFieldColor and ScoreText are the same grey, and CaptionHover equals
		/// Button; changing one leaves its twins as they are.
		/// </summary>
		public static Color Default { get { return Color.FromArgb(77, 77, 79); } }

		/// <summary>
		/// A red, set against the grey of FilledFieldColor.
		/// </summary>
		public static Color EmptyFieldColor { get { return Color.FromArgb(200, 30, 30); } }

		public static Color FilledFieldColor { get { return Color.FromArgb(77, 77, 79); } }

		/// <summary>
		/// The caption colour under the mouse.
		/// </summary>
		public static Color CaptionHover { get { return Color.FromArgb(30, 114, 196); } }

		public static Color RowBackColor { get { return Color.FromArgb(250, 250, 250); } }

		public static Color AlternateRowBackColor { get { return Color.FromArgb(232, 238, 246); } }

		public static Color HiddenRow { get { return Color.FromArgb(200, 200, 200); } }

		public static Color InterviewBack { get { return Color.FromArgb(225, 225, 225); } }

		public static Color ScoreText { get { return Color.FromArgb(77, 77, 79); } }

		public static Color Button { get { return Color.FromArgb(30, 114, 196); } }

		public static Color ButtonHighlight { get { return Color.FromArgb(245, 130, 32); } }

		public static Color ButtonInactive { get { return Color.FromArgb(160, 160, 160); } }
	}
}
