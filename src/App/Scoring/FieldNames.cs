/*
 * Defines string keys as constants whose values spell exactly their own identifiers, so a key can
 * be written as a checked constant instead of a repeated literal. Being const, each value is
 * compiled into the code that uses it, so changing one means rebuilding that code too.
 */
namespace App.Scoring
{
	/// <summary>
	/// No member needs an instance; the class only groups the constants.
	/// </summary>
	internal class FieldNames
	{
		/// <summary>
		/// Company keys come first, then the auditor keys and the audit end date.
		/// </summary>
		public const string CompanyBusinessName = "CompanyBusinessName";

		public const string CompanyAddress = "CompanyAddress";

		public const string CompanyCity = "CompanyCity";

		public const string CompanyProvince = "CompanyProvince";

		public const string CompanyPostalCode = "CompanyPostalCode";

		public const string CompanyPhone = "CompanyPhone";

		public const string CompanyFax = "CompanyFax";

		public const string CompanyEmail = "CompanyEmail";

		public const string CompanyCurrentEmployees = "CompanyCurrentEmployees";

		public const string CompanyMaxEmployees = "CompanyMaxEmployees";

		public const string CompanyWorkSafeNBEmployerNumber = "CompanyWorkSafeNBEmployerNumber";

		public const string CompanyNAICS = "CompanyNAICS";

		public const string AuditorName = "AuditorName";

		public const string AuditorEmployer = "AuditorEmployer";

		public const string AuditorPassportNumber = "AuditorPassportNumber";

		public const string AuditorCORTraining = "AuditorCORTraining";

		public const string AuditEndDate = "AuditEndDate";

		/// <summary>
		/// PPE keys run from PPEHardHat to PPENoPPE; a new key must keep its value equal to its
		/// identifier like the rest.
		/// </summary>
		public const string PPEHardHat = "PPEHardHat";

		public const string PPECSAApprovedFootwear = "PPECSAApprovedFootwear";

		public const string PPEGloves = "PPEGloves";

		public const string PPEEyeProtection = "PPEEyeProtection";

		public const string PPEEarProtection = "PPEEarProtection";

		public const string PPEDustMask = "PPEDustMask";

		public const string PPEHighVisibilityVest = "PPEHighVisibilityVest";

		public const string PPECoveralls = "PPECoveralls";

		public const string PPEConfinedSpaceHarness = "PPEConfinedSpaceHarness";

		public const string PPEFallProtectionHarness = "PPEFallProtectionHarness";

		public const string PPEWeldingSpecificPPE = "PPEWeldingSpecificPPE";

		public const string PPERespirator = "PPERespirator";

		public const string PPEFaceShield = "PPEFaceShield";

		public const string PPEChainsawSpecificPPE = "PPEChainsawSpecificPPE";

		public const string PPEOtherPPE = "PPEOtherPPE";

		public const string PPENoPPE = "PPENoPPE";

		/// <summary>
		/// The remaining keys come in groups under the SWP, JP and HA prefixes.
		/// </summary>
		public const string SWPList = "SWPList";

		public const string SWPAttach = "SWPAttach";

		public const string JPList = "JPList";

		public const string JPAttach = "JPAttach";

		public const string HAComprehensive = "HAComprehensive";

		public const string HAProject = "HAProject";
	}
}
