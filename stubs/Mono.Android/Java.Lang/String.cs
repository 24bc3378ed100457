// Stand-in for the Android host's java.lang.String peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence {
		readonly string value;

		public String (string value) { this.value = value ?? string.Empty; }

		public char CharAt (int index) { return value [index]; }

		public int Length () { return value.Length; }

		public ICharSequence SubSequenceFormatted (int start, int end) { return new String (value.Substring (start, end - start)); }

		public override string ToString () { return value; }
	}
}
