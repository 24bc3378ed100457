// Stand-in for the Android host's android.nfc.Tag (Mono.Android): plain, no tag is ever read.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/Tag", DoNotGenerateAcw = true)]
	public sealed partial class Tag : Java.Lang.Object {
		internal Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public byte[] GetId () { return new byte [0]; }
	}
}
