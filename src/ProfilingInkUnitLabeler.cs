/*
 * Makes 1-based numeric labels for the inks left after skipping the first ones. For example, 6
 * inks with 2 skipped gives a count of 4 and the labels "3", "4", "5", "6".
 */
using System;

namespace ProfileTargetEditor
{
	public class ProfilingInkUnitLabeler
	{
		private readonly int m_iNumInks;
		private readonly uint m_iNumOfInkstoSkipped;
		public ProfilingInkUnitLabeler(int iNumInks, uint iNumOfInkstoSkipped)
		{
			// The int and the uint are compared as long, so a negative iNumInks also throws, and a
			// valid object always has at least one ink to label.
			if(iNumInks <= iNumOfInkstoSkipped)
			{
				throw new ArgumentException("Number of inks invalid");
			}

			m_iNumInks = iNumInks;
			m_iNumOfInkstoSkipped = iNumOfInkstoSkipped;
		}

		protected ProfilingInkUnitLabeler() {}

		public virtual string[] GetInkUnitNames()
		{
			string[] arrayInkNames = new string[GetNumberOfInks()];

			for (int i = 0; i < arrayInkNames.Length; i++)
			{
				arrayInkNames[i] = Convert.ToString(i + m_iNumOfInkstoSkipped + 1);
			}
			return arrayInkNames;
		}

		public virtual int GetNumberOfInks()
		{
			return m_iNumInks - Convert.ToInt32(m_iNumOfInkstoSkipped);
		}
	}
}
