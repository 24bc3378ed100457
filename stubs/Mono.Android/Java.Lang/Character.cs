// Stand-in for the Android host's java.lang.Character peer (Mono.Android): plain, keeps its value.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object {
		readonly char value;
		public Character (char value) { this.value = value; }
		public Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public char CharValue () { return value; }
		public override string ToString () { return value.ToString (); }
	}
}
