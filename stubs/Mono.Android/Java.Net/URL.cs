// Stand-in for the Android host's java.net.URL (Mono.Android): plain, keeps the address.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object {
		readonly string spec;

		public URL (string spec)
		{
			if (spec == null)
				throw new MalformedURLException ();
			this.spec = spec;
		}

		public string Protocol { get { return new Uri (spec).Scheme; } }
		public string Host { get { return new Uri (spec).Host; } }
		public string Path { get { return new Uri (spec).AbsolutePath; } }

		public override string ToString () { return spec; }

		public string ToExternalForm () { return spec; }
	}
}
