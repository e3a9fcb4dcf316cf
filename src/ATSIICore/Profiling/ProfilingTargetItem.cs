using System;
using ProxyPort;

namespace ATSIICore.Profiling
{
	/// <summary>
	/// The aperture of the instrument that reads the chart; it sets the patch size.
	/// </summary>
	public enum eApertureType
	{
		eApertureSmall200,
		eApertureMedium201,
		eApertureDensity,
		eApertureCustom,
		ApertureSizeSmall = eApertureSmall200,
		ApertureSizeMedium = eApertureMedium201,
		ApertureSizeDP = eApertureDensity,
		Custom = eApertureCustom
	}

	/// <summary>
	/// One spot ink of a chart: its well and the library colour chosen for it.
	/// </summary>
	[Serializable]
	public class SpotColor
	{
		public int Position;
		public string LibName;
		public string ClrName;

		public SpotColor(int position, string libName, string clrName)
		{
			Position = position;
			LibName = libName;
			ClrName = clrName;
		}
	}

	/// <summary>
	/// A stored profile chart. A new one is a CMYK chart at full ink on the small aperture.
	/// </summary>
	[Serializable]
	public class ProfilingTargetItem
	{
		public int ID = -1;
		public string Name = string.Empty;
		public bool TargetScrambled;
		public mgColorSpace TargetColorSpace = mgColorSpace.mgColorSpaceCMYK;
		public int TargetInkLimit = 400;
		public mgOutputTargetType TargetType = mgOutputTargetType.mgOutputTargetTypeStandard;
		public mgOutputTargetSubType TargetSubtype = mgOutputTargetSubType.mgOutputTargetSubType378;
		/// <summary>Output chart length, mm.</summary>
		public double Size = 254;
		public eApertureType Aperture = eApertureType.eApertureSmall200;
		/// <summary>Patch width and height, mm.</summary>
		public double PatchWidth = ProfileTargetPatch.DefaultPatchWidthSmall;
		public double PatchHeight = ProfileTargetPatch.DefaultPatchHeigthSmall;
		public byte PatchNumRows;
		public SpotColor[] SpotColors = new SpotColor[0];
	}
}
