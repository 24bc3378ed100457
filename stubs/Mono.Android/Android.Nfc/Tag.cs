// Stand-in for the Android host's android.nfc.Tag (Mono.Android): a MIFARE Classic 1K card held to this host's reader (the
// host's nfc gesture), known by a name; its 64 blocks of 16 bytes are kept in memory, blank (block 0, the maker's block,
// holds the name) until something writes them, so the same card shows what was written on it when held again.
using System;
using Android.Runtime;

namespace Android.Nfc {
	[Register ("android/nfc/Tag", DoNotGenerateAcw = true)]
	public sealed partial class Tag : Java.Lang.Object, Android.OS.IParcelable {
		internal Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static readonly System.Collections.Generic.Dictionary<string, Tag> cards = new System.Collections.Generic.Dictionary<string, Tag> ();

		/// <summary>The card with this name: a blank one the first time.</summary>
		public static Tag Card (string name)
		{
			lock (cards) {
				if (!cards.TryGetValue (name, out Tag tag)) {
					cards [name] = tag = new Tag ();
					for (int i = 0; i < tag.Blocks.Length; i++)
						tag.Blocks [i] = new byte [16];
					System.Text.Encoding.ASCII.GetBytes (name, 0, Math.Min (name.Length, 16), tag.Blocks [0], 0);
				}
				return tag;
			}
		}

		Tag () { }

		internal byte[][] Blocks { get; } = new byte [64][];

		public byte[] GetId () { return new byte [0]; }

		public int DescribeContents () { return 0; }

		public void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
	}
}
