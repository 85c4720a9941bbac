/*
 * Plain record of three int index fields with no behaviour.
 */
namespace Data
{
	public class HintData
	{
		public int srcDotIndex1;
		public int srcDotIndex2;
		public int dstDotIndex;
	}
}
