// Stand-in for the Android host's java.lang.Runtime peer (Mono.Android): plain, starts no process.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public partial class Runtime : Object {
		static readonly Runtime runtime = new Runtime ();

		Runtime () { }

		public static Runtime GetRuntime () { return runtime; }
		// The memory of this process, as the .NET runtime sees it.
		public long MaxMemory () { return System.GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes; }
		public long TotalMemory () { return System.GC.GetGCMemoryInfo ().HeapSizeBytes; }
		public long FreeMemory () { return System.Math.Max (0, TotalMemory () - System.GC.GetTotalMemory (false)); }

		// No device shell: starting a program fails as it does when the binary is missing.
		public Process Exec (string[] progArray) { throw new Java.IO.IOException ("Cannot run program " + (progArray != null && progArray.Length > 0 ? progArray[0] : "")); }
	}
}
