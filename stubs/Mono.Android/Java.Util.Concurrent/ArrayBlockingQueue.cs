// Stand-in for the Android host's java.util.concurrent.ArrayBlockingQueue peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/ArrayBlockingQueue", DoNotGenerateAcw = true)]
	public partial class ArrayBlockingQueue : Java.Lang.Object {
		protected ArrayBlockingQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
