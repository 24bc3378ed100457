// Stand-in for the Android host's java.io.Writer peer (Mono.Android): plain, over a System.IO.TextWriter.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object, ICloseable {
		protected Writer () { }
		internal System.IO.TextWriter Inner { get; set; }
		public virtual void Close () { if (Inner != null) Inner.Dispose (); }
	}
}
