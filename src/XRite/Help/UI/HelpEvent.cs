using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace XRite.Help.UI
{
	/// <summary>
	/// Shows one help page, as plain text, in a small dialog owned by the window it was made for.
	/// </summary>
	public class HelpEvent
	{
		private readonly IWin32Window m_owner;
		private readonly string m_pagePath;

		public HelpEvent() {}

		internal HelpEvent(IWin32Window owner, string pagePath)
		{
			m_owner = owner;
			m_pagePath = pagePath;
		}

		/// <summary>
		/// Opens the page without blocking, so the owner stays usable while the help is shown.
		/// </summary>
		public void DisplayHelpDialog()
		{
			string text = File.Exists(m_pagePath) ? File.ReadAllText(m_pagePath) : "";
			text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")).Trim();
			Form form = new Form();
			form.Text = "Help";
			form.ClientSize = new Size(560, 440);
			form.StartPosition = FormStartPosition.CenterParent;
			TextBox textBox = new TextBox();
			textBox.Multiline = true;
			textBox.ReadOnly = true;
			textBox.TabStop = false;
			textBox.ScrollBars = ScrollBars.Vertical;
			textBox.Dock = DockStyle.Fill;
			textBox.Text = Regex.Replace(text, "\r?\n[ \t]*", "\r\n");
			Button close = new Button();
			close.Text = "Close";
			close.Dock = DockStyle.Bottom;
			close.Height = 36;
			close.Click += delegate { form.Close(); };
			form.Controls.Add(textBox);
			form.Controls.Add(close);
			form.Show(m_owner);
		}
	}
}
