// Stand-in for the Android host's java.util.concurrent.TimeUnit peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public partial class TimeUnit : Java.Lang.Enum {
		TimeUnit (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly string name;

		public static TimeUnit Milliseconds { get; } = new TimeUnit ("MILLISECONDS");
		public static TimeUnit Seconds { get; } = new TimeUnit ("SECONDS");
		public static TimeUnit Minutes { get; } = new TimeUnit ("MINUTES");

		public override string ToString () { return name; }
	}
}
