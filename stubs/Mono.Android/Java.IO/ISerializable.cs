// Stand-in for the Android host's java.io.Serializable peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject {
	}
}
