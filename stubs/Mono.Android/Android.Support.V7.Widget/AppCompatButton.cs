// Stand-in for the support library's android.support.v7.widget.AppCompatButton (Xamarin.Android.Support.v7.AppCompat): plain, the platform Button.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public partial class AppCompatButton : Android.Widget.Button {
		public AppCompatButton (Context context) : base (context) { }

		public AppCompatButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AppCompatButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
