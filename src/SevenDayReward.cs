/*
 * Wraps the array of per-day reward records and nothing else.
 */
namespace Data
{
	public class SevenDayReward
	{
		public SevenDayRewardPerDay[] rewardArray;
	}
}
