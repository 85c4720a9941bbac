/*
 * Plain package record; levelArray, wire field 50, holds its levels.
 */
namespace Data
{
	public class Package
	{
		public string packageName;
		public int page;
		public string description;
		public bool listedOnPackageScene;
		public PackageUnlockCondition unlockCondition;
		public Level[] levelArray;
		public string key;
	}
}
