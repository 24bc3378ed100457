// Stand-in for the Android host's java.io.InputStreamReader peer (Mono.Android): plain, reads the wrapped stream as UTF-8 text.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
	public partial class InputStreamReader : Reader {
		public InputStreamReader (System.IO.Stream @in) { Inner = @in == null ? null : new System.IO.StreamReader (@in, System.Text.Encoding.UTF8, false, 1024, true); }
	}
}
