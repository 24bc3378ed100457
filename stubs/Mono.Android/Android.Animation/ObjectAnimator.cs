// Stand-in for the Android host's android.animation.ObjectAnimator (Mono.Android): plain, keeps its target and property name; nothing animates.
using Android.Runtime;

namespace Android.Animation {
	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
	public partial class ObjectAnimator : ValueAnimator {
		public ObjectAnimator () { }

		public Java.Lang.Object Target { get; set; }

		public string PropertyName { get; set; }

		public static ObjectAnimator OfFloat (Java.Lang.Object target, string propertyName, params float[] values)
		{
			var animator = new ObjectAnimator { Target = target, PropertyName = propertyName };
			animator.SetFloatValues (values);
			return animator;
		}
	}
}
