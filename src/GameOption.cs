/*
 * Holds a single string key, serialized as wire field 100.
 */
namespace Data
{
	public class GameOption
	{
		public string key;
	}
}
