/*
 * Plain holder pairing StringForArray descriptions with AchievementElement records.
 */
namespace Data
{
	public class AchievementContainer
	{
		public StringForArray[] descOfAction;
		public AchievementElement[] actionArray;
	}
}
