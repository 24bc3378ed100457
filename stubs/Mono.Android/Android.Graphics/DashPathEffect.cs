// Stand-in for the Android host's android.graphics.DashPathEffect (Mono.Android): plain, keeps its intervals.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/DashPathEffect", DoNotGenerateAcw = true)]
	public partial class DashPathEffect : PathEffect {
		public DashPathEffect (float[] intervals, float phase) { Intervals = intervals; Phase = phase; }
		public float[] Intervals { get; private set; }
		public float Phase { get; private set; }
	}
}
