// Stand-in for the Android host's android.provider.MediaStore (Mono.Android): its action names.
using System;
using Android.Runtime;

namespace Android.Provider {
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public partial class MediaStore : Java.Lang.Object {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
		public const string ExtraOutput = "output";
	}
}
