using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Okhttp3 {

	// Peer of the Java class io.intercom.okhttp3.Handshake: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Handshake", DoNotGenerateAcw=true)]
	public partial class Handshake : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/okhttp3/Handshake", typeof (Handshake));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Handshake (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
