// Stand-in for the support library's android.support.v7.widget.CardView (Xamarin.Android.Support.v7.CardView): plain, keeps its card color; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
	public partial class CardView : Android.Widget.FrameLayout {
		public CardView (Context context) : base (context) { }

		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected CardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int CardBackgroundColor { get; private set; }

		public virtual void SetCardBackgroundColor (int color) { CardBackgroundColor = color; }

		public virtual float Radius { get; set; }

		public virtual float CardElevation { get; set; }
	}
}
