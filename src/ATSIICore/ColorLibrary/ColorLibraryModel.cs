using System.Collections.Generic;
using ATSIICore.Targets;
using ColorBar;
using XRite.ColorEnumerations;

namespace ATSIICore.ColorLibrary
{
	/// <summary>
	/// The colour libraries and the one loaded; a colour's key is its name.
	/// </summary>
	public class ColorLibraryModel
	{
		private readonly List<TargetColor> m_colors;
		private readonly List<string> m_libraryNames = new List<string>();
		private string m_currentLibrary;

		public ColorLibraryModel(ColorDataSourceFactory dataSourceFactory, EIllumObs illumObs, EDensityStatus densityStatus,
			EApplicationType applicationType, ATS2IniFile ats2IniFile)
		{
			m_colors = dataSourceFactory.GetTargetColors();
			foreach (TargetColor color in m_colors)
			{
				if (!m_libraryNames.Contains(color.LibraryName))
				{
					m_libraryNames.Add(color.LibraryName);
				}
			}
		}

		public string[] GetColorLibraryNames()
		{
			return m_libraryNames.ToArray();
		}

		/// <summary>
		/// Loads the library of that name; an unknown name leaves no colours loaded.
		/// </summary>
		public void LoadLibraryName(string name)
		{
			m_currentLibrary = name;
		}

		/// <summary>
		/// The keys of the loaded library's colours (every library colour is a solid).
		/// </summary>
		public string[] GetCurrentTargetColors(EPatchType patchType)
		{
			List<string> keys = new List<string>();
			foreach (TargetColor color in m_colors)
			{
				if (color.LibraryName == m_currentLibrary)
				{
					keys.Add(color.ColorName);
				}
			}
			return keys.ToArray();
		}

		/// <summary>
		/// The loaded library's colour of that key, or null.
		/// </summary>
		public TargetColor GetCurrentTargetColor(string key)
		{
			return m_colors.Find(delegate(TargetColor color)
			{
				return color.LibraryName == m_currentLibrary && color.ColorName == key;
			});
		}
	}
}
