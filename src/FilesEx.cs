/*
 * Reports attributes, sizes and timestamps for a directory or file, and lists the names of entries
 * under a directory that match a search pattern. Each query builds a fresh DirectoryInfo or
 * FileInfo from the given path, so calls share no state beyond the version value and can come in
 * any order. The string and double variants fill their slots in the same order, so index n means
 * the same property in both.
 */
using System;
using System.IO;

namespace FilesEx
{
	public class FilesEx : IDisposable
	{
	private double version = 1;

		public FilesEx()
		{
		}

		public string[] DirectoryStringInfo(string path){

			DirectoryInfo directorypath = new System.IO.DirectoryInfo(path);
			string[] info = new String[4];

			// ToString uses the current culture, so the text format depends on the machine's
			// locale.
			info[0] = directorypath.Attributes.ToString();
			info[1] = directorypath.CreationTime.ToString();
			info[2] = directorypath.LastAccessTime.ToString();
			info[3] = directorypath.LastWriteTime.ToString();

			return info;
		}

		public double[] DirectoryDoubleInfo(string path){

			DirectoryInfo directorypath = new System.IO.DirectoryInfo(path);
			double[] info = new double[4];

			// The attribute flags become their combined integer value, so a hidden directory gives
			// 16 + 2 = 18.
			info[0] = (int)directorypath.Attributes;
			info[1] = directorypath.CreationTime.Ticks;
			info[2] = directorypath.LastAccessTime.Ticks;
			info[3] = directorypath.LastWriteTime.Ticks;

			return info;
		}

		public string[] GetDirectories(string path, string pattern){

			DirectoryInfo directorypath = new System.IO.DirectoryInfo(path);
			DirectoryInfo[] dirs = directorypath.GetDirectories(pattern);
			string[] dir_arr = new String[dirs.Length];

			for(int i =0; i<dirs.Length;i++){
					// Only the bare name is kept, not the full path, and the search covers the top
					// level only.
					dir_arr[i] = dirs[i].Name;
			}
			return dir_arr;
		}

		 public string[] GetFiles(string path, string pattern){

			DirectoryInfo directorypath = new System.IO.DirectoryInfo(path);
			System.IO.FileInfo[] files = directorypath.GetFiles(pattern);
			string[] file_arr = new String[files.Length];

			for(int i =0; i<files.Length;i++){
					file_arr[i] = files[i].Name;
			}
			return file_arr;
		 }

		 public string[] FileStringInfo(string filepath){

			FileInfo file = new System.IO.FileInfo(filepath);
			string[] info = new String[5];

			info[0] = file.Attributes.ToString();
			info[1] = file.Length.ToString();
			info[2] = file.CreationTime.ToString();
			info[3] = file.LastAccessTime.ToString();
			info[4] = file.LastWriteTime.ToString();

			return info;
		}


		public double[] FileDoubleInfo(string filepath){

			FileInfo file = new System.IO.FileInfo(filepath);
			double[] info = new double[5];

			info[0] = (int)file.Attributes;
			info[1] = file.Length;
			info[2] = file.CreationTime.Ticks;
			info[3] = file.LastAccessTime.Ticks;
			info[4] = file.LastWriteTime.Ticks;

			return info;
		}


		public double Dllversion{
		get {return version;}
		}




	   public void Dispose(){
      }
	}
}
