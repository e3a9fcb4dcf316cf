using System;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Library;
using ATSIICore.Library.Model;
using ATSIICore.Util;
using GenericGUI;
using XRite.Help.UI;

namespace LibraryUI
{
	/// <summary>
	/// Joins the library screen to its model: the list, the buttons' states and their actions.
	/// </summary>
	public class LibraryController
	{
		protected ILibraryUserControl m_userControl;
		protected LibraryModel m_model;
		protected Shower m_shower;

		/// <summary>
		/// Joins the screen's buttons and list to the handlers, loads the list and sets the buttons.
		/// </summary>
		public LibraryController(ILibraryUserControl userControl, LibraryModel model, Shower shower, HelpEvent helpEvent, ATS2IniFile ats2INIFile, InstrumentOptions instrumentOptions)
		{
			m_userControl = userControl;
			m_model = model;
			m_shower = shower;
			userControl.CreateClick += delegate { CreateEventHandler(); };
			userControl.RenameClick += delegate { RenameEventHandler(); };
			userControl.EditClick += delegate { EditEventHandler(); };
			userControl.DuplicateClick += delegate { DuplicateEventHandler(); };
			userControl.DeleteClick += delegate { DeleteEventHandler(); };
			userControl.ReportClick += delegate { ReportEventHandler(); };
			userControl.ExportClick += delegate { ExportEventHandler(); };
			userControl.ImportClick += delegate { ImportEventHandler(); };
			userControl.HelpClick += delegate { helpEvent.DisplayHelpDialog(); };
			userControl.ItemSelected += delegate(int index)
			{
				m_model.ItemListIndex = index;
				RefreshWidgetsEnabled();
			};
			ReloadSelectionList();
			RefreshWidgetsEnabled();
		}

		/// <summary>
		/// Reloads the names and hands them to the screen, keeping the selection inside the list.
		/// </summary>
		public void ReloadSelectionList()
		{
			m_model.ReloadItemNames();
			int index = Math.Min(m_model.ItemListIndex, m_model.GetItemNames().Count - 1);
			m_model.ItemListIndex = index;
			m_userControl.ReloadSelectionList(m_model.GetItemNames(), index);
		}

		/// <summary>
		/// Create and Import are always on; the rest while an item is selected.
		/// </summary>
		public void RefreshWidgetsEnabled()
		{
			bool selected = m_model.IsItemSelectionListSelected;
			m_userControl.CreateEnabled = true;
			m_userControl.ImportEnabled = true;
			m_userControl.RenameEnabled = selected;
			m_userControl.EditEnabled = selected;
			m_userControl.DuplicateEnabled = selected;
			m_userControl.DeleteEnabled = selected;
			m_userControl.ReportEnabled = selected;
			m_userControl.ExportEnabled = selected;
		}

		protected virtual string CreateEventHandler()
		{
			return string.Empty;
		}

		/// <summary>
		/// Asks a new name for the selected item and renames it.
		/// </summary>
		protected virtual void RenameEventHandler()
		{
			if (!m_model.IsItemSelectionListSelected)
			{
				return;
			}
			string name = m_model.GetItemNames()[m_model.ItemListIndex] as string;
			using (FrmChangeName form = new FrmChangeName())
			{
				form.TitleText = "Rename " + m_model.GetLibraryType();
				form.NameUserControl.ItemName = name;
				form.Load += delegate { form.FireEditBoxClick(); };
				try
				{
					if (GetGoodItemNameInformation(form.NameUserControl))
					{
						m_model.RenameLibraryItem(name, form.NameUserControl.ItemName);
						m_model.ReloadItemNames();
						m_model.ItemListIndex = m_model.GetItemNames().IndexOf(form.NameUserControl.ItemName);
					}
				}
				catch (Exception ex)
				{
					m_shower.PopupErrorMessageBox(ex);
				}
			}
			ReloadSelectionList();
			RefreshWidgetsEnabled();
		}

		protected virtual void EditEventHandler()
		{
		}

		protected virtual void DuplicateEventHandler()
		{
		}

		protected virtual void DeleteEventHandler()
		{
		}

		protected virtual void ReportEventHandler()
		{
		}

		protected virtual void ExportEventHandler()
		{
		}

		protected virtual void ImportEventHandler()
		{
		}

		/// <summary>
		/// Shows the name's dialog until the user enters a valid name (true) or cancels (false).
		/// </summary>
		protected virtual bool GetGoodItemNameInformation(INameUserControl nameControl)
		{
			Form form = ((Control)nameControl).FindForm();
			while (m_shower.PopupDialogAndBlock(form) == DialogResult.OK)
			{
				string name = nameControl.ItemName;
				if (!m_model.IsInvalidItemName(name))
				{
					return true;
				}
				m_shower.PopupMessageBox(string.IsNullOrEmpty(name)
					? "Please enter a name."
					: string.Format("The name [{0}] is already used. Please enter another name.", name));
			}
			return false;
		}
	}
}
