// Stand-in for the Android host's java.lang.ref.WeakReference (Mono.Android): holds its referent weakly through the runtime's WeakReference.
using System;
using Android.Runtime;

namespace Java.Lang.Ref {
	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
	public partial class WeakReference : Java.Lang.Object {
		readonly System.WeakReference referent;

		public WeakReference (Java.Lang.Object r) { referent = new System.WeakReference (r); }

		public virtual Java.Lang.Object Get () { return referent.Target as Java.Lang.Object; }

		public virtual void Clear () { referent.Target = null; }
	}
}
