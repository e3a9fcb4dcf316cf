/*
 * Provides localized strings from the ProfileTargetEditorStrings resources through a single shared
 * bundle that the dialog and the model both use.
 */
using XRite.Localization;

namespace ProfileTargetEditor
{
	public class ResourceBundleProfileTargetEditor : ResourceBundle
	{
		private static ResourceBundleProfileTargetEditor m_resourceBundle;
		private const string RESX_LOCATION = "ProfileTargetEditor.ProfileTargetEditorStrings";

		private ResourceBundleProfileTargetEditor() {}

		/// <summary>
		/// The bundle is created on the first call and the same instance is returned on every later
		/// call.
		/// </summary>
		internal static ResourceBundle GetResourceBundleProfileTargetEditor()
		{
			if (m_resourceBundle == null)
			{
				m_resourceBundle = new ResourceBundleProfileTargetEditor();
			}
			return m_resourceBundle;
		}

		protected override string GetResXStringLocation()
		{
			return RESX_LOCATION;
		}
	}
}
