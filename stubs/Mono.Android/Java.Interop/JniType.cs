// Stand-in for the Android host's JNI class peer (Mono.Android): plain, with no Java VM behind it.
namespace Java.Interop {
	public sealed class JniType {
		public JniType (string classname) { Name = classname; }
		public string Name { get; }
		public JniObjectReference PeerReference { get { return default (JniObjectReference); } }
	}
}
