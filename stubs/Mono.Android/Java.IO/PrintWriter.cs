// Stand-in for the Android host's java.io.PrintWriter peer (Mono.Android): plain, writes UTF-8 text with Java's "\n" line end to the wrapped stream.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Writer {
		readonly bool autoFlush;
		public PrintWriter (System.IO.Stream @out, bool autoFlush)
		{
			this.autoFlush = autoFlush;
			Inner = new System.IO.StreamWriter (@out, new System.Text.UTF8Encoding (false), 1024, true) { NewLine = "\n" };
		}
		public virtual void Println (string x) { Inner.WriteLine (x); if (autoFlush) Inner.Flush (); }
	}
}
