namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// A button of a group of choices; its owner's click handlers set Selected.
	/// </summary>
	public class BtnRadio : ScalableButton
	{
	}
}
