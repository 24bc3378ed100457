// Stand-in for the design library's android.support.design.widget.TextInputLayout (Xamarin.Android.Support.Design): plain, a LinearLayout that keeps its floating hint.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
	public partial class TextInputLayout : Android.Widget.LinearLayout {
		public TextInputLayout (Context context) : base (context) { }

		public TextInputLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public TextInputLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected TextInputLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Hint { get; set; }
	}
}
