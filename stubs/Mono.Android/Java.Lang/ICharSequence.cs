// Stand-in for the Android host's java.lang.CharSequence peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject {
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}
}
