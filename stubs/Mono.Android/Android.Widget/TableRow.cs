// Stand-in for the Android host's android.widget.TableRow (Mono.Android): plain, keeps its cells; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/TableRow", DoNotGenerateAcw = true)]
	public partial class TableRow : LinearLayout {
		public TableRow (Context context) : base (context) { }

		public TableRow (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected TableRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
