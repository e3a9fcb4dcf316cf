using System.Windows.Forms;
using ATSIICore.Library;

namespace LibraryUI
{
	/// <summary>
	/// The name field of a name dialog: a label and a text box.
	/// </summary>
	public class NameUserControl : UserControl, INameUserControl
	{
		private readonly TextBox m_textBox = new TextBox();

		public NameUserControl()
		{
			Label label = new Label();
			label.Text = "Name:";
			label.SetBounds(0, 4, 60, 20);
			m_textBox.SetBounds(64, 0, 300, 24);
			Controls.Add(label);
			Controls.Add(m_textBox);
			Size = new System.Drawing.Size(370, 30);
		}

		public string ItemName
		{
			get { return m_textBox.Text; }
			set { m_textBox.Text = value; }
		}

		/// <summary>
		/// Puts the caret in the name with its text selected.
		/// </summary>
		public void SelectName()
		{
			m_textBox.Select();
			m_textBox.SelectAll();
		}
	}
}
