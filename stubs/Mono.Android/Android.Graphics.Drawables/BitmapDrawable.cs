// Stand-in for the Android host's android.graphics.drawable.BitmapDrawable (Mono.Android): plain, keeps its bitmap.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable {
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }

		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }

		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bitmap Bitmap { get; private set; }

		public virtual Android.Views.GravityFlags Gravity { get; set; }

		public override int IntrinsicWidth { get { return Bitmap == null ? -1 : Bitmap.Width; } }

		public override int IntrinsicHeight { get { return Bitmap == null ? -1 : Bitmap.Height; } }
	}
}
