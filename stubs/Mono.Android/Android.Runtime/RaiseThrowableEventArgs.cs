// Stand-in for the Android host's Android.Runtime.RaiseThrowableEventArgs (Mono.Android): an exception that reached the Android runtime unhandled.
using System;

namespace Android.Runtime {
	public class RaiseThrowableEventArgs : EventArgs {
		public RaiseThrowableEventArgs (Exception e) { Exception = e; }

		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}
}
