using System.Drawing;
using System.Globalization;
using XRite.UI;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// Makes the font that the XRiteFont* properties of the scalable controls choose.
	/// </summary>
	internal static class XRiteFontFactory
	{
		public static Font Create(EFontSize size, EFontStyle style, EFontType type, string sizeString)
		{
			float points;
			if (sizeString == null || !float.TryParse(sizeString, NumberStyles.Float, CultureInfo.InvariantCulture, out points) || points <= 0)
			{
				switch (size)
				{
					case EFontSize.eXtraSmall: points = 8f; break;
					case EFontSize.Medium: points = 10f; break;
					case EFontSize.Tall: points = 12f; break;
					case EFontSize.Title: points = 16f; break;
					default: points = 9f; break;
				}
			}
			// Latin is the only font type: a sans-serif face.
			return new Font("Arial", points, style == EFontStyle.Italic ? FontStyle.Italic : FontStyle.Regular);
		}
	}
}
