// Stand-in for the Android host's java.lang.Runtime peer (Mono.Android): plain, starts no process.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public partial class Runtime : Object {
		static readonly Runtime runtime = new Runtime ();

		Runtime () { }

		public static Runtime GetRuntime () { return runtime; }

		// No device shell: starting a program fails as it does when the binary is missing.
		public Process Exec (string[] progArray) { throw new Java.IO.IOException ("Cannot run program " + (progArray != null && progArray.Length > 0 ? progArray[0] : "")); }
	}
}
