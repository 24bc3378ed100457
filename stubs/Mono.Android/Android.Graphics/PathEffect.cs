// Stand-in for the Android host's android.graphics.PathEffect (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/PathEffect", DoNotGenerateAcw = true)]
	public partial class PathEffect : Java.Lang.Object {
		public PathEffect () { }
	}
}
