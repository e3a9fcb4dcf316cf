using System.Globalization;
using System.Resources;

namespace XRite.Localization
{
	/// <summary>
	/// Looks up localised strings in the resources a derived bundle names, in that bundle's assembly.
	/// </summary>
	public abstract class ResourceBundle
	{
		private ResourceManager m_resourceManager;

		protected ResourceBundle() {}

		/// <summary>
		/// The manifest name of the string resources, without the ".resources" ending.
		/// </summary>
		protected abstract string GetResXStringLocation();

		/// <summary>
		/// The text for key in the current UI culture; the key itself where there is no entry.
		/// </summary>
		public string GetString(string key)
		{
			if (m_resourceManager == null)
			{
				m_resourceManager = new ResourceManager(GetResXStringLocation(), GetType().Assembly);
			}
			string text = m_resourceManager.GetString(key, CultureInfo.CurrentUICulture);
			return text ?? key;
		}
	}
}
