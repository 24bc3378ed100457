// Stand-in for the design library's android.support.design.widget.AppBarLayout (Xamarin.Android.Support.Design): plain, a vertical linear layout that keeps its children.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
	public partial class AppBarLayout : Android.Widget.LinearLayout {
		public AppBarLayout (Context context) : base (context) { Orientation = Android.Widget.Orientation.Vertical; }

		public AppBarLayout (Context context, IAttributeSet attrs) : base (context, attrs) { Orientation = Android.Widget.Orientation.Vertical; }

		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetExpanded (bool expanded) { Expanded = expanded; }

		public bool Expanded { get; private set; } = true;

		public new partial class LayoutParams : Android.Widget.LinearLayout.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }

			public virtual int ScrollFlags { get; set; }
		}
	}
}
