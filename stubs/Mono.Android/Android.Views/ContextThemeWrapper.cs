// Stand-in for the Android host's android.view.ContextThemeWrapper (Mono.Android): plain, with no device behind it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper {
		public ContextThemeWrapper () { }

		public ContextThemeWrapper (Context @base, int themeResId) : base (@base) { }

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ThemeResId { get; private set; }

		public virtual void SetTheme (int resid) { ThemeResId = resid; }
	}
}
