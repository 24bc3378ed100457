// Stand-in for the Android host's android.graphics.drawable.ColorDrawable (Mono.Android): plain, keeps its color; nothing is drawn.
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable {
		public ColorDrawable () { }

		public ColorDrawable (Color color) { Color = color; }

		public virtual Color Color { get; set; }
	}
}
