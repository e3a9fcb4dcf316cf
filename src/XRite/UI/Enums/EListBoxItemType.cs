/*
 * One list item kind, with eListBoxNormal an alias of ListBoxObject.
 */
namespace XRite.UI.Enums
{
	public enum EListBoxItemType
	{
		ListBoxObject,
		eListBoxNormal = ListBoxObject
	}
}
