namespace ATSIICore.Profiling
{
	/// <summary>
	/// Patch sizes of the fixed apertures, mm.
	/// </summary>
	public static class ProfileTargetPatch
	{
		public const double DefaultPatchWidthSmall = 3.17646706;
		public const double DefaultPatchHeigthSmall = 2.1;
		public const double DefaultPatchWidthMedium = 3.17646706;
		public const double DefaultPatchHeightMedium = 3.35;
		public const double DefaultPatchWidthDP = 3.53;
		public const double DefaultPatchHeightDP = 3.53;
	}
}
