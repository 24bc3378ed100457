using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Okio {

	// Peer of the Java class io.intercom.okio.Timeout: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/okio/Timeout", DoNotGenerateAcw=true)]
	public partial class Timeout : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/okio/Timeout", typeof (Timeout));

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

		protected Timeout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
