namespace ATSIICore.Library
{
	/// <summary>
	/// The name field of a library item's name dialog.
	/// </summary>
	public interface INameUserControl
	{
		string ItemName { get; set; }
	}
}
