// Stand-in for the Android host's native callback wrapper (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Android.Runtime {
	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) { return dlg; }
	}
}
