// Stand-in for the Android host's Xamarin.Android member table (Mono.Android): plain, with no Java VM behind it.
using System;
using Java.Interop;

namespace Android.Runtime {
	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}
}
