// Stand-in for the Android host's android.nfc.NdefMessage (Mono.Android): the records it was made of.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/NdefMessage", DoNotGenerateAcw = true)]
	public sealed partial class NdefMessage : Java.Lang.Object, Android.OS.IParcelable {
		readonly NdefRecord[] records;

		public NdefMessage (NdefRecord[] records) { this.records = records ?? new NdefRecord [0]; }

		public NdefRecord[] GetRecords () { return records; }

		public int DescribeContents () { return 0; }

		public void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
	}
}
