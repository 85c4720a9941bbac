using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Data
{
	public class DataBuilderTests
	{
		private readonly DataBuilder model = new DataBuilder();

		[Fact]
		public void SerializeThenDeserializeReadsBackEveryMember()
		{
			Root root = Full();
			MemoryStream stream = new MemoryStream();
			model.Serialize(stream, root);
			stream.Position = 0;

			AssertSameData(root, model.Deserialize(stream, null, typeof(Root)));
		}

		/// <summary>
		/// A Root in which every member of all 17 Data types holds a value other than its default.
		/// </summary>
		private static Root Full()
		{
			return new Root
			{
				gameOption = new GameOption { key = "options" },
				packageArray = new Package[]
				{
					new Package
					{
						packageName = "first", page = 2, description = "easy", listedOnPackageScene = true, key = "p1",
						unlockCondition = new PackageUnlockCondition { starCount = 30, unlockPackageName = "zero" },
						levelArray = new Level[]
						{
							new Level
							{
								levelIndex = 1, height = 5, width = 6, sumOfDistance = 12.5f, sumOfArea = -3.25f,
								canBeReceivedGift = true, artLevelProperty = -3, key = "l1",
								startPointArray = new DrawPoint[] { new DrawPoint { value = 7, drawPointArray = new int[] { 1, -2, 300 } } },
								answerPointArray = new DrawPoint[] { new DrawPoint { value = 8, drawPointArray = new int[] { 4 } } },
								hintDataArray = new HintData[] { new HintData { srcDotIndex1 = 1, srcDotIndex2 = 2, dstDotIndex = 3 } },
							},
						},
					},
				},
				formulaBalance = new FormulaBalance
				{
					keyValueArray = new KeyValue[]
					{
						new KeyValue { key = 4, value = 0.75f, description = "rate", pushTitle = "title", pushMessage = "message" },
					},
				},
				sevenDayReward = new SevenDayReward
				{
					rewardArray = new SevenDayRewardPerDay[]
					{
						new SevenDayRewardPerDay { itemKey = "hint", itemCount = 3, description = "day 1", pushTitle = "gift", pushMessage = "come back" },
					},
				},
				storePopupItemArray = new StorePopupItem[] { new StorePopupItem { itemKey = "pack", itemType = 2, displayName = "Pack" } },
				eventNotificationArray = new EventNotification[]
				{
					new EventNotification
					{
						uniqueKey = "event", itemKey = "coin", itemCount = 100, title = "Event", content = "body",
						message = "hello", isAndroid = true,
					},
				},
				dailyPuzzle = new DailyPuzzleCondition[]
				{
					new DailyPuzzleCondition
					{
						difficulty = 3, unlockStarCount = 9, dailyPuzzleName = "daily", dailyPuzzleDescription = "one a day",
						packageNameArray = new StringForArray[] { new StringForArray { str = "first" } },
					},
				},
				achievement = new AchievementContainer
				{
					descOfAction = new StringForArray[] { new StringForArray { str = "clear" } },
					actionArray = new AchievementElement[]
					{
						new AchievementElement { appleAchievementKey = "ach.clear", action = "clear", parameter = "10" },
					},
				},
				leaderboard = new AchievementContainer
				{
					descOfAction = new StringForArray[] { new StringForArray { str = "stars" } },
					actionArray = new AchievementElement[]
					{
						new AchievementElement { appleAchievementKey = "board.stars", action = "stars", parameter = "all" },
					},
				},
			};
		}

		/// <summary>
		/// Compares every member of expected and actual, recursing into Data objects and arrays. Every
		/// value of expected must differ from its type's default, so that no member is left untested,
		/// and actual must share no object with expected.
		/// </summary>
		private static void AssertSameData(object expected, object actual)
		{
			Assert.NotNull(expected);
			Assert.NotNull(actual);
			Type type = expected.GetType();
			Assert.Equal(type, actual.GetType());
			if (type.IsPrimitive || type == typeof(string))
			{
				Assert.NotEqual(type == typeof(string) ? "" : Activator.CreateInstance(type), expected);
				Assert.Equal(expected, actual);
				return;
			}
			Assert.NotSame(expected, actual);
			if (type.IsArray)
			{
				Array expectedArray = (Array)expected;
				Array actualArray = (Array)actual;
				Assert.NotEmpty(expectedArray);
				Assert.Equal(expectedArray.Length, actualArray.Length);
				for (int i = 0; i < expectedArray.Length; i++)
				{
					AssertSameData(expectedArray.GetValue(i), actualArray.GetValue(i));
				}
				return;
			}
			foreach (FieldInfo field in type.GetFields())
			{
				AssertSameData(field.GetValue(expected), field.GetValue(actual));
			}
		}
	}
}
