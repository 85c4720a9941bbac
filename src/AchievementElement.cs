/*
 * Plain record of three strings: a key, action and parameter.
 */
namespace Data
{
	public class AchievementElement
	{
		public string appleAchievementKey;
		public string action;
		public string parameter;
	}
}
