// Stand-in for the Android host's java.io.FileNotFoundException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException {
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}
}
