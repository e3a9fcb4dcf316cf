namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A plain button that opens the ink choice.
	/// </summary>
	public class BtnInks : ScalableButton
	{
	}
}
