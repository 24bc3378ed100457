// Stand-in for the Android host's android.graphics.RadialGradient (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/RadialGradient", DoNotGenerateAcw = true)]
	public partial class RadialGradient : Shader {
		public RadialGradient (float centerX, float centerY, float radius, int[] colors, float[] stops, Shader.TileMode tileMode) { }
		public RadialGradient (float centerX, float centerY, float radius, int centerColor, int edgeColor, Shader.TileMode tileMode) { }
	}
}
