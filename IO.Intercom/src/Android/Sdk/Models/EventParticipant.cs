using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models {

	// Peer of the Java class io.intercom.android.sdk.models.EventParticipant: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/EventParticipant", DoNotGenerateAcw=true)]
	public abstract partial class EventParticipant : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/EventParticipant", typeof (EventParticipant));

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

		protected EventParticipant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
