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

		public bool Mkdir () { var parent = System.IO.Path.GetDirectoryName (System.IO.Path.GetFullPath (Path)); if (System.IO.Directory.Exists (Path) || (parent != null && !System.IO.Directory.Exists (parent))) return false; System.IO.Directory.CreateDirectory (Path); return true; }

		public bool Mkdirs () { if (System.IO.Directory.Exists (Path)) return false; System.IO.Directory.CreateDirectory (Path); return true; }

		public bool Delete ()
		{
			if (System.IO.File.Exists (Path)) { System.IO.File.Delete (Path); return true; }
			if (System.IO.Directory.Exists (Path)) { System.IO.Directory.Delete (Path); return true; }
			return false;
		}

		public long Length () { return System.IO.File.Exists (Path) ? new System.IO.FileInfo (Path).Length : 0; }

		public bool IsDirectory { get { return System.IO.Directory.Exists (Path); } }

		public static File CreateTempFile (string prefix, string suffix, File directory)
		{
			var folder = directory == null ? System.IO.Path.GetTempPath () : directory.Path;
			System.IO.Directory.CreateDirectory (folder);
			var path = System.IO.Path.Combine (folder, prefix + System.Guid.NewGuid ().ToString ("N") + (suffix ?? ".tmp"));
			System.IO.File.WriteAllBytes (path, new byte [0]);
			return new File (path);
		}

		public override string ToString () { return Path; }
	}
}
