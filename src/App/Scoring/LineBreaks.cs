/*
 * Exposes the platform line ending, single and doubled, as shared strings.
 */
using System;

namespace App.Scoring
{
	internal class LineBreaks
	{
		public static string NewLine = Environment.NewLine;

		public static string DoubleNewLine = Environment.NewLine + Environment.NewLine;
	}
}
