using System.Drawing;
using System.Windows.Forms;
using ATSIICore.Targets;

namespace ColorLibrary.UI
{
	public delegate void LibrarySelectedDelegate(int index);
	public delegate void ColorPickedDelegate(TargetColor color);

	/// <summary>
	/// The colour libraries on the left, the chosen library's colours (swatch and name) on the right;
	/// a click on a colour picks it.
	/// </summary>
	public class ColorLibraryUserControl : UserControl
	{
		private readonly ListBox m_lstLibraries;
		private readonly ListBox m_lstColors;
		private LibrarySelectedDelegate m_librarySelected;
		private ColorPickedDelegate m_colorPicked;

		public ColorLibraryUserControl()
		{
			m_lstColors = new ListBox();
			m_lstColors.Dock = DockStyle.Fill;
			m_lstColors.DrawMode = DrawMode.OwnerDrawFixed;
			m_lstColors.ItemHeight = 28;
			m_lstColors.IntegralHeight = false;
			m_lstColors.DrawItem += OnDrawColor;
			m_lstColors.MouseClick += OnColorClick;

			m_lstLibraries = new ListBox();
			m_lstLibraries.Dock = DockStyle.Left;
			m_lstLibraries.Width = 180;
			m_lstLibraries.IntegralHeight = false;
			m_lstLibraries.SelectedIndexChanged += OnLibraryChanged;

			Controls.Add(m_lstColors);
			Controls.Add(m_lstLibraries);
		}

		/// <summary>
		/// Whether process inks are offered beside the library colours; this control offers
		/// library colours only.
		/// </summary>
		public bool ProcessColorsVisible { get; set; }

		public void AddLibrarySelected(LibrarySelectedDelegate listener)
		{
			m_librarySelected += listener;
		}

		public void AddColorPicked(ColorPickedDelegate listener)
		{
			m_colorPicked += listener;
		}

		public void SetLibraryNames(string[] names)
		{
			m_lstLibraries.Items.Clear();
			m_lstLibraries.Items.AddRange(names);
		}

		/// <summary>
		/// Selects the library at that index, as a click on it does.
		/// </summary>
		public void SelectLibrary(int index)
		{
			m_lstLibraries.SelectedIndex = index;
		}

		public void SetColors(TargetColor[] colors)
		{
			m_lstColors.Items.Clear();
			m_lstColors.Items.AddRange(colors);
		}

		private void OnLibraryChanged(object sender, System.EventArgs e)
		{
			if (m_lstLibraries.SelectedIndex >= 0 && m_librarySelected != null)
			{
				m_librarySelected(m_lstLibraries.SelectedIndex);
			}
		}

		/// <summary>
		/// Picks the shown colour at that index, as a click on it does.
		/// </summary>
		public void FireColorPickedEvent(int index)
		{
			if (m_colorPicked != null)
			{
				m_colorPicked((TargetColor)m_lstColors.Items[index]);
			}
		}

		private void OnColorClick(object sender, MouseEventArgs e)
		{
			int index = m_lstColors.IndexFromPoint(e.Location);
			if (index >= 0)
			{
				FireColorPickedEvent(index);
			}
		}

		private void OnDrawColor(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0)
			{
				return;
			}
			TargetColor color = (TargetColor)m_lstColors.Items[e.Index];
			Rectangle swatch = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, 36, e.Bounds.Height - 6);
			using (SolidBrush brush = new SolidBrush(color.GetColor()))
			{
				e.Graphics.FillRectangle(brush, swatch);
			}
			e.Graphics.DrawRectangle(Pens.Gray, swatch);
			using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
			{
				e.Graphics.DrawString(color.ColorName, e.Font, textBrush, swatch.Right + 8, e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2);
			}
		}
	}
}
