// Stand-in for the Android host's android.nfc.NfcAdapter (Mono.Android): plain, no NFC radio behind it.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object {
		internal NfcAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
