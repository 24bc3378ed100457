// Stand-in for the Android host's java.lang.System (Mono.Android's Java.Lang.JavaSystem): plain, there are no native libraries to load.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object {
		public static void LoadLibrary (string libName) { }

		public static long CurrentTimeMillis () { return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (); }
	}
}
