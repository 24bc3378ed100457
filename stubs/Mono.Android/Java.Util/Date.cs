// Stand-in for the Android host's java.util.Date peer (Mono.Android): plain, keeps its time in milliseconds since the epoch.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object {
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }
		public Date (long milliseconds) { Time = milliseconds; }
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long Time { get; set; }
	}
}
