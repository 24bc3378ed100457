// Stand-in for the Android host's android.widget.LinearLayout (Mono.Android): plain, keeps its children; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public GravityFlags Gravity { get; private set; }
		public void SetGravity (GravityFlags gravity) { Gravity = gravity; }
		public virtual Orientation Orientation { get; set; }
		public GravityFlags VerticalGravity { get; private set; }
		public virtual void SetVerticalGravity (GravityFlags verticalGravity) { VerticalGravity = verticalGravity; }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }

			public GravityFlags Gravity { get; set; }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public float Weight { get; set; }
		}
	}
}
