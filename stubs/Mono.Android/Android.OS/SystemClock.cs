// Stand-in for the Android host's android.os.SystemClock (Mono.Android): the process's clocks.
using System.Diagnostics;

namespace Android.OS {
	public static class SystemClock {
		static readonly Stopwatch sinceStart = Stopwatch.StartNew ();

		public static long ElapsedRealtime () { return sinceStart.ElapsedMilliseconds; }

		public static long UptimeMillis () { return sinceStart.ElapsedMilliseconds; }

		public static long CurrentThreadTimeMillis () { return (long)Process.GetCurrentProcess ().TotalProcessorTime.TotalMilliseconds; }
	}
}
