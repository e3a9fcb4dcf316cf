namespace XRite.Help
{
	/// <summary>
	/// Raised to show a help page (HelpEvent.DisplayHelpDialog is one).
	/// </summary>
	public delegate void OnHelpEvent();
}
