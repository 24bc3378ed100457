// Stand-in for the Android host's android.content.IntentFilter (Mono.Android): plain, keeps its actions.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }

		public IntentFilter (string action) { AddAction (action); }

		public IntentFilter (IntentFilter o) { if (o != null) actions.AddRange (o.actions); }

		protected IntentFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddAction (string action) { if (!actions.Contains (action)) actions.Add (action); }

		public bool HasAction (string action) { return actions.Contains (action); }
	}
}
