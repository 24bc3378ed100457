// Stand-in for the Android host's java.io.File peer (Mono.Android): plain, the path is kept and the disk is asked through System.IO.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object {
		public File (string pathname) { Path = pathname; }

		public File (File parent, string child) { Path = System.IO.Path.Combine (parent == null ? string.Empty : parent.Path, child); }

		public File (string parent, string child) { Path = System.IO.Path.Combine (parent ?? string.Empty, child); }

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Path { get; }

		public string AbsolutePath { get { return System.IO.Path.GetFullPath (Path); } }

		public string Name { get { return System.IO.Path.GetFileName (Path); } }

		public bool Exists () { return System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path); }

		public override string ToString () { return Path; }
	}
}
