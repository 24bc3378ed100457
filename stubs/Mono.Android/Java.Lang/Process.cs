// Stand-in for the Android host's java.lang.Process peer (Mono.Android): plain, never created by the stand-in's Runtime.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Process", DoNotGenerateAcw = true)]
	public abstract partial class Process : Object {
		protected Process () { }

		public abstract int WaitFor ();

		public virtual System.IO.Stream InputStream { get { return null; } }
	}
}
