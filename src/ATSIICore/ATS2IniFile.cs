using XRite.Utility.IniFile;

namespace ATSIICore
{
	/// <summary>
	/// The program's settings file, made from the INI factory.
	/// </summary>
	public class ATS2IniFile
	{
		private readonly INIFileFactory m_factory;

		public ATS2IniFile(INIFileFactory factory)
		{
			m_factory = factory;
		}
	}

	/// <summary>
	/// The kind of application that runs the module.
	/// </summary>
	public enum EApplicationType
	{
		ProfileTargetEditor
	}
}
