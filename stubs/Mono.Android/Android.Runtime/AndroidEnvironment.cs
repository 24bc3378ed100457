// Stand-in for the Android host's Android.Runtime.AndroidEnvironment (Mono.Android): the hook where the app hears of exceptions that reach the Android runtime unhandled.
using System;

namespace Android.Runtime {
	public static class AndroidEnvironment {
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}
}
