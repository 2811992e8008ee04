namespace App.Scoring
{
	/// <summary>
	/// Texts of the company information window's whole-number check.
	/// </summary>
	internal static class ApplicationConstants
	{
		public const string InvalidValueText = "Please enter a whole number for: ";

		public const string MaxEmployees = "Maximum # of Employees";

		public const string CurrentEmployees = "Current # of Employees";
	}
}
