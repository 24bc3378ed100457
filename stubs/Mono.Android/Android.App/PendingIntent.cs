// Stand-in for the Android host's android.app.PendingIntent (Mono.Android): plain, nothing is ever sent.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object, Android.OS.IParcelable {
		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Nothing is ever sent: a pending intent keeps the intent it wraps.
		PendingIntent (Android.Content.Intent intent, int requestCode) { Intent = intent; RequestCode = requestCode; }

		public Android.Content.Intent Intent { get; private set; }

		public int RequestCode { get; private set; }

		public static PendingIntent GetBroadcast (Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) { return new PendingIntent (intent, requestCode); }

		public static PendingIntent GetBroadcast (Android.Content.Context context, int requestCode, Android.Content.Intent intent, int flags) { return new PendingIntent (intent, requestCode); }
		public static PendingIntent GetActivity (Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) { return new PendingIntent (intent, requestCode); }
		public int DescribeContents () { return 0; }

		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
	}
}
