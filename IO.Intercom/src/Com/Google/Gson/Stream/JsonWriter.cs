using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Google.Gson.Stream {

	// Peer of the Java class io.intercom.com.google.gson.stream.JsonWriter: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/stream/JsonWriter", DoNotGenerateAcw=true)]
	public partial class JsonWriter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/google/gson/stream/JsonWriter", typeof (JsonWriter));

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

		protected JsonWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
