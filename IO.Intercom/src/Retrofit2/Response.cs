using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Retrofit2 {

	// Peer of the Java class io.intercom.retrofit2.Response: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/retrofit2/Response", DoNotGenerateAcw=true)]
	public partial class Response : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/retrofit2/Response", typeof (Response));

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

		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
