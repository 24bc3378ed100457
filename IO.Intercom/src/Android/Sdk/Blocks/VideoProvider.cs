using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks {

	// Peer of the Java class io.intercom.android.sdk.blocks.VideoProvider: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/VideoProvider", DoNotGenerateAcw=true)]
	public sealed partial class VideoProvider : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/VideoProvider", typeof (VideoProvider));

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

		internal VideoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
