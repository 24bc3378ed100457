// Stand-in for the Android host's java.lang.Throwable peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable () { }

		public Throwable (string message) : base (message) { }

		public Throwable (string message, Throwable cause) : base (message, cause) { }

		public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference { get { return new JniObjectReference (Handle); } }

		public virtual JniPeerMembers JniPeerMembers { get { return _members; } }

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

		protected virtual Type ThresholdType { get { return typeof (Throwable); } }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		public void Dispose () { }
	}
}
