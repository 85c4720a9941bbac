/*
 * Wraps an array of KeyValue records and holds nothing else.
 */
namespace Data
{
	public class FormulaBalance
	{
		public KeyValue[] keyValueArray;
	}
}
