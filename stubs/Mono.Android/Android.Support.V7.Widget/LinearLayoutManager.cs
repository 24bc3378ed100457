// Stand-in for the support library's android.support.v7.widget.LinearLayoutManager (Xamarin.Android.Support.v7.RecyclerView): plain, keeps its orientation; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager {
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }

		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Orientation { get; set; }

		public virtual bool ReverseLayout { get; set; }

		public virtual bool StackFromEnd { get; set; }

		// Nothing is scrolled: the first row is the first one shown.
		public virtual int FindFirstVisibleItemPosition () { return 0; }

		public virtual int FindFirstCompletelyVisibleItemPosition () { return 0; }

		public virtual void ScrollToPositionWithOffset (int position, int offset) { }
	}
}
