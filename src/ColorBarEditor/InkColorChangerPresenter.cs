using ATSIICore.Inks;
using ATSIICore.Targets;

namespace ColorBarEditor
{
	/// <summary>
	/// Puts the colour picked in the library into the selected well.
	/// </summary>
	public class InkColorChangerPresenter
	{
		private readonly FrmInkColorChanger m_view;
		private readonly InkColorChangerModel m_model;

		public InkColorChangerPresenter(FrmInkColorChanger view, InkColorChangerModel model)
		{
			m_view = view;
			m_model = model;
			m_view.ColorLibraryUserControl.AddColorPicked(OnColorPicked);
		}

		private void OnColorPicked(TargetColor color)
		{
			InkWellSelectionUserControl wells = m_view.InkWellSelectionUserControl;
			int well = wells.SelectedInkWell;
			if (well < 1)
			{
				return;
			}
			m_model.SetInk(well, new Ink(color));
			wells.SetInkWellColor(well, color.GetColor());
			// Selecting the well again lets the listeners see the change (the save button's state).
			wells.FireInkWellSelectedEvent(well);
		}
	}
}
