// Stand-in for the Android host's android.app.Application (Mono.Android): plain, the host program creates it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper {
		public Application () { current = this; SynchronizationContext = System.Threading.SynchronizationContext.Current ?? SynchronizationContext; }

		static Context current;

		// The main thread's context, where the host creates the application.
		public static System.Threading.SynchronizationContext SynchronizationContext { get; private set; }

		// The application context: the last Application created, or a bare one when the host made none.
		public static Context Context { get { return current ??= new Application (); } }

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { current = this; SynchronizationContext = System.Threading.SynchronizationContext.Current ?? SynchronizationContext; }

		public virtual void OnCreate () { }
	}
}
