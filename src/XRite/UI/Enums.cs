/*
 * Font settings. The e-prefixed members are aliases of existing values.
 */
namespace XRite.UI
{
	public enum EFontSize
	{
		eXtraSmall,
		Small,
		Medium,
		Tall,
		Title,
		eSmall = Small
	}

	public enum EFontStyle
	{
		Regular,
		Italic,
		eRegular = Regular
	}

	public enum EFontType
	{
		Latin,
		eArialBased = Latin
	}
}
