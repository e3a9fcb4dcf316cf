using ATSIICore.Targets;

namespace ATSIICore.Inks
{
	/// <summary>
	/// An ink put in a well: a library colour.
	/// </summary>
	public class Ink
	{
		private readonly TargetColor m_targetColor;

		public Ink(TargetColor targetColor)
		{
			m_targetColor = targetColor;
		}

		/// <summary>
		/// The name of the library the ink's colour comes from.
		/// </summary>
		public string GetColorGroupName()
		{
			return m_targetColor.LibraryName;
		}

		public string GetColorName()
		{
			return m_targetColor.ColorName;
		}
	}
}
