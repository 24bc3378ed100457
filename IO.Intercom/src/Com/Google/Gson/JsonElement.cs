using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Google.Gson {

	// Peer of the Java class io.intercom.com.google.gson.JsonElement: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/JsonElement", DoNotGenerateAcw=true)]
	public abstract partial class JsonElement : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/google/gson/JsonElement", typeof (JsonElement));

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

		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
