/*
 * Pairs an int value with an int array, written as field 2.
 */
namespace Data
{
	public class DrawPoint
	{
		public int value;
		public int[] drawPointArray;
	}
}
