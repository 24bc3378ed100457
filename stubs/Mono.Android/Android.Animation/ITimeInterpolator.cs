// Stand-in for the Android host's android.animation.TimeInterpolator interface (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Animation {
	[Register ("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
	public partial interface ITimeInterpolator : IJavaObject {
		float GetInterpolation (float input);
	}
}
