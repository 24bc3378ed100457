// Stand-in for the Android host's android.transition.Fade (Mono.Android): plain; nothing animates.
using Android.Runtime;

namespace Android.Transitions {
	[Register ("android/transition/Fade", DoNotGenerateAcw = true)]
	public partial class Fade : Transition {
		public const int In = 1;
		public const int Out = 2;

		public Fade () { }

		public Fade (int fadingMode) { FadingMode = fadingMode; }

		public int FadingMode { get; private set; }
	}
}
