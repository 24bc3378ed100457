// Stand-in for the Android host's java.util.zip.Deflater peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Util.Zip {
	[Register ("java/util/zip/Deflater", DoNotGenerateAcw = true)]
	public partial class Deflater : Java.Lang.Object {
		public Deflater () { }
		protected Deflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
