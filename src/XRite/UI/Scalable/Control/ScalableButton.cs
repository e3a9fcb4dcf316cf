/*
 * A flat-painted WinForms button whose back colour marks a Selected state and whose font is built
 * by XRiteFontFactory from a size, style and type, or from an optional point-size string. Each
 * appearance setter stores its field and calls Invalidate so OnPaint redraws, while each font
 * setter rebuilds Font at once. OnPaint fills the background, then draws the border and the
 * optional icon. It draws the text and focus rectangle only when the button hosts no child
 * controls. Derived classes move the start of the text by overriding TextLeft.
 */
using System.Drawing;
using System.Windows.Forms;
using XRite.UI;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// Base of the Btn* family: a button that paints itself flat, shows Selected with its own back
	/// colour and takes its font from the XRiteFont* properties.
	/// </summary>
	public class ScalableButton : Button
	{
		/// <summary>
		/// Fill colour while Selected; the border then uses SystemColors.Highlight unless
		/// PaintBorder is set.
		/// </summary>
		private static readonly Color s_colorSelected = Color.FromArgb(160, 196, 240);
		private bool m_bSelected;
		private bool m_bTextCentered = true;
		private bool m_bTextVerticalCentered = true;
		/// <summary>
		/// Added to TextLeft and also taken off the text width, so the text's right margin stays
		/// put.
		/// </summary>
		private int m_iTextXOffset;
		private Image m_icon;
		private Point m_iconLocation;
		/// <summary>
		/// Left empty, the icon is drawn at the image's own Size.
		/// </summary>
		private Size m_iconSize;
		private EFontSize m_fontSize = EFontSize.Small;
		private EFontStyle m_fontStyle = EFontStyle.Regular;
		private EFontType m_fontType = EFontType.Latin;
		/// <summary>
		/// Passed to the factory with the other three fields; null leaves XRiteFontSize in charge.
		/// </summary>
		private string m_strFontSize;

		public ScalableButton()
		{
			// ResizeRedraw repaints the whole client area on resize, so the border and centred
			// text follow the new size.
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
			BorderColor = Color.DimGray;
			// Builds Font from the field defaults (Small, Regular, Latin) before any property is
			// set.
			ApplyXRiteFont();
		}

		public bool Selected
		{
			get { return m_bSelected; }
			set { m_bSelected = value; Invalidate(); }
		}

		public Image Icon
		{
			get { return m_icon; }
			set { m_icon = value; Invalidate(); }
		}

		public Point IconLocation
		{
			get { return m_iconLocation; }
			set { m_iconLocation = value; Invalidate(); }
		}

		public Size IconSize
		{
			get { return m_iconSize; }
			set { m_iconSize = value; Invalidate(); }
		}

		public bool InActive { get; set; }

		public bool TextVerticalCentered
		{
			get { return m_bTextVerticalCentered; }
			set { m_bTextVerticalCentered = value; Invalidate(); }
		}

		public bool TextCentered
		{
			get { return m_bTextCentered; }
			set { m_bTextCentered = value; Invalidate(); }
		}

		public int TextXOffset
		{
			get { return m_iTextXOffset; }
			set { m_iTextXOffset = value; Invalidate(); }
		}

		public Color TransparentColor { get; set; }

		public Color BorderColor { get; set; }

		/// <summary>
		/// When true, BorderColor is drawn; otherwise the border colour follows Selected. Neither
		/// setter invalidates, so a change shows on the next repaint.
		/// </summary>
		public bool PaintBorder { get; set; }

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
			// Every call reads all four fields, so the font setters can run in any order.
			Font = XRiteFontFactory.Create(m_fontSize, m_fontStyle, m_fontType, m_strFontSize);
		}

		/// <summary>
		/// Left edge of the text; derived classes draw a glyph before it.
		/// </summary>
		protected virtual int TextLeft
		{
			get { return 4; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle rc = ClientRectangle;
			// Selected outranks Enabled: a disabled button that is selected still shows the
			// selected colour.
			Color back = m_bSelected ? s_colorSelected : (Enabled ? SystemColors.ControlLight : SystemColors.Control);
			using (SolidBrush brush = new SolidBrush(back))
			{
				g.FillRectangle(brush, rc);
			}
			ControlPaint.DrawBorder(g, rc, PaintBorder ? BorderColor : (m_bSelected ? SystemColors.Highlight : SystemColors.ControlDark), ButtonBorderStyle.Solid);
			if (m_icon != null)
			{
				Size size = m_iconSize.IsEmpty ? m_icon.Size : m_iconSize;
				g.DrawImage(m_icon, new Rectangle(m_iconLocation, size));
			}
			// Editable buttons host a text box that shows the text itself.
			if (Controls.Count == 0 && !string.IsNullOrEmpty(Text))
			{
				TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis |
					(m_bTextCentered ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left) |
					(m_bTextVerticalCentered ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top);
				// With a 140×44 button, TextLeft 4 and offset 0, the text box is x 4, y 2, width
				// 132, height 40.
				Rectangle rcText = new Rectangle(TextLeft + m_iTextXOffset, 2, rc.Width - TextLeft - m_iTextXOffset - 4, rc.Height - 4);
				// Disabled buttons draw their text in GrayText, whatever ForeColor is.
				TextRenderer.DrawText(g, Text, Font, rcText, Enabled ? ForeColor : SystemColors.GrayText, flags);
			}
			if (Focused && ShowFocusCues && Controls.Count == 0)
			{
				// Inset 3 px so the focus cue sits inside the one-pixel border.
				ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(rc, -3, -3));
			}
		}
	}
}
