/*
 * Each picture method returns a new Bitmap from Blank, sized for its use and cleared to one
 * Palette colour, so a normal image and its hover variant differ only by Palette.Button against
 * Palette.ButtonHighlight. Nothing is cached: every call allocates a fresh image, which the caller
 * then owns and should dispose.
 */
using System.Drawing;

namespace App.Scoring
{
	/// <summary>
	/// The program's pictures. The art is missing: each is a blank placeholder of its size, filled
	/// with a flat colour so that states stay apart.
	/// </summary>
	internal static class IconSet
	{
		/// <summary>
		/// Clear paints the whole surface in one colour; the Graphics is disposed at once, while
		/// the bitmap itself goes back to the caller undisposed.
		/// </summary>
		private static Bitmap Blank(int width, int height, Color color)
		{
			Bitmap bitmap = new Bitmap(width, height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(color);
			}
			return bitmap;
		}

		public static Image Logo() { return Blank(224, 100, Color.White); }

		public static Image CheckMark() { return Blank(25, 25, Palette.Complete); }

		public static Image Indeterminate() { return Blank(25, 25, Palette.HiddenRow); }

		public static Image ReportIcon() { return Blank(26, 26, Palette.Button); }

		public static Image ReportIconHover() { return Blank(26, 26, Palette.ButtonHighlight); }

		public static Image AboutIcon() { return Blank(26, 26, Palette.Button); }

		public static Image AboutIconHover() { return Blank(26, 26, Palette.ButtonHighlight); }

		/// <summary>
		/// 12 by 12 pixels, the same number that StringTable.CachedText64 returns for report image
		/// tags.
		/// </summary>
		public static Image GreenIcon() { return Blank(12, 12, Palette.Complete); }

		public static Image RedIcon() { return Blank(12, 12, Palette.Alert); }

		public static Image CheckIcon() { return Blank(50, 50, Palette.Complete); }

		public static Image WarningIcon() { return Blank(50, 50, Palette.Alert); }

		/// <summary>
		/// The three clipboard images share size and colour, so they come out identical.
		/// </summary>
		public static Image CutIcon() { return Blank(16, 16, Palette.Default); }

		public static Image CopyIcon() { return Blank(16, 16, Palette.Default); }

		public static Image PasteIcon() { return Blank(16, 16, Palette.Default); }

		public static Image First() { return Blank(24, 24, Palette.Button); }

		public static Image FirstHover() { return Blank(24, 24, Palette.ButtonHighlight); }

		public static Image Previous() { return Blank(24, 24, Palette.Button); }

		public static Image PreviousHover() { return Blank(24, 24, Palette.ButtonHighlight); }

		public static Image Next() { return Blank(24, 24, Palette.Button); }

		public static Image NextHover() { return Blank(24, 24, Palette.ButtonHighlight); }

		public static Image Last() { return Blank(24, 24, Palette.Button); }

		public static Image LastHover() { return Blank(24, 24, Palette.ButtonHighlight); }
	}
}
