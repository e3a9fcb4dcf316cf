/*
 * Fills a list with item names and stacks the action buttons down a right-hand panel. Each button
 * click is passed on to the matching public event, and a list pick raises ItemSelected with the
 * new index. ReloadSelectionList replaces the names and sets the selection. While it runs,
 * m_bReloading keeps that change from reaching ItemSelected, so only a user's pick reaches the
 * listener.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace LibraryUI
{
	/// <summary>
	/// The library screen: the list of item names and, on its right, the action buttons.
	/// </summary>
	public class LibraryUserControl : UserControl, ILibraryUserControl
	{
		private readonly ListBox m_listBox = new ListBox();
		private readonly FlowLayoutPanel m_panel = new FlowLayoutPanel();
		private readonly Button m_btnCreate, m_btnRename, m_btnEdit, m_btnDuplicate, m_btnDelete, m_btnReport, m_btnExport, m_btnImport;
		/// <summary>
		/// True only while ReloadSelectionList runs. Clearing the items and setting SelectedIndex
		/// both raise SelectedIndexChanged, and this flag stops those from being passed on.
		/// </summary>
		private bool m_bReloading;

		public event EventHandler CreateClick, RenameClick, EditClick, DuplicateClick, DeleteClick, ReportClick, ExportClick, ImportClick, HelpClick;
		public event ItemSelectedHandler ItemSelected;

		public LibraryUserControl()
		{
			m_listBox.Dock = DockStyle.Fill;
			// Lets the list fill its docked area exactly instead of shrinking to a whole number of
			// rows.
			m_listBox.IntegralHeight = false;
			m_listBox.SelectedIndexChanged += ListBoxSelectedIndexChanged;
			m_panel.Dock = DockStyle.Right;
			m_panel.Width = 160;
			m_panel.FlowDirection = FlowDirection.TopDown;
			m_panel.Padding = new Padding(8);
			Controls.Add(m_listBox);
			// The panel is added after the list, so it is docked first and takes the right edge.
			// The Fill list then takes the space that is left.
			Controls.Add(m_panel);
			m_btnCreate = AddButton("Create", () => CreateClick);
			m_btnEdit = AddButton("Edit", () => EditClick);
			m_btnRename = AddButton("Rename", () => RenameClick);
			m_btnDuplicate = AddButton("Duplicate", () => DuplicateClick);
			m_btnDelete = AddButton("Delete", () => DeleteClick);
			m_btnReport = AddButton("Report", () => ReportClick);
			m_btnExport = AddButton("Export", () => ExportClick);
			m_btnImport = AddButton("Import", () => ImportClick);
			// Help is not kept in a field, so it has no enable, visible or selected setter and
			// stays enabled.
			AddButton("Help", () => HelpClick);
		}

		/// <summary>
		/// Shows the names and selects the one at indexToSelect (-1 for none) without telling the
		/// listener.
		/// </summary>
		public virtual void ReloadSelectionList(ArrayList list, int indexToSelect)
		{
			m_bReloading = true;
			m_listBox.BeginUpdate();
			m_listBox.Items.Clear();
			// BeginUpdate defers redrawing until EndUpdate, so the list is not repainted once for
			// each added name.
			m_listBox.Items.AddRange(list.ToArray());
			// ListBox accepts -1 for no selection, but any other value outside 0..Count-1 throws.
			// The controller keeps the index at most Count-1.
			m_listBox.SelectedIndex = indexToSelect;
			m_listBox.EndUpdate();
			m_bReloading = false;
		}

		public virtual bool CreateEnabled { set { m_btnCreate.Enabled = value; } }
		public virtual bool RenameEnabled { set { m_btnRename.Enabled = value; } }
		public virtual bool EditEnabled { set { m_btnEdit.Enabled = value; } }
		public virtual bool DuplicateEnabled { set { m_btnDuplicate.Enabled = value; } }
		public virtual bool DeleteEnabled { set { m_btnDelete.Enabled = value; } }
		public virtual bool ReportEnabled { set { m_btnReport.Enabled = value; } }
		public virtual bool ExportEnabled { set { m_btnExport.Enabled = value; } }
		public virtual bool ImportEnabled { set { m_btnImport.Enabled = value; } }

		/// <summary>
		/// These Visible and Selected setters are not part of ILibraryUserControl. Only code
		/// holding the concrete class can use them.
		/// </summary>
		public virtual bool CreateVisible { set { m_btnCreate.Visible = value; } }
		public virtual bool RenameVisible { set { m_btnRename.Visible = value; } }
		public virtual bool EditVisible { set { m_btnEdit.Visible = value; } }
		public virtual bool DuplicateVisible { set { m_btnDuplicate.Visible = value; } }
		public virtual bool DeleteVisible { set { m_btnDelete.Visible = value; } }
		public virtual bool ReportVisible { set { m_btnReport.Visible = value; } }
		public virtual bool ExportVisible { set { m_btnExport.Visible = value; } }
		public virtual bool ImportVisible { set { m_btnImport.Visible = value; } }

		public virtual bool CreateSelected { set { ShowSelected(m_btnCreate, value); } }
		public virtual bool RenameSelected { set { ShowSelected(m_btnRename, value); } }
		public virtual bool EditSelected { set { ShowSelected(m_btnEdit, value); } }
		public virtual bool DuplicateSelected { set { ShowSelected(m_btnDuplicate, value); } }
		public virtual bool DeleteSelected { set { ShowSelected(m_btnDelete, value); } }
		public virtual bool ReportSelected { set { ShowSelected(m_btnReport, value); } }
		public virtual bool ExportSelected { set { ShowSelected(m_btnExport, value); } }
		public virtual bool ImportSelected { set { ShowSelected(m_btnImport, value); } }

		private static void ShowSelected(Button button, bool selected)
		{
			// A selected button takes the system highlight colour. Clearing the flag restores the
			// normal control colour.
			button.BackColor = selected ? SystemColors.Highlight : SystemColors.Control;
		}

		/// <summary>
		/// Adds a button whose click is passed on to the listeners that listeners() returns.
		/// </summary>
		private Button AddButton(string text, Func<EventHandler> listeners)
		{
			Button button = new Button();
			button.Text = text;
			button.Size = new Size(140, 36);
			button.Click += delegate(object sender, EventArgs e)
			{
				// The event is read at click time, not at construction. Handlers added later, such
				// as those the controller attaches after this control exists, are therefore still
				// called.
				EventHandler handler = listeners();
				if (handler != null)
				{
					handler(this, e);
				}
			};
			m_panel.Controls.Add(button);
			return button;
		}

		private void ListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_bReloading && ItemSelected != null)
			{
				ItemSelected(m_listBox.SelectedIndex);
			}
		}
	}
}
