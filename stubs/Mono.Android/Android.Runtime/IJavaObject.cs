// Stand-in for the Android host's Java object interface (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Android.Runtime {
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}
}
