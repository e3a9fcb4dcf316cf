/*
 * Shows a float in a centred text box inside the button frame. SetValue, SetMinValue and
 * SetMaxValue clamp the value and redisplay it. Keystrokes are filtered as they are typed. Enter,
 * or leaving the field, commits the text: a parsed value that differs is stored as typed and
 * passed to eValueChanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// Numeric entry. Values set in code are kept inside [min, max]; a value the user types is taken
	/// as typed and raises eValueChanged when committed (Enter or leaving the field), so the owner
	/// can check it.
	/// </summary>
	public class BtnNumericEditable : ScalableButton
	{
		public delegate void ValueChangedDelegate(float value);
		public event ValueChangedDelegate eValueChanged;

		private readonly TextBox m_textBox = new TextBox();
		private float m_fValue;
		private float m_fMin = float.MinValue;
		/// <summary>
		/// Starts with no real bounds, so SetValue is not limited until a min or max is set.
		/// </summary>
		private float m_fMax = float.MaxValue;
		private bool m_bDisplayAsInteger;

		public BtnNumericEditable()
		{
			m_textBox.BorderStyle = BorderStyle.None;
			m_textBox.BackColor = SystemColors.Window;
			m_textBox.TextAlign = HorizontalAlignment.Center;
			m_textBox.KeyPress += OnTextBoxKeyPress;
			m_textBox.KeyDown += OnTextBoxKeyDown;
			m_textBox.Leave += delegate { Commit(); };
			Controls.Add(m_textBox);
			// Shows the initial 0 as "0.0".
			Display();
		}

		public bool DisplayValueAsInteger
		{
			get { return m_bDisplayAsInteger; }
			set { m_bDisplayAsInteger = value; Display(); }
		}

		public bool Editable
		{
			get { return !m_textBox.ReadOnly; }
			set { m_textBox.ReadOnly = !value; m_textBox.BackColor = SystemColors.Window; }
		}

		/// <summary>
		/// Whether the user may type a minus sign.
		/// </summary>
		public bool NegativeMode { get; set; }

		public float GetValue()
		{
			return m_fValue;
		}

		public void SetValue(float fValue)
		{
			m_fValue = fValue;
			Clamp();
		}

		public void SetMinValue(float fMin)
		{
			m_fMin = fMin;
			Clamp();
		}

		public void SetMaxValue(float fMax)
		{
			m_fMax = fMax;
			Clamp();
		}

		private void Clamp()
		{
			// The max is checked before the min. If min is above max the value ends at min: with
			// min 10, max 5 and value 7, the result is first 5, then 10.
			if (m_fValue > m_fMax)
				m_fValue = m_fMax;
			if (m_fValue < m_fMin)
				m_fValue = m_fMin;
			Display();
		}

		private void Display()
		{
			// Integer mode rounds half to even, so 2.5 shows as "2". Otherwise "0.0##" keeps one
			// to three decimals: 3 shows as "3.0" and 1.23456 as "1.235".
			m_textBox.Text = m_bDisplayAsInteger ? Math.Round(m_fValue).ToString(CultureInfo.CurrentCulture)
				: m_fValue.ToString("0.0##", CultureInfo.CurrentCulture);
		}

		private void Commit()
		{
			float fTyped;
			// Text that does not parse, or parses to the current value, just restores the
			// displayed value and raises no event. A new value is not clamped to min or max.
			if (float.TryParse(m_textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out fTyped) && fTyped != m_fValue)
			{
				m_fValue = fTyped;
				Display();
				ValueChangedDelegate del = eValueChanged;
				if (del != null)
					del(fTyped);
			}
			else
			{
				Display();
			}
		}

		private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// Control characters such as Backspace always pass. The decimal separator passes only
			// outside integer mode, and a minus sign only in NegativeMode.
			bool bAllowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) ||
				(!m_bDisplayAsInteger && decimalSeparator.IndexOf(e.KeyChar) >= 0) ||
				(NegativeMode && e.KeyChar == '-');
			e.Handled = !bAllowed;
		}

		private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Commit();
				m_textBox.SelectAll();
				// Stops Enter from reaching the text box once it has been committed here.
				e.SuppressKeyPress = true;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			m_textBox.Focus();
			base.OnClick(e);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			// Insets the text box 6 pixels on each side and centres it vertically. Math.Max keeps
			// its position and width from going negative on a very small button.
			m_textBox.SetBounds(6, Math.Max(0, (Height - m_textBox.Height) / 2), Math.Max(0, Width - 12), m_textBox.Height);
		}
	}
}
