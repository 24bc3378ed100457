// Stand-in for the Android host's android.util.Log (Mono.Android): plain, the lines go to the standard error stream of the host.
namespace Android.Util {
	public static partial class Log {
		public static int Info (string tag, string msg) { return Write ("I", tag, msg); }
		public static int Debug (string tag, string msg) { return Write ("D", tag, msg); }
		public static int Warn (string tag, string msg) { return Write ("W", tag, msg); }
		public static int Error (string tag, string msg) { return Write ("E", tag, msg); }

		static int Write (string level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			System.Console.Error.WriteLine (line);
			return line.Length;
		}
	}
}
