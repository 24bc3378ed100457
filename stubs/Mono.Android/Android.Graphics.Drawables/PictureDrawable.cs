// Stand-in for the Android host's android.graphics.drawable.PictureDrawable (Mono.Android): plain, keeps its picture, draws nothing.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/PictureDrawable", DoNotGenerateAcw = true)]
	public partial class PictureDrawable : Drawable {
		public PictureDrawable (Picture picture) { Picture = picture; }
		protected PictureDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Picture Picture { get; set; }
	}
}
