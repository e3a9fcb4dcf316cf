using System;
using System.Collections;
using System.Windows.Forms;

namespace LibraryUI
{
	/// <summary>
	/// Tells the library screen's listener which item of the list the user picked (-1 for none).
	/// </summary>
	public delegate void ItemSelectedHandler(int index);

	/// <summary>
	/// The library screen: its list of names, its buttons and their clicks.
	/// </summary>
	public interface ILibraryUserControl : IWin32Window
	{
		event EventHandler CreateClick;
		event EventHandler RenameClick;
		event EventHandler EditClick;
		event EventHandler DuplicateClick;
		event EventHandler DeleteClick;
		event EventHandler ReportClick;
		event EventHandler ExportClick;
		event EventHandler ImportClick;
		event EventHandler HelpClick;
		event ItemSelectedHandler ItemSelected;

		void ReloadSelectionList(ArrayList list, int indexToSelect);
		bool CreateEnabled { set; }
		bool RenameEnabled { set; }
		bool EditEnabled { set; }
		bool DuplicateEnabled { set; }
		bool DeleteEnabled { set; }
		bool ReportEnabled { set; }
		bool ExportEnabled { set; }
		bool ImportEnabled { set; }
	}
}
