// Stand-in for the Android host's android.nfc.NfcAdapter (Mono.Android): this host's NFC reader. A card held to it (the
// host's nfc gesture, Hold) goes, as the tag-discovered intent, to the activity that asked for foreground dispatch.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object {
		internal NfcAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		NfcAdapter () { }

		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ActionTechDiscovered = "android.nfc.action.TECH_DISCOVERED";
		public const string ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED";
		public const string ExtraTag = "android.nfc.extra.TAG";
		public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";

		static readonly NfcAdapter reader = new NfcAdapter ();
		Android.App.Activity foreground;
		Android.App.PendingIntent pending;

		/// <summary>The device's NFC adapter.</summary>
		public static NfcAdapter GetDefaultAdapter (Android.Content.Context context) { return reader; }

		public void EnableForegroundDispatch (Android.App.Activity activity, Android.App.PendingIntent intent, Android.Content.IntentFilter[] filters, string[][] techLists) { foreground = activity; pending = intent; }

		public void DisableForegroundDispatch (Android.App.Activity activity) { if (foreground == activity) foreground = null; }

		/// <summary>A card held to the reader: the dispatching activity gets it when it is the one on top; false when none does.</summary>
		public static bool Hold (string card)
		{
			var activity = reader.foreground;
			if (activity == null || activity != Android.App.Activity.Current)
				return false;
			activity.NewIntent (new Android.Content.Intent (ActionTechDiscovered).SetClass (activity, reader.pending.Intent.ComponentType).PutExtra (ExtraTag, Tag.Card (card)));
			return true;
		}
	}
}
