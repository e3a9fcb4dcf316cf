namespace XRite.UI.Scalable.Control
{
	/// <summary>
	/// An entry of a CtrlScalableListBox: the object it shows.
	/// </summary>
	public class ScalableListBoxItem
	{
		private readonly object m_listBoxObject;

		public ScalableListBoxItem(object listBoxObject)
		{
			m_listBoxObject = listBoxObject;
		}

		public object GetListBoxObject()
		{
			return m_listBoxObject;
		}

		public override string ToString()
		{
			return m_listBoxObject == null ? string.Empty : m_listBoxObject.ToString();
		}
	}
}
