// Stand-in for the Android host's android.content.ContextWrapper (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context {
		public ContextWrapper () { }

		public ContextWrapper (Context @base) { BaseContext = @base; }

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context BaseContext { get; private set; }
	}
}
