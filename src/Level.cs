/*
 * Plain level record: size, float sums, point and hint arrays, key.
 */
namespace Data
{
	public class Level
	{
		/// <summary>
		/// Wire field 1; width is field 3 and sumOfDistance field 5.
		/// </summary>
		public int levelIndex;
		public int height;
		public int width;
		public float sumOfDistance;
		public float sumOfArea;
		public DrawPoint[] startPointArray;
		public DrawPoint[] answerPointArray;
		public HintData[] hintDataArray;
		public bool canBeReceivedGift;
		public int artLevelProperty;
		public string key;
	}
}
