// Stand-in for the native profiling engine's COM types (ProxyPort): the enumerations its callers use.
namespace ProxyPort
{
	/// <summary>
	/// The printer's colour space: CMYK, or CMYK with one to four extra inks.
	/// </summary>
	public enum mgColorSpace
	{
		mgColorSpaceCMYK,
		mgColorSpaceNCHAN,
		mgColorSpaceN6CHAN,
		mgColorSpaceN7CHAN,
		mgColorSpaceN8CHAN,
		MG_CMYK = mgColorSpaceCMYK,
		MG_FIVE_COLOR = mgColorSpaceNCHAN,
		MG_SIX_COLOR = mgColorSpaceN6CHAN,
		MG_SEVEN_COLOR = mgColorSpaceN7CHAN,
		MG_EIGHT_COLOR = mgColorSpaceN8CHAN
	}

	/// <summary>
	/// The family of a chart layout. The standard IT8 charts and the extreme chart have a fixed
	/// patch set; the others are built for the printer's pre-ink limit.
	/// </summary>
	public enum mgOutputTargetType
	{
		mgOutputTargetTypeStandard,
		mgOutputTargetTypeIT8_5,
		mgOutputTargetTypeIT8_3,
		mgOutputTargetTypeExtreme
	}

	/// <summary>
	/// The layout within its family.
	/// </summary>
	public enum mgOutputTargetSubType
	{
		mgOutputTargetSubType378,
		mgOutputTargetSubType530,
		mgOutputTargetSubType917,
		mgOutputTargetSubType1379,
		mgOutputTargetSubType2989,
		mgOutputTargetSubTypeECI2002,
		mgOutputTargetSubTypeIT8_7_4,
		mgOutputTargetSubTypeNChannel
	}
}
