/*
 * Reads InitialSeedData.sql from the current directory, prints it, then waits for Enter before
 * exiting.
 */
using System;
using System.IO;

namespace acc_pgsql
{
	class Program
	{
		static void Main(string[] args)
		{
			Step1();
			
			Console.ReadLine();
		}

		private static void Step1()
		{
			var runLocation = Environment.CurrentDirectory;
			runLocation = Path.Combine(runLocation, "InitialSeedData.sql");

			var fileText = FileHelper.ReadFile(runLocation);

			Console.WriteLine(fileText);
		}

	}
}
