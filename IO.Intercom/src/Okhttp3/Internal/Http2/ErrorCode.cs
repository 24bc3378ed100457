using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Okhttp3.Internal.Http2 {

	// Peer of the Java class io.intercom.okhttp3.internal.http2.ErrorCode: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/okhttp3/internal/http2/ErrorCode", DoNotGenerateAcw=true)]
	public sealed partial class ErrorCode : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/okhttp3/internal/http2/ErrorCode", typeof (ErrorCode));

		internal static new IntPtr class_ref {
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

		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
