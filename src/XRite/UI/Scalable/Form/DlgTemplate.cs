using System;
using System.Drawing;
using System.Windows.Forms;
using XRite.Help;
using XRite.UI.Scalable.Control;

namespace XRite.UI.Scalable.Form
{
	/// <summary>
	/// Base of the program's dialogs: Cancel and Close buttons with their captions, a title, a help
	/// button and a design size that is fitted to the screen.
	/// </summary>
	public class DlgTemplate : System.Windows.Forms.Form
	{
		protected ScalableLabel m_lblClose;
		protected BtnMediumWidth m_btnClose;
		protected BtnMediumWidth m_btnCancel;
		protected ScalableLabel m_lblCancel;
		private readonly BtnMediumWidth m_btnHelp;
		private Size m_sizeOfDialog;
		private bool m_bCentre;

		public event OnHelpEvent eOnHelpEvent;

		public DlgTemplate()
		{
			m_btnCancel = new BtnMediumWidth();
			m_btnCancel.Size = new Size(140, 44);
			m_btnCancel.Text = "Cancel";
			m_btnCancel.DialogResult = DialogResult.Cancel;
			m_btnClose = new BtnMediumWidth();
			m_btnClose.Size = new Size(140, 44);
			m_btnClose.Text = "Close";
			m_btnClose.DialogResult = DialogResult.OK;
			m_lblCancel = new ScalableLabel();
			m_lblCancel.Size = new Size(140, 20);
			m_lblClose = new ScalableLabel();
			m_lblClose.Size = new Size(140, 20);
			m_lblCancel.TextAlign = m_lblClose.TextAlign = ContentAlignment.TopCenter;
			m_btnHelp = new BtnMediumWidth();
			m_btnHelp.Size = new Size(100, 36);
			m_btnHelp.Text = "Help";
			m_btnHelp.Visible = false;
			m_btnHelp.Click += OnHelpClick;
			Controls.AddRange(new System.Windows.Forms.Control[] { m_btnCancel, m_lblCancel, m_btnClose, m_lblClose, m_btnHelp });
			CancelButton = m_btnCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
		}

		/// <summary>
		/// The dialog's caption.
		/// </summary>
		public string TitleText
		{
			get { return Text; }
			set { Text = value; }
		}

		/// <summary>
		/// The design size of the client area.
		/// </summary>
		public Size SizeOfDialog
		{
			get { return m_sizeOfDialog; }
			set
			{
				m_sizeOfDialog = value;
				ClientSize = value;
				m_btnHelp.Location = new Point(value.Width - 116, 12);
			}
		}

		public bool ShowHelpButton
		{
			get { return m_btnHelp.Visible; }
			set
			{
				m_btnHelp.Visible = value;
				m_btnHelp.Location = new Point(m_sizeOfDialog.Width - 116, 12);
			}
		}

		private void OnHelpClick(object sender, EventArgs e)
		{
			OnHelpEvent del = eOnHelpEvent;
			if (del != null)
				del();
		}

		/// <summary>
		/// Sizes the dialog from SizeOfDialog to fit the screen's working area, scaling its controls
		/// down when the design size does not fit; centres it on its owner.
		/// </summary>
		protected void AdjustFormToUsersResolution()
		{
			Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
			Size frame = SizeFromClientSize(Size.Empty);
			frame = new Size(Math.Max(frame.Width, 16), Math.Max(frame.Height, 40));
			float fScale = Math.Min(1f, Math.Min((workingArea.Width - frame.Width) / (float)m_sizeOfDialog.Width,
				(workingArea.Height - frame.Height) / (float)m_sizeOfDialog.Height));
			AutoScaleMode = AutoScaleMode.None;
			if (fScale < 1f)
			{
				foreach (System.Windows.Forms.Control control in Controls)
					control.Scale(new SizeF(fScale, fScale));
			}
			ClientSize = new Size((int)(m_sizeOfDialog.Width * fScale), (int)(m_sizeOfDialog.Height * fScale));
			StartPosition = FormStartPosition.Manual;
			m_bCentre = true;
		}

		/// <summary>
		/// Centres a dialog fitted by AdjustFormToUsersResolution on its owner (on the screen
		/// without one), kept inside the working area.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (m_bCentre)
			{
				Rectangle area = Screen.PrimaryScreen.WorkingArea;
				Rectangle around = Owner != null ? Owner.Bounds : area;
				int x = around.X + (around.Width - Width) / 2;
				int y = around.Y + (around.Height - Height) / 2;
				Location = new Point(Math.Max(area.X, Math.Min(x, area.Right - Width)), Math.Max(area.Y, Math.Min(y, area.Bottom - Height)));
			}
			base.OnLoad(e);
		}
	}
}
