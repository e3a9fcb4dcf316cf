using System;
using System.Drawing;
using System.Windows.Forms;
using XRite.UI;
using XRite.UI.Enums;

namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A titled list. ListBoxItemSelected is raised only when the user picks an item, never when
	/// code selects one.
	/// </summary>
	public class CtrlScalableListBox : UserControl
	{
		public delegate void ListBoxItemSelectedDelegate(object sender, EventArgs e);
		public event ListBoxItemSelectedDelegate ListBoxItemSelected;

		private readonly Label m_lblTitle = new Label();
		private readonly ListBox m_listBox = new ListBox();
		private bool m_bSelectingInCode;

		public CtrlScalableListBox()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			m_lblTitle.Dock = DockStyle.Top;
			m_lblTitle.Height = 26;
			m_lblTitle.TextAlign = ContentAlignment.MiddleLeft;
			m_lblTitle.Font = XRiteFontFactory.Create(EFontSize.Medium, EFontStyle.Regular, EFontType.Latin, null);
			m_lblTitle.BackColor = Color.Transparent;
			m_listBox.Dock = DockStyle.Fill;
			m_listBox.IntegralHeight = false;
			m_listBox.Font = m_lblTitle.Font;
			m_listBox.SelectedIndexChanged += OnSelectedIndexChanged;
			Controls.Add(m_listBox);
			Controls.Add(m_lblTitle);
		}

		public string ListBoxTitle
		{
			get { return m_lblTitle.Text; }
			set { m_lblTitle.Text = value; }
		}

		public Image BackGroundImageSelected { get; set; }

		public Image BackGroundImageUnSelected { get; set; }

		public Point FindComponentsLocation { get; set; }

		public Point PageComponentsLocation { get; set; }

		public bool Selected { get; set; }

		/// <summary>
		/// Adds an item showing the object's ToString; every item type shows the same way.
		/// </summary>
		public void AddItem(object listBoxObject, EListBoxItemType type)
		{
			m_listBox.Items.Add(new ScalableListBoxItem(listBoxObject));
		}

		public void RemoveAllItems()
		{
			m_bSelectingInCode = true;
			m_listBox.Items.Clear();
			m_bSelectingInCode = false;
		}

		/// <summary>
		/// The selected item, or null when none is selected.
		/// </summary>
		public ScalableListBoxItem GetSelectedItem()
		{
			return m_listBox.SelectedItem as ScalableListBoxItem;
		}

		public int GetSelectedIndex()
		{
			return m_listBox.SelectedIndex;
		}

		/// <summary>
		/// Selects the item at the index; an index out of range selects nothing.
		/// </summary>
		public void SelectListBoxIndex(int index)
		{
			m_bSelectingInCode = true;
			m_listBox.SelectedIndex = index >= 0 && index < m_listBox.Items.Count ? index : -1;
			m_bSelectingInCode = false;
		}

		/// <summary>
		/// Selects the first item whose object equals the argument; nothing when there is none.
		/// </summary>
		public void SelectListBoxObject(object listBoxObject)
		{
			int found = -1;
			for (int i = 0; i < m_listBox.Items.Count && found < 0; i++)
			{
				object itemObject = ((ScalableListBoxItem)m_listBox.Items[i]).GetListBoxObject();
				if (itemObject != null && itemObject.Equals(listBoxObject))
					found = i;
			}
			SelectListBoxIndex(found);
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			ListBoxItemSelectedDelegate del = ListBoxItemSelected;
			if (!m_bSelectingInCode && del != null && m_listBox.SelectedIndex >= 0)
				del(this, e);
		}
	}
}
