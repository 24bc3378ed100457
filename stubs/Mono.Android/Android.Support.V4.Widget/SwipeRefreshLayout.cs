// Stand-in for the support library's android.support.v4.widget.SwipeRefreshLayout (Xamarin.Android.Support.v4): plain, keeps its refreshing state and colors; PerformRefresh raises Refresh (the host's pull).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget {
	[Register ("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public partial class SwipeRefreshLayout : ViewGroup {
		public SwipeRefreshLayout (Context context) : base (context) { }

		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Refreshing { get; set; }

		public int[] ColorSchemeColors { get; private set; }

		public virtual void SetColorSchemeColors (params int[] colors) { ColorSchemeColors = colors; }

		public event EventHandler Refresh;

		public virtual void PerformRefresh ()
		{
			Refreshing = true;
			var handler = Refresh;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}
	}
}
