/*
 * Draws a check box on the scalable button, and each click toggles Selected. With no text the box
 * is centred; otherwise it sits at the left, and TextLeft moves the text past it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A check box: a click toggles Selected, shown as a checked box.
	/// </summary>
	public class BtnCheckBox : ScalableButton
	{
		private const int BoxSize = 16;

		protected override int TextLeft
		{
			get { return BoxSize + 10; }
		}

		protected override void OnClick(EventArgs e)
		{
			// Toggled before base.OnClick, so Click handlers already see the new state.
			Selected = !Selected;
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Example: with no text on a 40-wide button, x = (40 - 16) / 2 = 12.
			int x = string.IsNullOrEmpty(Text) ? (Width - BoxSize) / 2 : 5;
			Rectangle rcBox = new Rectangle(x, (Height - BoxSize) / 2, BoxSize, BoxSize);
			ControlPaint.DrawCheckBox(e.Graphics, rcBox, (Selected ? ButtonState.Checked : ButtonState.Normal) |
				(Enabled ? 0 : ButtonState.Inactive) | ButtonState.Flat);
		}
	}
}
