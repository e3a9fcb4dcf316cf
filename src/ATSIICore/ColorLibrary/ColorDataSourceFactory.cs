using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ATSIICore.Targets;

namespace ATSIICore.ColorLibrary
{
	/// <summary>
	/// Reads the colour libraries from ATSIICore/ColorLibrary/ColorLibraries.csv in the program's folder
	/// (one colour a line: library, colour, L*, a*, b*, after a heading line).
	/// </summary>
	public class ColorDataSourceFactory
	{

		/// <summary>
		/// Every colour of every library, in the file's order.
		/// </summary>
		public virtual List<TargetColor> GetTargetColors()
		{
			string folder = Path.GetDirectoryName(typeof(ColorDataSourceFactory).Assembly.Location);
			string[] lines = File.ReadAllLines(Path.Combine(folder, "ATSIICore", "ColorLibrary", "ColorLibraries.csv"));
			List<TargetColor> colors = new List<TargetColor>();
			for (int i = 1; i < lines.Length; i++)
			{
				string[] fields = lines[i].Split(',');
				if (fields.Length < 5)
				{
					continue;
				}
				double[] lab = new double[3];
				for (int j = 0; j < 3; j++)
				{
					lab[j] = double.Parse(fields[j + 2], CultureInfo.InvariantCulture);
				}
				colors.Add(TargetColor.CreateSolid(fields[1].Trim(), fields[0].Trim(), lab));
			}
			return colors;
		}
	}
}
