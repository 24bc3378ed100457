// Stand-in for the support library's android.support.v7.widget.AppCompatEditText (Xamarin.Android.Support.v7.AppCompat): plain, the platform EditText.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public partial class AppCompatEditText : Android.Widget.EditText {
		public AppCompatEditText (Context context) : base (context) { }

		public AppCompatEditText (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AppCompatEditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AppCompatEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
