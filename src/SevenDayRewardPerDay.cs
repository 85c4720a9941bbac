/*
 * One reward entry: item key, item count and three display strings.
 */
namespace Data
{
	public class SevenDayRewardPerDay
	{
		public string itemKey;
		public int itemCount;
		public string description;
		public string pushTitle;
		public string pushMessage;
	}
}
