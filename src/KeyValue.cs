/*
 * Int key, float value written as field 2, and three strings.
 */
namespace Data
{
	public class KeyValue
	{
		public int key;
		public float value;
		public string description;
		public string pushTitle;
		public string pushMessage;
	}
}
