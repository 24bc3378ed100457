// Stand-in for the Android host's java.io.Closeable (Mono.Android): plain interface.
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject {
		void Close ();
	}
}
