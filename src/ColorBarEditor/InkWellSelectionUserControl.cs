using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ColorBarEditor
{
	public delegate void InkWellSelectedDelegate(int well);

	/// <summary>
	/// A row of ink wells, counted from 1, each showing its label and its ink's colour;
	/// a click on a well selects it.
	/// </summary>
	public class InkWellSelectionUserControl : UserControl
	{
		private readonly List<Button> m_wells = new List<Button>();
		private string[] m_labels = new string[0];
		private int m_selectedWell;
		private InkWellSelectedDelegate m_inkWellSelected;

		/// <summary>
		/// The number of wells shown; setting it empties them.
		/// </summary>
		public int VisibleInkWells
		{
			get { return m_wells.Count; }
			set
			{
				Controls.Clear();
				m_wells.Clear();
				for (int i = 0; i < value; i++)
				{
					Button well = new Button();
					well.FlatStyle = FlatStyle.Flat;
					well.BackColor = Color.White;
					well.SetBounds(10 + i * 90, 10, 80, 60);
					int number = i + 1;
					well.Click += delegate { FireInkWellSelectedEvent(number); };
					m_wells.Add(well);
					Controls.Add(well);
				}
				Labels = m_labels;
				ShowSelection();
			}
		}

		/// <summary>
		/// The wells' labels, the first well's first; a well without one shows its number.
		/// </summary>
		public string[] Labels
		{
			get { return m_labels; }
			set
			{
				m_labels = value;
				for (int i = 0; i < m_wells.Count; i++)
				{
					m_wells[i].Text = i < value.Length ? value[i] : (i + 1).ToString();
				}
			}
		}

		/// <summary>
		/// The well selected, 0 while none is.
		/// </summary>
		public int SelectedInkWell
		{
			get { return m_selectedWell; }
		}

		public void AddInkWellSelected(InkWellSelectedDelegate listener)
		{
			m_inkWellSelected += listener;
		}

		/// <summary>
		/// Selects the well and tells the listeners, as a click on it does.
		/// </summary>
		public void FireInkWellSelectedEvent(int well)
		{
			m_selectedWell = well;
			ShowSelection();
			if (m_inkWellSelected != null)
			{
				m_inkWellSelected(well);
			}
		}

		public void SetInkWellColor(int well, Color color)
		{
			Button button = m_wells[well - 1];
			button.BackColor = color;
			button.ForeColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
		}

		private void ShowSelection()
		{
			for (int i = 0; i < m_wells.Count; i++)
			{
				m_wells[i].FlatAppearance.BorderSize = i + 1 == m_selectedWell ? 4 : 1;
				m_wells[i].FlatAppearance.BorderColor = i + 1 == m_selectedWell ? Color.DodgerBlue : Color.Gray;
			}
		}
	}
}
