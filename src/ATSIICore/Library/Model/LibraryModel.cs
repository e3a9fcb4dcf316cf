using System;
using System.Collections;

namespace ATSIICore.Library.Model
{
	/// <summary>
	/// A library of named items and the item selected in its list.
	/// </summary>
	public abstract class LibraryModel
	{
		private int m_itemListIndex = -1;

		protected LibraryModel()
		{
		}

		/// <summary>
		/// The index of the selected name in GetItemNames(); -1 when none is selected.
		/// </summary>
		public virtual int ItemListIndex
		{
			get { return m_itemListIndex; }
			set { m_itemListIndex = value; }
		}

		public virtual bool IsItemSelectionListSelected
		{
			get { return ItemListIndex >= 0 && ItemListIndex < GetItemNames().Count; }
		}

		/// <summary>
		/// Removes the selected item; throws ApplicationException where it cannot be removed.
		/// </summary>
		public virtual void RemoveSelectedItem()
		{
			string name = GetItemNames()[ItemListIndex] as string;
			if (!CanRemoveLibraryItem(name))
			{
				throw new ApplicationException(string.Format("{0} [{1}] cannot be removed.", GetLibraryType(), name));
			}
			RemoveLibraryItem(name);
		}

		/// <summary>
		/// True for an empty name or one already in the library.
		/// </summary>
		public bool IsInvalidItemName(string name)
		{
			return string.IsNullOrEmpty(name) || GetItemNames().Contains(name);
		}

		public abstract bool CanRemoveLibraryItem(string name);
		public abstract void RenameLibraryItem(string currentName, string newName);
		public abstract void RemoveLibraryItem(string name);
		public abstract string GetLibraryType();
		public abstract ArrayList GetItemNames();
		public abstract void ReloadItemNames();
		public abstract string GetFileFilterString(bool forImport);
	}
}
