// Stand-in for the Android host's android.os.PowerManager (Mono.Android): plain, wake locks only count their holds.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed partial class PowerManager : Java.Lang.Object {
		public PowerManager () { }

		public static PowerManager FromContext (Context context) { return (PowerManager) context.GetSystemService (Context.PowerService); }

		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag) { return new WakeLock (tag); }

		[Register ("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
		public sealed partial class WakeLock : Java.Lang.Object {
			internal WakeLock (string tag) { Tag = tag; }

			public string Tag { get; private set; }

			public bool IsHeld { get { return holds > 0; } }

			int holds;

			public void Acquire () { holds++; }

			public void Release ()
			{
				if (holds == 0)
					throw new Java.Lang.RuntimeException ("WakeLock under-locked " + Tag);
				holds--;
			}
		}
	}
}
