using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Google.Gson {

	// Peer of the Java class io.intercom.com.google.gson.TypeAdapter: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/TypeAdapter", DoNotGenerateAcw=true)]
	public abstract partial class TypeAdapter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/google/gson/TypeAdapter", typeof (TypeAdapter));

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

		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("read", "(Lio/intercom/com/google/gson/stream/JsonReader;)Ljava/lang/Object;", "GetRead_Lio_intercom_com_google_gson_stream_JsonReader_Handler")]
		public abstract global::Java.Lang.Object Read (global::IO.Intercom.Com.Google.Gson.Stream.JsonReader p0);

		[Register ("write", "(Lio/intercom/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "GetWrite_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_Handler")]
		public abstract void Write (global::IO.Intercom.Com.Google.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1);
	}
}
