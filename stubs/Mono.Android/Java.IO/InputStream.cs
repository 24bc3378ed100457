// Stand-in for the Android host's java.io.InputStream peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable {
		public InputStream () { }

		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Read ();

		public virtual void Close () { }
	}
}
