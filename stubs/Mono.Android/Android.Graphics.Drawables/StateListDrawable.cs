// Stand-in for the Android host's android.graphics.drawable.StateListDrawable (Mono.Android): plain, keeps its states' drawables; nothing is drawn.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public partial class StateListDrawable : Drawable {
		readonly List<KeyValuePair<int[], Drawable>> states = new List<KeyValuePair<int[], Drawable>> ();

		public StateListDrawable () { }

		public virtual void AddState (int[] stateSet, Drawable drawable) { states.Add (new KeyValuePair<int[], Drawable> (stateSet, drawable)); }

		public virtual int StateCount { get { return states.Count; } }
	}
}
