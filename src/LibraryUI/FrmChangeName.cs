using System.Drawing;
using XRite.UI.Scalable.Form;

namespace LibraryUI
{
	/// <summary>
	/// The dialog that asks a library item's name; OK closes with DialogResult.OK.
	/// </summary>
	public class FrmChangeName : DlgTemplate
	{
		private readonly NameUserControl m_nameUserControl = new NameUserControl();

		public FrmChangeName()
		{
			SizeOfDialog = new Size(420, 220);
			m_btnClose.Text = "OK";
			AcceptButton = m_btnClose;
			m_nameUserControl.Location = new Point(25, 70);
			Controls.Add(m_nameUserControl);
			m_btnClose.SetBounds(60, 130, 140, 44);
			m_lblClose.SetBounds(60, 176, 140, 20);
			m_btnCancel.SetBounds(220, 130, 140, 44);
			m_lblCancel.SetBounds(220, 176, 140, 20);
			AdjustFormToUsersResolution();
		}

		public NameUserControl NameUserControl
		{
			get { return m_nameUserControl; }
		}

		/// <summary>
		/// Puts the caret in the name with its text selected.
		/// </summary>
		public void FireEditBoxClick()
		{
			ActiveControl = m_nameUserControl;
			m_nameUserControl.SelectName();
		}
	}
}
