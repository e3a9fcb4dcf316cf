/*
 * Builds the picker in code and leaves its behaviour to others: a presenter reaches the two child
 * controls through the properties, turns Save on through InkPickerSaveButtonEnable, and registers
 * listeners that run when Save is clicked.
 */
using System;
using System.Windows.Forms;
using ColorLibrary.UI;

namespace ColorBarEditor
{
	public delegate void SaveInkColorChangerDelegate();

	/// <summary>
	/// The spot-ink picker: the ink wells above, the colour libraries below, Save and Cancel.
	/// Save tells its listeners and closes with OK; Cancel closes with Cancel.
	/// </summary>
	public class FrmInkColorChanger : Form
	{
		private readonly InkWellSelectionUserControl m_inkWells;
		private readonly ColorLibraryUserControl m_colorLibrary;
		private readonly Button m_btnSave;
		private readonly Button m_btnCancel;
		private SaveInkColorChangerDelegate m_saveInkColorChanger;

		public FrmInkColorChanger()
		{
			Text = "Inks";
			ClientSize = new System.Drawing.Size(560, 420);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			m_inkWells = new InkWellSelectionUserControl();
			m_inkWells.Dock = DockStyle.Top;
			m_inkWells.Height = 80;

			m_colorLibrary = new ColorLibraryUserControl();
			m_colorLibrary.Dock = DockStyle.Fill;

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 50;
			m_btnSave = new Button();
			m_btnSave.Text = "Save";
			// Save starts disabled, so the dialog can only end with Cancel until something sets
			// InkPickerSaveButtonEnable.
			m_btnSave.Enabled = false;
			m_btnSave.SetBounds(360, 12, 90, 28);
			m_btnSave.Click += OnSaveClick;
			m_btnCancel = new Button();
			m_btnCancel.Text = "Cancel";
			// This DialogResult closes the modal form without a click handler, and CancelButton
			// makes Escape do the same.
			m_btnCancel.DialogResult = DialogResult.Cancel;
			m_btnCancel.SetBounds(460, 12, 90, 28);
			buttons.Controls.Add(m_btnSave);
			buttons.Controls.Add(m_btnCancel);
			CancelButton = m_btnCancel;

			// Docking lays out the last-added controls first, so the wells and the button bar take
			// their top and bottom strips before the library control fills what remains.
			Controls.Add(m_colorLibrary);
			Controls.Add(buttons);
			Controls.Add(m_inkWells);
		}

		public ColorLibraryUserControl ColorLibraryUserControl
		{
			get { return m_colorLibrary; }
		}

		public InkWellSelectionUserControl InkWellSelectionUserControl
		{
			get { return m_inkWells; }
		}

		public bool InkPickerSaveButtonEnable
		{
			get { return m_btnSave.Enabled; }
			set { m_btnSave.Enabled = value; }
		}

		public void AddSaveInkColorChanger(SaveInkColorChangerDelegate listener)
		{
			m_saveInkColorChanger += listener;
		}

		private void OnSaveClick(object sender, EventArgs e)
		{
			// Listeners run before the result is set, so one that throws leaves the dialog open.
			if (m_saveInkColorChanger != null)
			{
				m_saveInkColorChanger();
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
