// Stand-in for the Android host's android.view.animation.DecelerateInterpolator (Mono.Android): plain, computes the curve.
using System;
using Android.Runtime;

namespace Android.Views.Animations {
	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator {
		readonly float factor;
		public DecelerateInterpolator () : this (1f) { }
		public DecelerateInterpolator (float factor) { this.factor = factor; }
		public virtual float GetInterpolation (float input) { return factor == 1f ? 1f - (1f - input) * (1f - input) : (float) (1f - Math.Pow (1f - input, 2 * factor)); }
	}
}
