using System;
using System.IO;
using System.Windows.Forms;
using XRite.Help.UI;

namespace ATSIICore.Help
{
	/// <summary>
	/// Makes the help events of the screens; the pages ship in the Help folder beside the assembly.
	/// </summary>
	public static class HelpHelper
	{
		public static HelpEvent CreateHelpEvent(Type type, IWin32Window owner, string page)
		{
			string folder = Path.GetDirectoryName(type.Assembly.Location);
			return new HelpEvent(owner, Path.Combine(folder, "Help", page));
		}
	}
}
