// Stand-in for the Android host's java.io.FileOutputStream (Mono.Android): writes to the file on the host's disk.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream {
		readonly System.IO.FileStream stream;

		public FileOutputStream (File file) : this (file.AbsolutePath) { }

		public FileOutputStream (string name) { stream = new System.IO.FileStream (name, System.IO.FileMode.Create, System.IO.FileAccess.Write); }

		public override void Write (int b) { stream.WriteByte ((byte) b); }

		public override void Write (byte[] buffer, int offset, int count) { stream.Write (buffer, offset, count); }

		public override void Flush () { stream.Flush (); }

		public override void Close () { stream.Dispose (); }
	}
}
