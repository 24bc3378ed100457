// Stand-in for the support library's android.support.v7.widget.AppCompatSpinner (Xamarin.Android.Support.v7.AppCompat): plain, the platform Spinner.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/AppCompatSpinner", DoNotGenerateAcw = true)]
	public partial class AppCompatSpinner : Android.Widget.Spinner {
		public AppCompatSpinner (Context context) : base (context) { }

		public AppCompatSpinner (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AppCompatSpinner (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AppCompatSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
