/*
 * Single-member enums naming an illuminant/observer and a density status.
 */
namespace XRite.ColorEnumerations
{
	public enum EIllumObs
	{
		Illum_M1
	}

	public enum EDensityStatus
	{
		Status_T
	}
}
