// Stand-in for the Android host's android.widget.ImageView (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View {
		public ImageView (Context context) : base (context) { }

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		ScaleType scaleType = ScaleType.FitCenter;

		public virtual Android.Graphics.Drawables.Drawable Drawable { get; private set; }

		public virtual int ImageResourceId { get; private set; }

		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; }

		public virtual void SetImageBitmap (Android.Graphics.Bitmap bm) { Drawable = bm == null ? null : new Android.Graphics.Drawables.BitmapDrawable (bm); }

		public virtual void SetImageResource (int resId) { ImageResourceId = resId; }

		public virtual Android.Graphics.Color? ColorFilterColor { get; private set; }

		public void SetColorFilter (Android.Graphics.Color color) { ColorFilterColor = color; }

		public virtual int[] ImageState { get; private set; }

		public virtual void SetImageState (int[] state, bool merge) { ImageState = state; }

		public virtual ScaleType GetScaleType () { return scaleType; }

		public virtual void SetScaleType (ScaleType scaleType) { this.scaleType = scaleType; }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed partial class ScaleType : Java.Lang.Enum {
			ScaleType (string name) : base (name) { }

			public static readonly ScaleType Center = new ScaleType ("CENTER");
			public static readonly ScaleType CenterCrop = new ScaleType ("CENTER_CROP");
			public static readonly ScaleType CenterInside = new ScaleType ("CENTER_INSIDE");
			public static readonly ScaleType FitCenter = new ScaleType ("FIT_CENTER");
			public static readonly ScaleType FitEnd = new ScaleType ("FIT_END");
			public static readonly ScaleType FitStart = new ScaleType ("FIT_START");
			public static readonly ScaleType FitXy = new ScaleType ("FIT_XY");
			public static readonly ScaleType Matrix = new ScaleType ("MATRIX");
		}
	}
}
