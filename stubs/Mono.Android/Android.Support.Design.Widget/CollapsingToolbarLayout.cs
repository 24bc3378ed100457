// Stand-in for the design library's android.support.design.widget.CollapsingToolbarLayout (Xamarin.Android.Support.Design): plain, a frame that keeps its children and title.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/CollapsingToolbarLayout", DoNotGenerateAcw = true)]
	public partial class CollapsingToolbarLayout : Android.Widget.FrameLayout {
		public CollapsingToolbarLayout (Context context) : base (context) { }

		public CollapsingToolbarLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected CollapsingToolbarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Title { get; set; }

		public virtual bool TitleEnabled { get; set; } = true;

		public new partial class LayoutParams : Android.Widget.FrameLayout.LayoutParams {
			public const int CollapseModeOff = 0;
			public const int CollapseModePin = 1;
			public const int CollapseModeParallax = 2;

			public LayoutParams (int width, int height) : base (width, height) { }

			public virtual int CollapseMode { get; set; }

			public virtual float ParallaxMultiplier { get; set; }
		}
	}
}
