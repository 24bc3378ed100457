// Stand-in for the Android host's java.util.Vector (Mono.Android): plain, keeps its elements in a managed list.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public partial class Vector : Java.Lang.Object {
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();

		public Vector () { }

		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Size () { return items.Count; }

		public virtual Java.Lang.Object ElementAt (int location) { return items [location]; }
	}
}
