/*
 * Fills a colour library control from its model and keeps the colour list in step with the library
 * chosen there.
 */
using System.Collections.Generic;
using ATSIICore.ColorLibrary;
using ATSIICore.Targets;
using ColorBar;

namespace ColorLibrary.UI
{
	/// <summary>
	/// Shows the model's libraries in the control and, for the library chosen there, its colours.
	/// </summary>
	public class ColorLibraryController
	{
		private readonly ColorLibraryUserControl m_control;
		private readonly ColorLibraryModel m_model;

		public ColorLibraryController(ColorLibraryUserControl control, ColorLibraryModel model)
		{
			m_control = control;
			m_model = model;
			// The listener goes on before SelectLibrary(0), so that first selection already loads
			// the first library's colours; with no libraries no colours are shown.
			m_control.AddLibrarySelected(OnLibrarySelected);
			m_control.SetLibraryNames(m_model.GetColorLibraryNames());
			if (m_model.GetColorLibraryNames().Length > 0)
			{
				m_control.SelectLibrary(0);
			}
		}

		private void OnLibrarySelected(int index)
		{
			// The index maps back through the same name array that filled the list.
			m_model.LoadLibraryName(m_model.GetColorLibraryNames()[index]);
			List<TargetColor> colors = new List<TargetColor>();
			foreach (string key in m_model.GetCurrentTargetColors(EPatchType.Solid))
			{
				colors.Add(m_model.GetCurrentTargetColor(key));
			}
			m_control.SetColors(colors.ToArray());
		}
	}
}
