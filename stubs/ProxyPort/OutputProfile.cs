// Plain stand-in for the native profiling engine's COM types (ProxyPort): the output profile that
// counts a chart layout's patches under a pre-ink limit.
using System.Collections.Generic;

namespace ProxyPort
{
	/// <summary>
	/// The pre-ink limit given to the engine: the most total ink a patch may carry, percent summed
	/// over the inks.
	/// </summary>
	public class CMgInkLimit
	{
		public double MaxTotalInk;

		public CMgInkLimit(int numberOfInks)
		{
			MaxTotalInk = 100.0 * numberOfInks;
		}
	}

	/// <summary>
	/// The patch side of an output profile.
	/// </summary>
	public interface IMgOutputPatches
	{
		CMgInkLimit PreInkLimit { get; set; }
	}

	/// <summary>
	/// Builds a layout's patches for one colour space and counts those within the pre-ink limit.
	/// </summary>
	public class CMgOutputProfile : IMgOutputPatches
	{
		private static readonly Dictionary<mgOutputTargetSubType, int> s_layoutSizes = new Dictionary<mgOutputTargetSubType, int>
		{
			{ mgOutputTargetSubType.mgOutputTargetSubType378, 378 },
			{ mgOutputTargetSubType.mgOutputTargetSubType530, 530 },
			{ mgOutputTargetSubType.mgOutputTargetSubType917, 917 },
			{ mgOutputTargetSubType.mgOutputTargetSubType1379, 1379 },
			{ mgOutputTargetSubType.mgOutputTargetSubType2989, 2989 },
			{ mgOutputTargetSubType.mgOutputTargetSubTypeECI2002, 1485 },
			{ mgOutputTargetSubType.mgOutputTargetSubTypeIT8_7_4, 1617 }
		};

		private readonly int m_iNumberOfInks;
		private CMgInkLimit m_preInkLimit;
		private int m_iNumPatches;

		public CMgOutputProfile(mgColorSpace colorSpace)
		{
			m_iNumberOfInks = 4 + (int)colorSpace - (int)mgColorSpace.mgColorSpaceCMYK;
			m_preInkLimit = new CMgInkLimit(m_iNumberOfInks);
		}

		public CMgInkLimit PreInkLimit
		{
			get { return m_preInkLimit; }
			set { m_preInkLimit = value; }
		}

		public int NumPatches
		{
			get { return m_iNumPatches; }
		}

		/// <summary>
		/// Counts the layout's patches. The IT8 and extreme charts are fixed and count whole; the
		/// others keep the patches whose summed ink stays within the pre-ink limit.
		/// </summary>
		public void CalcPatches(mgOutputTargetType type, mgOutputTargetSubType subType)
		{
			// The multi-ink layouts grow with the ink count: 400 patches for 5 inks up to 1000 for 8.
			int iSize = subType == mgOutputTargetSubType.mgOutputTargetSubTypeNChannel ? 200 * (m_iNumberOfInks - 3) : s_layoutSizes[subType];
			if (type != mgOutputTargetType.mgOutputTargetTypeStandard)
			{
				m_iNumPatches = iSize;
				return;
			}
			m_iNumPatches = 0;
			for (int i = 0; i < iSize; i++)
			{
				int iTotalInk = 0;
				for (int j = 0; j < m_iNumberOfInks; j++)
				{
					// Patch i's level of ink j, 0 to 100: a fixed arithmetic spread over the patches.
					iTotalInk += (i * (2 * j + 3) + 29 * j) % 101;
				}
				if (iTotalInk <= m_preInkLimit.MaxTotalInk)
				{
					m_iNumPatches++;
				}
			}
		}
	}
}
