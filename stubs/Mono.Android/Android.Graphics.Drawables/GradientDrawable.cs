// Stand-in for the Android host's android.graphics.drawable.GradientDrawable (Mono.Android): plain, keeps its color, stroke and corners; nothing is drawn.
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable {
		public GradientDrawable () { }

		public int Color { get; private set; }
		public int StrokeWidth { get; private set; }
		public int StrokeColor { get; private set; }
		public float[] CornerRadii { get; private set; }
		public float CornerRadius { get; private set; }

		public virtual void SetColor (int argb) { Color = argb; }
		public virtual void SetStroke (int width, int color) { StrokeWidth = width; StrokeColor = color; }
		public virtual void SetStroke (int width, Android.Graphics.Color color) { SetStroke (width, (int) color); }
		public virtual void SetCornerRadii (float[] radii) { CornerRadii = radii; }
		public virtual void SetCornerRadius (float radius) { CornerRadius = radius; }
	}
}
