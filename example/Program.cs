/*
 * Builds one package of two levels, serializes it with a DataBuilder, and prints only from the
 * object deserialized back, so the output shows what survived the file. Passing null as the target
 * makes Deserialize create the Root itself, and the cast relies on typeof(Root) being the
 * requested type.
 */
using System;
using System.IO;

namespace Data
{
	/// <summary>
	/// Writes a small Root to the file named by the first argument, reads it back and prints it.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Root root = new Root();
			root.gameOption = new GameOption { key = "option" };
			Package package = new Package { packageName = "Starter", page = 1, key = "starter" };
			package.levelArray = new Level[] { NewLevel(1), NewLevel(2) };
			root.packageArray = new Package[] { package };

			DataBuilder model = new DataBuilder();
			using (FileStream output = File.Create(args[0]))
			{
				model.Serialize(output, root);
			}
			Root read;
			// The write stream is disposed first, which flushes the bytes and releases the file
			// that File.Create opened without sharing, before OpenRead reopens it.
			using (FileStream input = File.OpenRead(args[0]))
			{
				read = (Root)model.Deserialize(input, null, typeof(Root));
			}

			Console.WriteLine("game option: " + read.gameOption.key);
			Console.WriteLine("packages: " + read.packageArray.Length);
			foreach (Package readPackage in read.packageArray)
			{
				Console.WriteLine("package " + readPackage.packageName + ": " + readPackage.levelArray.Length + " levels");
				foreach (Level level in readPackage.levelArray)
				{
					// Every level from NewLevel has one start point, one answer point and one
					// hint, so both lines print 1, 1 and 1.
					Console.WriteLine("  level " + level.key + ": " + level.startPointArray.Length + " start points, "
						+ level.answerPointArray.Length + " answer points, " + level.hintDataArray.Length + " hints");
				}
			}
		}

		private static Level NewLevel(int index)
		{
			Level level = new Level { levelIndex = index, width = 4, height = 4, key = "level" + index };
			level.startPointArray = new DrawPoint[] { new DrawPoint { value = 1, drawPointArray = new int[] { 0, 1, 5 } } };
			level.answerPointArray = new DrawPoint[] { new DrawPoint { value = 2, drawPointArray = new int[] { 0, 4, 5, 1 } } };
			level.hintDataArray = new HintData[] { new HintData { srcDotIndex1 = 0, srcDotIndex2 = 4, dstDotIndex = 5 } };
			return level;
		}
	}
}
