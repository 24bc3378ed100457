// Stand-in for the Android host's Java peer interface (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}
}
