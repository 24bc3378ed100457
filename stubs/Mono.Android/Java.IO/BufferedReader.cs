// Stand-in for the Android host's java.io.BufferedReader peer (Mono.Android): plain, reads through the wrapped reader.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public partial class BufferedReader : Reader {
		readonly Reader reader;

		public BufferedReader (Reader @in) { reader = @in; Inner = @in == null ? null : @in.Inner; }

		public BufferedReader (Reader @in, int sz) : this (@in) { }

		public virtual string ReadLine () { return Inner == null ? null : Inner.ReadLine (); }
	}
}
