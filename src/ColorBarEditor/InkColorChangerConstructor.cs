using ATSIICore;
using ATSIICore.ColorLibrary;
using ColorLibrary.UI;

namespace ColorBarEditor
{
	/// <summary>
	/// Joins the picker's library control to the colour libraries and its wells to the model.
	/// </summary>
	public class InkColorChangerConstructor
	{
		public InkColorChangerPresenter GetInkColorChangerPresenter(FrmInkColorChanger view, InkColorChangerModel model,
			ColorDataSourceFactory dataSourceFactory, ColorLibraryControllerConstructor controllerConstructor, ATS2IniFile ats2IniFile)
		{
			ColorLibraryModel libraryModel = new ColorLibraryModel(dataSourceFactory, model.IllumObs, model.DensityStatus,
				model.ApplicationType, ats2IniFile);
			controllerConstructor.GetColorLibraryController(view.ColorLibraryUserControl, libraryModel);
			return new InkColorChangerPresenter(view, model);
		}
	}
}
