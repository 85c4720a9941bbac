/*
 * Daily puzzle record: difficulty, package name list, star count, texts.
 */
namespace Data
{
	public class DailyPuzzleCondition
	{
		public int difficulty;
		public StringForArray[] packageNameArray;
		public int unlockStarCount;
		public string dailyPuzzleName;
		public string dailyPuzzleDescription;
	}
}
