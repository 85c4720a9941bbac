/*
 * Store popup entry: item key, int item type and display name.
 */
namespace Data
{
	public class StorePopupItem
	{
		public string itemKey;
		public int itemType;
		public string displayName;
	}
}
