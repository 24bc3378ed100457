// Stand-in for the Android host's android.graphics.LinearGradient (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/LinearGradient", DoNotGenerateAcw = true)]
	public partial class LinearGradient : Shader {
		public LinearGradient (float x0, float y0, float x1, float y1, int color0, int color1, Shader.TileMode tile) { }
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, Shader.TileMode tile) { }
		public LinearGradient (float x0, float y0, float x1, float y1, int[] colors, float[] positions, Shader.TileMode tile) { }
	}
}
