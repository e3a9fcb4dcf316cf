using System;

namespace ATSIICore.Profiling
{
	/// <summary>
	/// Lays a chart's patches out in rows along the output length and pages of at most the maximum
	/// chart height, counted in rows.
	/// </summary>
	public class ProfileTargetCalculator
	{
		private int m_iPatchesTotal;
		private double m_dPatchWidth;
		private double m_dTargetLength;
		private int m_iMaxTargetHeight;

		public ProfileTargetCalculator()
		{
		}

		public virtual void Initialize(int iPatchesTotal, eApertureType apertureType, double dTargetLength,
			double dCustomPatchWidth, double dCustomPatchHeight, int iMaxTargetHeight)
		{
			m_iPatchesTotal = iPatchesTotal;
			m_dTargetLength = dTargetLength;
			m_iMaxTargetHeight = iMaxTargetHeight;
			switch (apertureType)
			{
				case eApertureType.eApertureSmall200:
					m_dPatchWidth = ProfileTargetPatch.DefaultPatchWidthSmall;
					break;
				case eApertureType.eApertureMedium201:
					m_dPatchWidth = ProfileTargetPatch.DefaultPatchWidthMedium;
					break;
				case eApertureType.eApertureDensity:
					m_dPatchWidth = ProfileTargetPatch.DefaultPatchWidthDP;
					break;
				default:
					m_dPatchWidth = dCustomPatchWidth;
					break;
			}
		}

		/// <summary>
		/// The aperture's patch width, mm; the custom width for a custom aperture.
		/// </summary>
		public virtual double PatchWidth
		{
			get { return m_dPatchWidth; }
		}

		/// <summary>
		/// The whole patches that fit in the chart length.
		/// </summary>
		public virtual int NumberOfPatchesPerRow
		{
			get { return (int)(m_dTargetLength / m_dPatchWidth); }
		}

		/// <summary>
		/// The rows the patches need, over the rows a page holds, both rounded up; 0 when no patch
		/// fits in a row.
		/// </summary>
		public virtual int PageCount
		{
			get
			{
				int iPerRow = NumberOfPatchesPerRow;
				if (iPerRow == 0)
				{
					return 0;
				}
				int iRows = (m_iPatchesTotal + iPerRow - 1) / iPerRow;
				return (int)Math.Ceiling((double)iRows / m_iMaxTargetHeight);
			}
		}
	}
}
