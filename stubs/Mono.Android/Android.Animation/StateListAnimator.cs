// Stand-in for the Android host's android.animation.StateListAnimator (Mono.Android): plain, keeps its states' animators; nothing animates.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation {
	[Register ("android/animation/StateListAnimator", DoNotGenerateAcw = true)]
	public partial class StateListAnimator : Java.Lang.Object {
		readonly List<KeyValuePair<int[], Animator>> states = new List<KeyValuePair<int[], Animator>> ();

		public StateListAnimator () { }

		public virtual void AddState (int[] specs, Animator animator) { states.Add (new KeyValuePair<int[], Animator> (specs, animator)); }
	}
}
