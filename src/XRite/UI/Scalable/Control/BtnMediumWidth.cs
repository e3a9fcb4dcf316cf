namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A plain button.
	/// </summary>
	public class BtnMediumWidth : ScalableButton
	{
	}
}
