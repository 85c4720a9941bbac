/*
 * Pins DataBuilder's behaviour over the Data record types: exact wire bytes, round trips, merging
 * into existing objects, deep cloning and rejection of subclasses. Bytes serializes one object to
 * memory and Read deserializes it back, into a new T or into a given target. Full sets every
 * member of every type, and AssertSameData walks both graphs by reflection, so a new field left
 * unset in Full makes the round-trip and clone tests fail.
 */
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

			AssertSameData(root, Read<Root>(Bytes(root)));
		}

		[Fact]
		public void WritesTheFixedFieldLayout()
		{
			// GameOption.key is field 100, length-delimited: 0xA2 0x06 is varint 802 = 100 << 3 |
			// 2, followed by length 1 and the key's single byte.
			Assert.Equal(new byte[] { 0xA2, 0x06, 0x01, 0x61 }, Bytes(new GameOption { key = "a" }));
			// levelArray is field 50 (0x92 0x03 = 402); a default Level is still written as a
			// zero-length element, so the array length survives.
			Assert.Equal(new byte[] { 0x92, 0x03, 0x00 }, Bytes(new Package { levelArray = new Level[] { new Level() } }));
			// Floats use wire type 5, four little-endian bytes: KeyValue.value is field 2 (0x15 =
			// 2 << 3 | 5) and 1.5f is 0x3FC00000.
			Assert.Equal(new byte[] { 0x15, 0x00, 0x00, 0xC0, 0x3F }, Bytes(new KeyValue { value = 1.5f }));
			Assert.Equal(new byte[] { 0x2D, 0x00, 0x00, 0xC0, 0x3F }, Bytes(new Level { sumOfDistance = 1.5f }));
			// Nested objects are length-prefixed: gameOption is Root field 1 (0x0A) holding three
			// bytes, and an empty key is written although a null one is not.
			Assert.Equal(new byte[] { 0x0A, 0x03, 0xA2, 0x06, 0x00 }, Bytes(new Root { gameOption = new GameOption { key = "" } }));
		}

		[Fact]
		public void AllDefaultObjectsWriteNothingAndReadBackAsObjects()
		{
			Type[] types = new Type[]
			{
				typeof(AchievementContainer), typeof(AchievementElement), typeof(DailyPuzzleCondition), typeof(DrawPoint),
				typeof(EventNotification), typeof(FormulaBalance), typeof(GameOption), typeof(HintData), typeof(KeyValue),
				typeof(Level), typeof(Package), typeof(PackageUnlockCondition), typeof(Root), typeof(SevenDayReward),
				typeof(SevenDayRewardPerDay), typeof(StorePopupItem), typeof(StringForArray),
			};
			foreach (Type type in types)
			{
				// Null references, zero numbers and false are omitted, so a default object writes
				// no bytes.
				Assert.Empty(Bytes(Activator.CreateInstance(type)));
				// With no target and an empty stream, Deserialize must still create the requested
				// type.
				Assert.IsType(type, model.Deserialize(new MemoryStream(), null, type));
			}
		}

		[Fact]
		public void DeserializeIntoExistingRootAppendsArraysAndMergesSections()
		{
			GameOption option = new GameOption { key = "old" };
			Root root = new Root { gameOption = option, packageArray = new Package[] { new Package { packageName = "a" }, new Package { packageName = "b" } } };
			Root data = new Root
			{
				gameOption = new GameOption { key = "new" },
				packageArray = new Package[] { new Package { packageName = "c" }, new Package { packageName = "d" }, new Package { packageName = "e" } },
			};

			Assert.Same(root, Read(Bytes(data), root));
			Assert.Same(option, root.gameOption);
			Assert.Equal("new", option.key);
			// Two old packages plus three read ones give five, old first: array elements read from
			// the stream are appended, not substituted.
			Assert.Equal(new string[] { "a", "b", "c", "d", "e" }, Array.ConvertAll(root.packageArray, p => p.packageName));

			PackageUnlockCondition condition = new PackageUnlockCondition { starCount = 5, unlockPackageName = "kept" };
			Package package = new Package { unlockCondition = condition };
			// The input carries only starCount, so the existing condition object is kept and
			// updated, and its unlockPackageName survives.
			Read(Bytes(new Package { unlockCondition = new PackageUnlockCondition { starCount = 7 } }), package);
			Assert.Same(condition, package.unlockCondition);
			Assert.Equal(7, condition.starCount);
			Assert.Equal("kept", condition.unlockPackageName);
		}

		[Fact]
		public void DeepCloneCopiesEveryMemberIntoNewObjects()
		{
			Root root = Full();

			// AssertSameData also requires new objects throughout, so a clone sharing any array or
			// object with the source fails.
			AssertSameData(root, model.DeepClone(root));
		}

		[Fact]
		public void WritingASubclassThrowsAndNullElementsAreDropped()
		{
			// Only the exact declared type can be written; a Level subclass throws both at the top
			// and as an array element.
			Assert.Throws<InvalidOperationException>(() => Bytes(new SubLevel()));
			Assert.Throws<InvalidOperationException>(() => Bytes(new Package { levelArray = new Level[] { new SubLevel() } }));

			// The null middle element is dropped, not written as empty, so z moves to index 1 and
			// two levels come back.
			Package package = new Package { levelArray = new Level[] { new Level { key = "x" }, null, new Level { key = "z" } } };
			Package read = Read<Package>(Bytes(package));
			Assert.Equal(new string[] { "x", "z" }, Array.ConvertAll(read.levelArray, l => l.key));
		}

		[Fact]
		public void ReadsPackedIntsAndSkipsUnknownFields()
		{
			// Ten-byte varint of -1: an int is sign-extended to 64 bits, so nine bytes carry the
			// continuation bit.
			byte[] minusOne = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01 };
			// Packed form: tag 0x12 is field 2 with wire type 2, and length 12 = 1 + 10 + 1 bytes
			// for 3, -1 and 0.
			byte[] packed = Concat(new byte[] { 0x12, 0x0C, 0x03 }, minusOne, new byte[] { 0x00 });
			byte[] unpacked = Bytes(new DrawPoint { drawPointArray = new int[] { 3, -1, 0 } });
			// The writer emits the unpacked form, a 0x10 varint tag before each element, and the
			// reader must accept both forms.
			Assert.Equal(Concat(new byte[] { 0x10, 0x03, 0x10 }, minusOne, new byte[] { 0x10, 0x00 }), unpacked);
			Assert.Equal(new int[] { 3, -1, 0 }, Read<DrawPoint>(packed).drawPointArray);
			Assert.Equal(new int[] { 3, -1, 0 }, Read<DrawPoint>(unpacked).drawPointArray);

			// Root: field 99, then a Package whose condition holds field 1 and whose Level holds
			// field 4, then the game option.
			Root root = Read<Root>(new byte[]
			{
				0x9A, 0x06, 0x02, 0xAA, 0xBB,
				0x12, 0x0F, 0x2A, 0x04, 0x08, 0x01, 0x10, 0x03, 0x92, 0x03, 0x06, 0x08, 0x07, 0x20, 0x05, 0x18, 0x09,
				0x0A, 0x04, 0xA2, 0x06, 0x01, 0x6B,
			});
			// Field 99 (0x9A 0x06 = 794 = 99 << 3 | 2) is unknown, so its two bytes are skipped by
			// length before the package is read.
			Package package = Assert.Single(root.packageArray);
			// Inside the condition, unknown field 1 (0x08 0x01) is skipped and 0x10 0x03 sets
			// starCount, field 2, to 3.
			Assert.Equal(3, package.unlockCondition.starCount);
			Level level = Assert.Single(package.levelArray);
			// Level field 1 gives 7, unknown field 4 (0x20 0x05) is skipped, then width, field 3,
			// takes 9.
			Assert.Equal(7, level.levelIndex);
			Assert.Equal(9, level.width);
			// Read even though gameOption, field 1, arrives after field 2.
			Assert.Equal("k", root.gameOption.key);
		}

		private class SubLevel : Level
		{
		}

		/// <summary>
		/// Returns exactly the bytes Serialize wrote; the layout assertions depend on nothing being
		/// added around them.
		/// </summary>
		private byte[] Bytes(object value)
		{
			MemoryStream stream = new MemoryStream();
			model.Serialize(stream, value);
			return stream.ToArray();
		}

		/// <summary>
		/// A null into makes Deserialize create the T itself.
		/// </summary>
		private T Read<T>(byte[] data, T into = null) where T : class
		{
			return (T)model.Deserialize(new MemoryStream(data), into, typeof(T));
		}

		private static byte[] Concat(params byte[][] parts)
		{
			MemoryStream stream = new MemoryStream();
			foreach (byte[] part in parts)
			{
				stream.Write(part, 0, part.Length);
			}
			return stream.ToArray();
		}

		/// <summary>
		/// A Root in which every member of all 17 Data types holds a value other than its default.
		/// </summary>
		private static Root Full()
		{
			// Negative values such as -2, -3 and -3.25f exercise sign handling, and 300 needs a
			// two-byte varint.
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
			// A null here is how a member left unset in Full is caught.
			Assert.NotNull(expected);
			Assert.NotNull(actual);
			Type type = expected.GetType();
			Assert.Equal(type, actual.GetType());
			// Primitives and strings end the recursion and compare by value; a zero, false or
			// empty string in Full fails the NotEqual check.
			if (type.IsPrimitive || type == typeof(string))
			{
				Assert.NotEqual(type == typeof(string) ? "" : Activator.CreateInstance(type), expected);
				Assert.Equal(expected, actual);
				return;
			}
			// Arrays and objects must be new instances, proving a deep copy rather than shared
			// references.
			Assert.NotSame(expected, actual);
			if (type.IsArray)
			{
				Array expectedArray = (Array)expected;
				Array actualArray = (Array)actual;
				// An empty expected array would compare no elements and hide a member left unset.
				Assert.NotEmpty(expectedArray);
				Assert.Equal(expectedArray.Length, actualArray.Length);
				for (int i = 0; i < expectedArray.Length; i++)
				{
					AssertSameData(expectedArray.GetValue(i), actualArray.GetValue(i));
				}
				return;
			}
			// GetFields visits public fields only; every Data type keeps its members as public
			// fields, so none is skipped.
			foreach (FieldInfo field in type.GetFields())
			{
				AssertSameData(field.GetValue(expected), field.GetValue(actual));
			}
		}
	}
}
