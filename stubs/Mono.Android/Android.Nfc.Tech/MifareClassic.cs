// Stand-in for the Android host's android.nfc.tech.MifareClassic (Mono.Android): plain, no card is ever read.
using System;
using Android.Runtime;

namespace Android.Nfc.Tech {
	[Register ("android/nfc/tech/MifareClassic", DoNotGenerateAcw = true)]
	public sealed partial class MifareClassic : Java.Lang.Object {
		internal MifareClassic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The MIFARE Classic technology of a tag: no tag is ever read here, so there is none.</summary>
		public static MifareClassic Get (Android.Nfc.Tag tag) { return null; }

		public bool IsConnected { get; private set; }
		public void Connect () { }
		public void Close () { IsConnected = false; }
		public bool AuthenticateSectorWithKeyB (int sectorIndex, byte[] key) { return false; }
		public int SectorToBlock (int sectorIndex) { return sectorIndex * 4; }
		public byte[] ReadBlock (int blockIndex) { return new byte [16]; }
		public void WriteBlock (int blockIndex, byte[] data) { }
	}
}
