// Stand-in for the Android host's android.view.ViewPropertyAnimator (Mono.Android): no frames are drawn, so each change lands on the view at once.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public partial class ViewPropertyAnimator : Java.Lang.Object {
		readonly View view;

		internal ViewPropertyAnimator (View view) { this.view = view; }

		public ViewPropertyAnimator Alpha (float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) { return this; }
		public ViewPropertyAnimator SetStartDelay (long delay) { return this; }
		public ViewPropertyAnimator SetListener (Android.Animation.Animator.IAnimatorListener listener) { return this; }
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) { if (runnable != null) runnable.Run (); return this; }
		public void Start () { }
		public void Cancel () { }
	}
}
