/*
 * A star count, written as field 2, and a package name.
 */
namespace Data
{
	public class PackageUnlockCondition
	{
		public int starCount;
		public string unlockPackageName;
	}
}
