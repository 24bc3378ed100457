// Stand-in for the Android host's android.widget.TextView (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View {
		public TextView (Context context) : base (context) { }

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text { get; set; }

		public enum BufferType { Normal, Spannable, Editable }
		public void SetText (string text, BufferType type) { Text = text; }
		public Android.Graphics.Color CurrentTextColor { get; private set; }
		public void SetTextColor (Android.Graphics.Color color) { CurrentTextColor = color; }
		public virtual float TextSize { get; set; }
		public virtual Android.Text.InputTypes InputType { get; set; }
		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }
		public virtual Android.Views.GravityFlags Gravity { get; set; }
		public virtual string Hint { get; set; }
		public Android.Graphics.Color CurrentHintTextColor { get; private set; }
		public void SetHintTextColor (Android.Graphics.Color color) { CurrentHintTextColor = color; }
		public virtual void SetTextSize (ComplexUnitType unit, float size) { TextSize = size; }
	}
}
