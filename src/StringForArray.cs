namespace Data
{
	/// <summary>
	/// Wraps one string; used as the element type of string arrays here.
	/// </summary>
	public class StringForArray
	{
		public string str;
	}
}
