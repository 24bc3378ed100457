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

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr) { }

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text { get; set; }

		public enum BufferType { Normal, Spannable, Editable }
		public void SetText (string text, BufferType type) { Text = text; }
		public void SetText (Java.Lang.ICharSequence text, BufferType type) { Text = text == null ? null : text.ToString (); }
		public Android.Graphics.Color CurrentTextColor { get; private set; }
		public void SetTextColor (Android.Graphics.Color color) { CurrentTextColor = color; }
		public virtual Android.Graphics.PaintFlags PaintFlags { get; set; }
		public Android.Content.Res.ColorStateList TextColors { get; private set; }
		public void SetTextColor (Android.Content.Res.ColorStateList colors) { TextColors = colors; if (colors != null) CurrentTextColor = new Android.Graphics.Color (colors.DefaultColor); }
		public virtual bool AllCaps { get; private set; }
		public virtual void SetAllCaps (bool allCaps) { AllCaps = allCaps; }
		public virtual float TextSize { get; set; }
		public virtual Android.Text.InputTypes InputType { get; set; }
		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }
		public virtual Android.Views.GravityFlags Gravity { get; set; }
		public virtual string Hint { get; set; }
		public Android.Graphics.Color CurrentHintTextColor { get; private set; }
		public void SetHintTextColor (Android.Graphics.Color color) { CurrentHintTextColor = color; }
		public virtual void SetTextSize (ComplexUnitType unit, float size) { TextSize = size; }
		public virtual Android.Graphics.Typeface Typeface { get; set; }
		public virtual bool IsSingleLine { get; private set; }
		public virtual void SetSingleLine (bool singleLine) { IsSingleLine = singleLine; }
		public virtual int MaxWidth { get; private set; } = int.MaxValue;
		public virtual void SetMaxWidth (int maxPixels) { MaxWidth = maxPixels; }
		/// <summary>The paint the text is measured with.</summary>
		public virtual Android.Text.TextPaint Paint { get { return paint ?? (paint = new Android.Text.TextPaint { TextSize = TextSize > 0 ? TextSize : 12f }); } }
		Android.Text.TextPaint paint;
		public virtual void SetTypeface (Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) { Typeface = Android.Graphics.Typeface.Create (tf, style); }
		public virtual Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }
		public Android.Graphics.Drawables.Drawable[] CompoundDrawables { get; private set; } = new Android.Graphics.Drawables.Drawable[4];
		public virtual void SetCompoundDrawablesWithIntrinsicBounds (Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom) { CompoundDrawables = new [] { left, top, right, bottom }; }
	}
}
