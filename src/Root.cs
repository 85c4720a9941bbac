/*
 * Top of the data graph: options, packages and every other record section.
 */
namespace Data
{
	public class Root
	{
		/// <summary>
		/// Field 1 on the wire; packageArray is field 2.
		/// </summary>
		public GameOption gameOption;
		public Package[] packageArray;
		public FormulaBalance formulaBalance;
		public SevenDayReward sevenDayReward;
		public StorePopupItem[] storePopupItemArray;
		public EventNotification[] eventNotificationArray;
		public DailyPuzzleCondition[] dailyPuzzle;
		public AchievementContainer achievement;
		public AchievementContainer leaderboard;
	}
}
