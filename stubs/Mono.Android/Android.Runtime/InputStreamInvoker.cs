// Stand-in for the Android host's java.io.InputStream-to-Stream marshaler (Mono.Android): plain, with no Java VM behind it.
using System;
using System.IO;

namespace Android.Runtime {
	public static class InputStreamInvoker {
		// Without a Java VM no handle names a live stream.
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
	}
}
