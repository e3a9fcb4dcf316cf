using ProxyPort;

namespace ProfileLibraryMPL
{
	/// <summary>
	/// A printer type of the chart: its colour space, its inks and the most total ink it takes.
	/// </summary>
	public abstract class AItemColorSpace
	{
		private const int PROCESS_INKS = 4;

		private readonly mgColorSpace m_colorSpace;
		private readonly string m_strName;
		private int m_iMaxTotalInk;

		protected AItemColorSpace(mgColorSpace colorSpace, string strName)
		{
			m_colorSpace = colorSpace;
			m_strName = strName;
			m_iMaxTotalInk = 100 * NumberOfInks;
		}

		public mgColorSpace GetColorSpace()
		{
			return m_colorSpace;
		}

		/// <summary>
		/// The four process inks and the extra ones: 4 for CMYK up to 8.
		/// </summary>
		public int NumberOfInks
		{
			get { return PROCESS_INKS + (int)m_colorSpace - (int)mgColorSpace.mgColorSpaceCMYK; }
		}

		/// <summary>
		/// The inks beyond the four process inks, each one a spot colour.
		/// </summary>
		public int NumberExtraSpotColor
		{
			get { return NumberOfInks - PROCESS_INKS; }
		}

		public void SetMaxTotalInk(int iMaxTotalInk)
		{
			m_iMaxTotalInk = iMaxTotalInk;
		}

		/// <summary>
		/// 100 per ink until SetMaxTotalInk sets another value.
		/// </summary>
		public int GetMaxTotalInkAvailable()
		{
			return m_iMaxTotalInk;
		}

		/// <summary>
		/// The text of the printer-type list.
		/// </summary>
		public override string ToString()
		{
			return m_strName;
		}
	}

	public class ItemColorSpaceCMYK : AItemColorSpace
	{
		public ItemColorSpaceCMYK() : base(mgColorSpace.mgColorSpaceCMYK, "CMYK") { }
	}

	public class ItemColorSpace5Colors : AItemColorSpace
	{
		public ItemColorSpace5Colors() : base(mgColorSpace.mgColorSpaceNCHAN, "5 Colors") { }
	}

	public class ItemColorSpace6Colors : AItemColorSpace
	{
		public ItemColorSpace6Colors() : base(mgColorSpace.mgColorSpaceN6CHAN, "6 Colors") { }
	}

	public class ItemColorSpace7Colors : AItemColorSpace
	{
		public ItemColorSpace7Colors() : base(mgColorSpace.mgColorSpaceN7CHAN, "7 Colors") { }
	}

	public class ItemColorSpace8Colors : AItemColorSpace
	{
		public ItemColorSpace8Colors() : base(mgColorSpace.mgColorSpaceN8CHAN, "8 Colors") { }
	}
}
