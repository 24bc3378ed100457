// Stand-in for the support library's android.support.v7.widget.GridLayoutManager (Xamarin.Android.Support.v7.RecyclerView): plain, keeps its span count; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public partial class GridLayoutManager : LinearLayoutManager {
		public GridLayoutManager (Context context, int spanCount) : base (context) { SpanCount = spanCount; }

		public GridLayoutManager (Context context, int spanCount, int orientation, bool reverseLayout) : base (context, orientation, reverseLayout) { SpanCount = spanCount; }

		protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int SpanCount { get; set; }

		// span-size lookup: kept for whoever asks a position's span (nothing is laid out)
		SpanSizeLookup spanSizeLookup;
		public virtual SpanSizeLookup GetSpanSizeLookup () { return spanSizeLookup; }
		public virtual void SetSpanSizeLookup (SpanSizeLookup spanSizeLookup) { this.spanSizeLookup = spanSizeLookup; }

		[Register ("android/support/v7/widget/GridLayoutManager$SpanSizeLookup", DoNotGenerateAcw = true)]
		public abstract partial class SpanSizeLookup : Java.Lang.Object {
			protected SpanSizeLookup () { }

			protected SpanSizeLookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int GetSpanSize (int position);
		}
	}
}
