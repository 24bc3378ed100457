// Stand-in for the Android host's java.lang.reflect.Field peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed partial class Field : Java.Lang.Object {
		public Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name { get; set; }
	}
}
