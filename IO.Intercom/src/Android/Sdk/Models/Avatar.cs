using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models {

	// Peer of the Java class io.intercom.android.sdk.models.Avatar: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/Avatar", DoNotGenerateAcw=true)]
	public abstract partial class Avatar : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Avatar", typeof (Avatar));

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

		protected Avatar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("io/intercom/android/sdk/models/Avatar$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Avatar$Builder", typeof (Builder));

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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
