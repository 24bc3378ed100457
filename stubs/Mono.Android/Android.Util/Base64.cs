// Stand-in for the Android host's android.util.Base64 (Mono.Android): plain, over System.Convert.
using System;
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/Base64", DoNotGenerateAcw = true)]
	public partial class Base64 : Java.Lang.Object {
		public static string EncodeToString (byte[] input, Base64Flags flags) { return input == null ? null : Convert.ToBase64String (input); }
	}

	[Flags]
	public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8, NoClose = 16 }
}
