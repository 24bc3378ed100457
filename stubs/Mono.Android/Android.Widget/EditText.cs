// Stand-in for the Android host's android.widget.EditText (Mono.Android): plain, a TextView that keeps what is typed into it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		public EditText (Context context) : base (context) { }

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public EditText (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// An EditText's text is never null (getText() hands back an empty Editable).
		public override string Text { get { return base.Text ?? string.Empty; } set { base.Text = value; } }

		public void SetSelection (int index) { SelectionStart = index; }
		public int SelectionStart { get; private set; }
	}
}
