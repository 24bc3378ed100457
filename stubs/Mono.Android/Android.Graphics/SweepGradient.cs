// Stand-in for the Android host's android.graphics.SweepGradient (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/SweepGradient", DoNotGenerateAcw = true)]
	public partial class SweepGradient : Shader {
		public SweepGradient (float cx, float cy, int[] colors, float[] positions) { }
		public SweepGradient (float cx, float cy, int color0, int color1) { }
	}
}
