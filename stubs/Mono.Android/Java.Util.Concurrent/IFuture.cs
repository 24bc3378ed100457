// Stand-in for the Android host's java.util.concurrent.Future interface (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public partial interface IFuture : IJavaObject {
		bool IsDone { get; }
		bool Cancel (bool mayInterruptIfRunning);
	}
}
