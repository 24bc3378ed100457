// Stand-in for the Android host's android.content.BroadcastReceiver (Mono.Android): plain, receives only what code hands it.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver () { }

		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);

		public Result ResultCode { get; set; }

		public string ResultData { get; set; }

		public Bundle ResultExtras { get; set; }

		public void SetResult (Result code, string data, Bundle extras) { ResultCode = code; ResultData = data; ResultExtras = extras; }
	}
}
