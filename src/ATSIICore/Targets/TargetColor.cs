using System;
using System.Drawing;

namespace ATSIICore.Targets
{
	/// <summary>
	/// A named colour of a colour library, held as CIE L*, a*, b* (D50).
	/// </summary>
	public class TargetColor
	{
		private readonly string m_colorName;
		private readonly string m_libraryName;
		private readonly double[] m_lab;

		private TargetColor(string colorName, string libraryName, double[] lab)
		{
			m_colorName = colorName;
			m_libraryName = libraryName;
			m_lab = lab;
		}

		/// <summary>
		/// Makes a solid colour from its L*, a*, b*.
		/// </summary>
		public static TargetColor CreateSolid(string name, string libName, double[] colorData)
		{
			return new TargetColor(name, libName, colorData);
		}

		public string ColorName
		{
			get { return m_colorName; }
		}

		public string LibraryName
		{
			get { return m_libraryName; }
		}

		/// <summary>
		/// The sRGB colour of the L*, a*, b* (D50 white, Bradford-adapted sRGB matrix).
		/// </summary>
		public Color GetColor()
		{
			double fy = (m_lab[0] + 16.0) / 116.0;
			double x = 0.96422 * LabInverse(fy + m_lab[1] / 500.0);
			double y = LabInverse(fy);
			double z = 0.82521 * LabInverse(fy - m_lab[2] / 200.0);
			return Color.FromArgb(
				ToByte(3.1338561 * x - 1.6168667 * y - 0.4906146 * z),
				ToByte(-0.9787684 * x + 1.9161415 * y + 0.0334540 * z),
				ToByte(0.0719453 * x - 0.2289914 * y + 1.4052427 * z));
		}

		private static double LabInverse(double t)
		{
			const double delta = 6.0 / 29.0;
			return t > delta ? t * t * t : 3.0 * delta * delta * (t - 4.0 / 29.0);
		}

		private static int ToByte(double linear)
		{
			double c = Math.Max(0.0, Math.Min(1.0, linear));
			c = c <= 0.0031308 ? 12.92 * c : 1.055 * Math.Pow(c, 1.0 / 2.4) - 0.055;
			return (int)Math.Round(c * 255.0);
		}
	}
}
