/*
 * Reads whole text files and appends strings to files, creating a file first if it is absent; Log
 * writes to logs/error.log or logs/success.log under the current directory, creating the folder
 * when needed.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace acc_pgsql
{
	public static class FileHelper
	{
		public static string ReadFile(string path)
		{
			return File.ReadAllText(path);
		}

		public static void AppendTxt(string path, string text)
		{
			if(!File.Exists(path))
				File.Create(path).Dispose();

			File.AppendAllText(path, text);

		}

		public static void AppendTxt(string path, List<string> text)
		{
			foreach (var s in text)
			{
				AppendTxt(path, s);
			}
		}

		/// <summary>
		/// No newline is added, so callers must end each message themselves.
		/// </summary>
		public static void Log(string message, bool isError = false)
		{
			var runLocation		= Environment.CurrentDirectory;
			runLocation			= Path.Combine(runLocation, "logs");
			Directory.CreateDirectory(runLocation);

			var fName = string.Empty;

			if(isError)
				fName = Path.Combine(runLocation, "error.log");
			else
				fName = Path.Combine(runLocation, "success.log");


			AppendTxt(fName, message);
		}
	}
}
