// Stand-in for the support library's android.support.v7.widget.AppCompatCheckBox (Xamarin.Android.Support.v7.AppCompat): plain, the platform CheckBox.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/AppCompatCheckBox", DoNotGenerateAcw = true)]
	public partial class AppCompatCheckBox : Android.Widget.CheckBox {
		public AppCompatCheckBox (Context context) : base (context) { }

		public AppCompatCheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AppCompatCheckBox (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AppCompatCheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
