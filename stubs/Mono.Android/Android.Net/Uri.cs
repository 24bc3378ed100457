// Stand-in for the Android host's android.net.Uri (Mono.Android): plain, keeps its text.
using System;
using Android.Runtime;

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable {
		protected Uri () { }

		public abstract string Path { get; }
		public abstract string Scheme { get; }

		public static Uri Parse (string uriString) { return new StringUri (uriString); }

		public static Uri FromFile (Java.IO.File file) { return new StringUri ("file://" + file.AbsolutePath); }

		public override string ToString () { return Text; }

		internal string Text { get; set; }

		public virtual int DescribeContents () { return 0; }

		public virtual void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

		sealed class StringUri : Uri {
			public StringUri (string text) { Text = text; }
			public override string Path { get { var i = Text.IndexOf ("://", StringComparison.Ordinal); return i < 0 ? Text : Text.Substring (i + 3); } }
			public override string Scheme { get { var i = Text.IndexOf (':'); return i < 0 ? null : Text.Substring (0, i); } }
		}
	}
}
