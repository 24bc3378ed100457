// Stand-in for the Android host's android.view.animation.Interpolator interface (Mono.Android).
using System;
using Android.Animation;
using Android.Runtime;

namespace Android.Views.Animations {
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : ITimeInterpolator {
	}
}
