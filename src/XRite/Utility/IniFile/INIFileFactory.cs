namespace XRite.Utility.IniFile
{
	/// <summary>
	/// Makes the program's INI files.
	/// </summary>
	public class INIFileFactory
	{
	}

	/// <summary>
	/// Makes the INI files of the tests.
	/// </summary>
	public class TestingINIFileFactory : INIFileFactory
	{
	}
}
