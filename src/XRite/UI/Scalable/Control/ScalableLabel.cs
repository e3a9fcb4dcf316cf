/*
 * A label whose Font is rebuilt by XRiteFontFactory whenever one of its four font settings
 * changes. Its painting adds an optional solid border on top of the normal label drawing.
 */
using System.Drawing;
using System.Windows.Forms;
using XRite.UI;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A label whose font comes from the XRiteFont* properties, with an optional border.
	/// </summary>
	public class ScalableLabel : Label
	{
		private EFontSize m_fontSize = EFontSize.Small;
		private EFontStyle m_fontStyle = EFontStyle.Regular;
		private EFontType m_fontType = EFontType.Latin;
		private string m_strFontSize;
		private bool m_bPaintBorder;

		public ScalableLabel()
		{
			// Red by default, but drawn only once PaintBorder is true.
			BorderColor = Color.Red;
			ApplyXRiteFont();
		}

		/// <summary>
		/// Its setter does not invalidate, so a new colour appears on the next repaint.
		/// </summary>
		public Color BorderColor { get; set; }

		public bool PaintBorder
		{
			get { return m_bPaintBorder; }
			// Invalidating here makes a border switched on or off show at once.
			set { m_bPaintBorder = value; Invalidate(); }
		}

		public EFontSize XRiteFontSize
		{
			get { return m_fontSize; }
			set { m_fontSize = value; ApplyXRiteFont(); }
		}

		public EFontStyle XRiteFontStyle
		{
			get { return m_fontStyle; }
			set { m_fontStyle = value; ApplyXRiteFont(); }
		}

		public EFontType XRiteFontType
		{
			get { return m_fontType; }
			set { m_fontType = value; ApplyXRiteFont(); }
		}

		/// <summary>
		/// A point size that overrides XRiteFontSize when set (usually null).
		/// </summary>
		public string XRiteFontSizeString
		{
			get { return m_strFontSize; }
			set { m_strFontSize = value; ApplyXRiteFont(); }
		}

		private void ApplyXRiteFont()
		{
			// A new Font is made on each call, reading all four fields.
			Font = XRiteFontFactory.Create(m_fontSize, m_fontStyle, m_fontType, m_strFontSize);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The base draws the text first, so the border lands on top of the edge pixels.
			base.OnPaint(e);
			if (m_bPaintBorder)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
		}
	}
}
