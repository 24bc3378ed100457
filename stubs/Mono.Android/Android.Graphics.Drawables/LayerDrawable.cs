// Stand-in for the Android host's android.graphics.drawable.LayerDrawable (Mono.Android): plain, keeps its layers; nothing is drawn.
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public partial class LayerDrawable : Drawable {
		readonly Drawable[] layers;

		public LayerDrawable (Drawable[] layers) { this.layers = layers ?? new Drawable[0]; }

		public virtual int NumberOfLayers { get { return layers.Length; } }

		public virtual Drawable GetDrawable (int index) { return index >= 0 && index < layers.Length ? layers [index] : null; }
	}
}
