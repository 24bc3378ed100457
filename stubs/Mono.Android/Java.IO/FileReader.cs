// Stand-in for the Android host's java.io.FileReader peer (Mono.Android): plain, reads the host's file.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/FileReader", DoNotGenerateAcw = true)]
	public partial class FileReader : Reader {
		public FileReader (string fileName)
		{
			try { Inner = new System.IO.StreamReader (fileName); }
			catch (System.Exception e) { throw new FileNotFoundException (e.Message); }
		}
	}
}
