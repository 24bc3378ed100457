// Stand-in for the Android host's android.widget.TableLayout (Mono.Android): plain, keeps its rows; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/TableLayout", DoNotGenerateAcw = true)]
	public partial class TableLayout : LinearLayout {
		public TableLayout (Context context) : base (context) { }

		public TableLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected TableLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
