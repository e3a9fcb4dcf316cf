using System;
using System.Drawing;
using System.Windows.Forms;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// An editable text field: a text box hosted inside the button frame.
	/// </summary>
	public class BtnEditBox : ScalableButton
	{
		private readonly TextBox m_textBox = new TextBox();

		public BtnEditBox()
		{
			m_textBox.BorderStyle = BorderStyle.None;
			m_textBox.BackColor = SystemColors.Window;
			Controls.Add(m_textBox);
		}

		public override string Text
		{
			get { return m_textBox.Text; }
			set { m_textBox.Text = value; }
		}

		public char PasswordChar
		{
			get { return m_textBox.PasswordChar; }
			set { m_textBox.PasswordChar = value; }
		}

		/// <summary>
		/// The title of an on-screen keyboard; kept for the callers that set it.
		/// </summary>
		public string KeyboardTitle { get; set; }

		/// <summary>
		/// Puts the caret in the field with all its text selected.
		/// </summary>
		public void FireClick()
		{
			m_textBox.Focus();
			m_textBox.SelectAll();
		}

		protected override void OnClick(EventArgs e)
		{
			FireClick();
			base.OnClick(e);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			m_textBox.SetBounds(6, Math.Max(0, (Height - m_textBox.Height) / 2), Math.Max(0, Width - 12), m_textBox.Height);
		}
	}
}
