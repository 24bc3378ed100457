// Stand-in for the Android host's java.util.concurrent.ExecutorService interface (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public partial interface IExecutorService : IJavaObject {
		IFuture Submit (Java.Lang.IRunnable task);
	}
}
