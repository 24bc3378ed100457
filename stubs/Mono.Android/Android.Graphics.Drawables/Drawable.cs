// Stand-in for the Android host's android.graphics.drawable.Drawable (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object {
		protected Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void JumpToCurrentState () { }

		/// <summary>A drawable whose state is its own (the stand-in's drawables share nothing, so this one).</summary>
		public virtual Drawable Mutate () { return this; }

		public virtual Android.Graphics.Rect Bounds { get; set; }

		public virtual int IntrinsicWidth { get { return -1; } }

		public virtual int IntrinsicHeight { get { return -1; } }

		// color filter: kept (nothing is drawn)
		public Android.Graphics.Color? ColorFilterColor { get; private set; }
		public PorterDuff.Mode ColorFilterMode { get; private set; }
		public virtual void SetColorFilter (Android.Graphics.Color color, PorterDuff.Mode mode) { ColorFilterColor = color; ColorFilterMode = mode; }
	}
}
