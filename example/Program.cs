/*
 * Prints, for a folder given on the command line, the library's version and the folder's text and
 * numeric info, then each matching subfolder name and each matching file's text and numeric info;
 * the pattern defaults to "*" when it is left out.
 */
using System;
using System.IO;

class Program
{
	static void Main(string[] args){
		if(args.Length == 0){
			Console.WriteLine("usage: dotnet run --project example -- FOLDER [PATTERN]");
			return;
		}
		string folder = args[0];
		string pattern = args.Length > 1 ? args[1] : "*";

		using(FilesEx.FilesEx fx = new FilesEx.FilesEx()){
			Console.WriteLine("version: " + fx.Dllversion);
			Console.WriteLine(folder + ": " + string.Join(", ", fx.DirectoryStringInfo(folder)));
			Console.WriteLine(folder + ": " + string.Join(", ", fx.DirectoryDoubleInfo(folder)));

			foreach(string dir in fx.GetDirectories(folder, pattern)){
				Console.WriteLine("folder " + dir);
			}
			foreach(string name in fx.GetFiles(folder, pattern)){
				// GetFiles yields bare names, so each one is joined back onto the folder before
				// the info calls.
				string file = Path.Combine(folder, name);
				Console.WriteLine("file " + name + ": " + string.Join(", ", fx.FileStringInfo(file)));
				Console.WriteLine("file " + name + ": " + string.Join(", ", fx.FileDoubleInfo(file)));
			}
		}
	}
}
