/*
 * xUnit builds a new instance for each fact, so every test gets its own uniquely named temp root,
 * created in the constructor and deleted recursively in Dispose. Each test creates its entries,
 * pins their last-write time, and then checks the array lengths and where attributes, length and
 * last-write time sit in both the text and numeric results.
 */
using System;
using System.IO;
using Xunit;

namespace FilesEx.Tests
{
	public class FilesExTests : IDisposable
	{
		private string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		// later than now, so no other time slot holds it
		private DateTime time = new DateTime(2100, 5, 6, 7, 8, 9);

		public FilesExTests()
		{
			Directory.CreateDirectory(root);
		}

		[Fact]
		public void DirectoryInfoGivesAttributesAndLastWrite(){
			// On Unix, .NET reports names that start with a dot as Hidden, which the attribute
			// checks below rely on.
			string dir = Path.Combine(root, ".hidden");
			Directory.CreateDirectory(dir);
			Directory.SetLastWriteTime(dir, time);

			using(FilesEx fx = new FilesEx()){
				string[] text = fx.DirectoryStringInfo(dir);
				double[] numbers = fx.DirectoryDoubleInfo(dir);

				Assert.Equal(4, text.Length);
				Assert.Equal((FileAttributes.Hidden | FileAttributes.Directory).ToString(), text[0]);
				Assert.Equal(time.ToString(), text[3]);
				Assert.Equal(4, numbers.Length);
				// Hidden is 2 and Directory is 16, so the numeric attributes come to 18.
				Assert.Equal(18, numbers[0]);
				Assert.Equal(time.Ticks, numbers[3]);
			}
		}

		[Fact]
		public void ListingsGiveMatchingNamesOnly(){
			Directory.CreateDirectory(Path.Combine(root, "sub"));
			Directory.CreateDirectory(Path.Combine(root, "other"));
			File.WriteAllText(Path.Combine(root, "sub.txt"), "");
			File.WriteAllText(Path.Combine(root, "b.log"), "");

			using(FilesEx fx = new FilesEx()){
				// "other" and "b.log" do not match sub*, so only the entries that match come back,
				// as bare names, with folders and files listed apart.
				Assert.Equal(new[] { "sub" }, fx.GetDirectories(root, "sub*"));
				Assert.Equal(new[] { "sub.txt" }, fx.GetFiles(root, "sub*"));
			}
		}

		[Fact]
		public void FileInfoGivesLengthAndLastWrite(){
			string file = Path.Combine(root, "five.txt");
			File.WriteAllText(file, "12345");
			File.SetLastWriteTime(file, time);

			using(FilesEx fx = new FilesEx()){
				string[] text = fx.FileStringInfo(file);
				double[] numbers = fx.FileDoubleInfo(file);

				Assert.Equal(5, text.Length);
				Assert.Equal("5", text[1]);
				Assert.Equal(time.ToString(), text[4]);
				Assert.Equal(5, numbers.Length);
				Assert.Equal(5, numbers[1]);
				Assert.Equal(time.Ticks, numbers[4]);
			}
		}

		[Fact]
		public void DllversionIsOne(){
			using(FilesEx fx = new FilesEx()){
				Assert.Equal(1, fx.Dllversion);
			}
		}

		public void Dispose(){
			Directory.Delete(root, true);
		}
	}
}
