// Stand-in for the Android host's android.view.animation.AccelerateInterpolator (Mono.Android): plain, computes the curve.
using System;
using Android.Runtime;

namespace Android.Views.Animations {
	[Register ("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class AccelerateInterpolator : Java.Lang.Object, IInterpolator {
		readonly float factor;
		public AccelerateInterpolator () : this (1f) { }
		public AccelerateInterpolator (float factor) { this.factor = factor; }
		public virtual float GetInterpolation (float input) { return factor == 1f ? input * input : (float) Math.Pow (input, 2 * factor); }
	}
}
