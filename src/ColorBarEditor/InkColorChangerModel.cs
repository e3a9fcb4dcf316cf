using ATSIICore;
using ATSIICore.Inks;
using XRite.ColorEnumerations;

namespace ColorBarEditor
{
	/// <summary>
	/// The inks in the picker's wells, counted from 1, and the conditions their colours are read under.
	/// </summary>
	public class InkColorChangerModel
	{
		private readonly InkWellsInterface m_inkWells;

		public InkColorChangerModel(InkWellsInterface inkWells, EIllumObs illumObs, EDensityStatus densityStatus, EApplicationType applicationType)
		{
			m_inkWells = inkWells;
			IllumObs = illumObs;
			DensityStatus = densityStatus;
			ApplicationType = applicationType;
		}

		public EIllumObs IllumObs { get; private set; }

		public EDensityStatus DensityStatus { get; private set; }

		public EApplicationType ApplicationType { get; private set; }

		public int InkWellSize
		{
			get { return m_inkWells.Count; }
			set { m_inkWells.Count = value; }
		}

		public void SetInk(int well, Ink ink)
		{
			m_inkWells[well] = ink;
		}

		/// <summary>
		/// The well's ink, null while the well is empty.
		/// </summary>
		public Ink GetInk(int well)
		{
			return m_inkWells[well];
		}
	}
}
