using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load {

	// Peer of the Java class io.intercom.com.bumptech.glide.load.DecodeFormat: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/DecodeFormat", DoNotGenerateAcw=true)]
	public sealed partial class DecodeFormat : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/bumptech/glide/load/DecodeFormat", typeof (DecodeFormat));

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

		internal DecodeFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
