// Stand-in for the Android host's android.os.ParcelUuid (Mono.Android): plain, keeps its UUID.
using System;
using Android.Runtime;
using Java.Util;

namespace Android.OS {
	[Register ("android/os/ParcelUuid", DoNotGenerateAcw = true)]
	public sealed partial class ParcelUuid : Java.Lang.Object {
		public ParcelUuid (UUID uuid) { Uuid = uuid; }

		public UUID Uuid { get; private set; }

		public override string ToString () { return Uuid == null ? null : Uuid.ToString (); }
	}
}
