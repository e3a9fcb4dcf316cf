using XRite.Utility.IniFile;

namespace ATSIICore.Util
{
	/// <summary>
	/// The instrument's options file, made from the INI factory.
	/// </summary>
	public class InstrumentOptions
	{
		private readonly INIFileFactory m_factory;

		public InstrumentOptions(INIFileFactory factory)
		{
			m_factory = factory;
		}
	}
}
