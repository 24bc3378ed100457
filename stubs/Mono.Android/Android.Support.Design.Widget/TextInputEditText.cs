// Stand-in for the design library's android.support.design.widget.TextInputEditText (Xamarin.Android.Support.Design): plain, the platform EditText.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/TextInputEditText", DoNotGenerateAcw = true)]
	public partial class TextInputEditText : Android.Widget.EditText {
		public TextInputEditText (Context context) : base (context) { }

		public TextInputEditText (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public TextInputEditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected TextInputEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
