/*
 * Names the chart layouts the engine can produce, each as a pair of output target type and subtype
 * with a display name. Each layout also holds a patch count that other code fills in. Equality and
 * hashing use only the type pair, so the list control can find a layout whatever its count or
 * name.
 */
using ProxyPort;

namespace ProfileLibraryMPL
{
	/// <summary>
	/// A chart layout offered for a printer type, with the patch count the engine computed for it.
	/// Two items are equal when they name the same layout, whatever their counts.
	/// </summary>
	public abstract class AItemNumberOfPatch
	{
		private readonly mgOutputTargetType m_type;
		private readonly mgOutputTargetSubType m_subType;
		private readonly string m_strName;
		/// <summary>
		/// Holds 0 until NumberOfPatches is set.
		/// </summary>
		private int m_iNumberOfPatches;

		protected AItemNumberOfPatch(mgOutputTargetType type, mgOutputTargetSubType subType, string strName)
		{
			m_type = type;
			m_subType = subType;
			m_strName = strName;
		}

		public mgOutputTargetType GetOutputTargetType()
		{
			return m_type;
		}

		public mgOutputTargetSubType GetOutputTargetSubType()
		{
			return m_subType;
		}

		/// <summary>
		/// The count the engine computed for this layout.
		/// </summary>
		public int NumberOfPatches
		{
			get { return m_iNumberOfPatches; }
			set { m_iNumberOfPatches = value; }
		}

		public override bool Equals(object obj)
		{
			AItemNumberOfPatch other = obj as AItemNumberOfPatch;
			// Only the type and subtype are compared; the name and the patch count are ignored.
			// The 5, 6, 7 and 8 Colors layouts all use the Standard type with the NChannel
			// subtype, so any two of them compare equal.
			return other != null && other.m_type == m_type && other.m_subType == m_subType;
		}

		public override int GetHashCode()
		{
			// The hash uses the same two fields as Equals, so equal items hash alike. The type is
			// shifted left 8 bits, so when the subtype is below 256 the two values don't overlap
			// in the bits that differ.
			return ((int)m_type << 8) ^ (int)m_subType;
		}

		/// <summary>
		/// The text of the quality list: the layout and its count, e.g. "378 layout: 345 patches".
		/// </summary>
		public override string ToString()
		{
			// The count is shown as it stands, so a layout whose count was never set reads, for
			// example, "378 layout: 0 patches".
			return m_strName + ": " + m_iNumberOfPatches + " patches";
		}
	}

	public class ItemNumberOfPatch378 : AItemNumberOfPatch
	{
		public ItemNumberOfPatch378() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubType378, "378 layout") { }
	}

	public class ItemNumberOfPatch530 : AItemNumberOfPatch
	{
		public ItemNumberOfPatch530() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubType530, "530 layout") { }
	}

	public class ItemNumberOfPatch917 : AItemNumberOfPatch
	{
		public ItemNumberOfPatch917() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubType917, "917 layout") { }
	}

	public class ItemNumberOfPatch1379 : AItemNumberOfPatch
	{
		public ItemNumberOfPatch1379() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubType1379, "1379 layout") { }
	}

	public class ItemNumberOfPatch2989 : AItemNumberOfPatch
	{
		public ItemNumberOfPatch2989() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubType2989, "2989 layout") { }
	}

	public class ItemNumberOfPatchECI : AItemNumberOfPatch
	{
		public ItemNumberOfPatchECI() : base(mgOutputTargetType.mgOutputTargetTypeIT8_5, mgOutputTargetSubType.mgOutputTargetSubTypeECI2002, "ECI 2002") { }
	}

	public class ItemNumberOfPatchIT87_4 : AItemNumberOfPatch
	{
		public ItemNumberOfPatchIT87_4() : base(mgOutputTargetType.mgOutputTargetTypeIT8_3, mgOutputTargetSubType.mgOutputTargetSubTypeIT8_7_4, "IT8.7/4") { }
	}

	public class ItemNumberOfPatch5Colors : AItemNumberOfPatch
	{
		/// <summary>
		/// The N-colour layouts differ only in their display names; the engine sees each of them as
		/// the same target.
		/// </summary>
		public ItemNumberOfPatch5Colors() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubTypeNChannel, "5 Colors layout") { }
	}

	public class ItemNumberOfPatch6Colors : AItemNumberOfPatch
	{
		public ItemNumberOfPatch6Colors() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubTypeNChannel, "6 Colors layout") { }
	}

	public class ItemNumberOfPatch7Colors : AItemNumberOfPatch
	{
		public ItemNumberOfPatch7Colors() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubTypeNChannel, "7 Colors layout") { }
	}

	public class ItemNumberOfPatch8Colors : AItemNumberOfPatch
	{
		public ItemNumberOfPatch8Colors() : base(mgOutputTargetType.mgOutputTargetTypeStandard, mgOutputTargetSubType.mgOutputTargetSubTypeNChannel, "8 Colors layout") { }
	}
}
