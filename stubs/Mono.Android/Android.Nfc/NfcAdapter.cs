// Stand-in for the Android host's android.nfc.NfcAdapter (Mono.Android): plain, no NFC radio behind it.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object {
		internal NfcAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ActionTechDiscovered = "android.nfc.action.TECH_DISCOVERED";
		public const string ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED";
		public const string ExtraTag = "android.nfc.extra.TAG";
		public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";

		/// <summary>The device's NFC adapter: this host has no NFC radio, so there is none.</summary>
		public static NfcAdapter GetDefaultAdapter (Android.Content.Context context) { return null; }

		public void EnableForegroundDispatch (Android.App.Activity activity, Android.App.PendingIntent intent, Android.Content.IntentFilter[] filters, string[][] techLists) { }

		public void DisableForegroundDispatch (Android.App.Activity activity) { }
	}
}
