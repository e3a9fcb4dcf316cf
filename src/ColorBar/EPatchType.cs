namespace ColorBar
{
	/// <summary>
	/// The kind of a colour bar patch.
	/// </summary>
	public enum EPatchType
	{
		Solid
	}
}
