// Stand-in for the Android host's java.io.Reader peer (Mono.Android): plain, over a System.IO.TextReader.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract partial class Reader : Java.Lang.Object, ICloseable {
		protected Reader () { }

		internal System.IO.TextReader Inner { get; set; }

		public virtual void Close () { if (Inner != null) Inner.Dispose (); }
	}
}
