// Stand-in for the Android host's android.nfc.tech.MifareClassic (Mono.Android): plain, no card is ever read.
using System;
using Android.Runtime;

namespace Android.Nfc.Tech {
	[Register ("android/nfc/tech/MifareClassic", DoNotGenerateAcw = true)]
	public sealed partial class MifareClassic : Java.Lang.Object {
		internal MifareClassic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
