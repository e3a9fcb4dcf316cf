using ATSIICore.ColorLibrary;

namespace ColorLibrary.UI
{
	/// <summary>
	/// Makes the controller that joins a colour library control to its model.
	/// </summary>
	public class ColorLibraryControllerConstructor
	{
		public ColorLibraryController GetColorLibraryController(ColorLibraryUserControl control, ColorLibraryModel model)
		{
			return new ColorLibraryController(control, model);
		}
	}
}
