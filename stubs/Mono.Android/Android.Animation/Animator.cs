// Stand-in for the Android host's android.animation.Animator (Mono.Android): plain, nothing animates.
using System;
using Android.Runtime;

namespace Android.Animation {
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object {
		protected Animator () { }

		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
		public partial interface IAnimatorListener : IJavaObject {
			void OnAnimationCancel (Animator animation);

			void OnAnimationEnd (Animator animation);

			void OnAnimationRepeat (Animator animation);

			void OnAnimationStart (Animator animation);
		}
	}
}
