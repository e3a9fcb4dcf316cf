using System;
using System.IO;
using System.Windows.Forms;

namespace GenericGUI
{
	/// <summary>
	/// Shows message boxes, dialogs and file dialogs over one owner window.
	/// </summary>
	public class Shower
	{
		private readonly IWin32Window m_owner;

		public Shower(IWin32Window owner)
		{
			m_owner = owner;
		}

		/// <summary>
		/// Leaves the owner null; for mocks.
		/// </summary>
		protected Shower()
		{
		}

		public virtual void PopupMessageBox(string message)
		{
			MessageBox.Show(m_owner, message);
		}

		public virtual void PopupErrorMessageBox(Exception ex)
		{
			MessageBox.Show(m_owner, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public virtual void PopupErrorMessageBox(string text, string detail)
		{
			MessageBox.Show(m_owner, text + Environment.NewLine + detail, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// True when the user answers Yes.
		/// </summary>
		public virtual bool PopupYesNoMessageBox(string message, string title)
		{
			return MessageBox.Show(m_owner, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// Shows the form modally over the owner.
		/// </summary>
		public virtual DialogResult PopupDialogAndBlock(Form form)
		{
			return form.ShowDialog(m_owner);
		}

		/// <summary>
		/// The file chosen to export to, or null when cancelled.
		/// </summary>
		public virtual string PopupExportFileDialogWithDefaultFileName(string filter, string defaultName)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = filter;
				dialog.FileName = defaultName;
				return dialog.ShowDialog(m_owner) == DialogResult.OK ? dialog.FileName : null;
			}
		}

		/// <summary>
		/// The file chosen to import, or null when cancelled; the dialog starts in the folder where
		/// it exists.
		/// </summary>
		public virtual string PopupImportFileDialog(string filter, string libraryType, string folder)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = filter;
				dialog.Title = "Import " + libraryType;
				if (Directory.Exists(folder))
				{
					dialog.InitialDirectory = folder;
				}
				return dialog.ShowDialog(m_owner) == DialogResult.OK ? dialog.FileName : null;
			}
		}
	}
}
