using XRite.ColorEnumerations;

namespace ATSIICore
{
	/// <summary>
	/// The measuring conditions the program uses by default.
	/// </summary>
	public static class ATSIIConstants
	{
		public const EIllumObs ILLUMOBS = EIllumObs.Illum_M1;
		public const EDensityStatus EDENSITYSTATUS = EDensityStatus.Status_T;

		/// <summary>
		/// The paper's colour: CIE L*, a*, b* of a plain white.
		/// </summary>
		public static double[] GetDefaultPaperColorData(EIllumObs illumObs, EDensityStatus densityStatus)
		{
			return new double[] { 100.0, 0.0, 0.0 };
		}
	}
}
