// Stand-in for the Android host's android.nfc.NdefRecord (Mono.Android): an NDEF record as given (type name format, type, id, payload).
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/NdefRecord", DoNotGenerateAcw = true)]
	public sealed partial class NdefRecord : Java.Lang.Object {
		public const short TnfEmpty = 0;
		public const short TnfWellKnown = 1;
		public const short TnfMimeMedia = 2;

		readonly byte[] id;
		readonly byte[] payload;

		public NdefRecord (short tnf, byte[] type, byte[] id, byte[] payload)
		{
			Tnf = tnf;
			this.id = id ?? new byte [0];
			this.payload = payload ?? new byte [0];
		}

		public short Tnf { get; private set; }

		public byte[] GetId () { return id; }

		public byte[] GetPayload () { return payload; }
	}
}
