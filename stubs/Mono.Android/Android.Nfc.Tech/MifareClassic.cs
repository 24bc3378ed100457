// Stand-in for the Android host's android.nfc.tech.MifareClassic (Mono.Android): reads and writes the blocks that the
// held card (the Tag stand-in) keeps in memory; every sector opens with any key.
using System;
using Android.Runtime;

namespace Android.Nfc.Tech {
	[Register ("android/nfc/tech/MifareClassic", DoNotGenerateAcw = true)]
	public sealed partial class MifareClassic : Java.Lang.Object {
		internal MifareClassic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly Android.Nfc.Tag tag;

		MifareClassic (Android.Nfc.Tag tag) { this.tag = tag; }

		/// <summary>The MIFARE Classic technology of a tag.</summary>
		public static MifareClassic Get (Android.Nfc.Tag tag) { return tag == null ? null : new MifareClassic (tag); }

		public bool IsConnected { get; private set; }
		public void Connect () { IsConnected = true; }
		public void Close () { IsConnected = false; }
		public bool AuthenticateSectorWithKeyB (int sectorIndex, byte[] key) { return IsConnected; }
		public int SectorToBlock (int sectorIndex) { return sectorIndex * 4; }
		public byte[] ReadBlock (int blockIndex) { return (byte[]) tag.Blocks [blockIndex].Clone (); }
		public void WriteBlock (int blockIndex, byte[] data) { Array.Clear (tag.Blocks [blockIndex]); Array.Copy (data, tag.Blocks [blockIndex], Math.Min (data.Length, 16)); }
	}
}
