// Stand-in for the Android host's android.transition.Transition (Mono.Android): plain, keeps its duration; nothing animates.
using Android.Runtime;

namespace Android.Transitions {
	[Register ("android/transition/Transition", DoNotGenerateAcw = true)]
	public abstract partial class Transition : Java.Lang.Object {
		protected Transition () { }

		public virtual long Duration { get; private set; }

		public virtual Transition SetDuration (long duration) { Duration = duration; return this; }
	}
}
