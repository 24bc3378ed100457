// Stand-in for the Android host's android.media.MediaPlayer (Mono.Android): plain, plays no sound.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Media {
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public partial class MediaPlayer : Java.Lang.Object {
		public MediaPlayer () { }

		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static MediaPlayer Create (Context context, int resid) { return new MediaPlayer (); }

		public virtual void Start () { }
	}
}
