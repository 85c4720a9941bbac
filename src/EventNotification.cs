/*
 * Plain notification record: keys, item count, texts and a flag.
 */
namespace Data
{
	public class EventNotification
	{
		public string uniqueKey;
		public string itemKey;
		public int itemCount;
		public string title;
		public string content;
		public string message;
		public bool isAndroid;
	}
}
