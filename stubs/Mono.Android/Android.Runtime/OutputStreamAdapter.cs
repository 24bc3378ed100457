// Stand-in for the Android host's Stream-to-java.io.OutputStream marshaler (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Android.Runtime {
	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) { return IntPtr.Zero; }
	}
}
