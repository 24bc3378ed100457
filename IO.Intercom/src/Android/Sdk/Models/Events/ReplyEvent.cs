/*
 * Wraps a Java reply event holding a Part, an int position, a part ID and a conversation ID, and
 * exposes all four as read-only properties. The constructor packs them into a four-slot JNI
 * argument array in the order of the Java descriptor, making temporary Java strings for the two
 * IDs and freeing them afterwards. Each getter calls the matching Java method through _members and
 * converts the result: objects via GetObject, strings via GetString, and the int directly. Each
 * property also has a static n_ callback, reached through a lazily built cached delegate, so Java
 * calls land in a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/ReplyEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/ReplyEvent", DoNotGenerateAcw=true)]
	public class ReplyEvent : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected ReplyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/ReplyEvent", typeof (ReplyEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ReplyEvent']/constructor[@name='ReplyEvent' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.models.Part'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/models/Part;ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ReplyEvent (global::IO.Intercom.Android.Sdk.Models.Part response, int position, string partId, string conversationId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_partId = JNIEnv.NewString (partId);
			// Both strings are created before the try so that the finally block can delete each
			// one.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				// Four slots for the four descriptor entries, Part (L...;), int (I) and two
				// strings; slot 0 holds the Part and slot 3 the conversation ID.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The int goes into its slot by value, so it needs no reference and no cleanup.
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_partId);
				__args [3] = new JniArgumentValue (native_conversationId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/models/Part;ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/models/Part;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both string references are deleted here, after the Java constructor has used
				// them, and also when it threw.
				JNIEnv.DeleteLocalRef (native_partId);
				JNIEnv.DeleteLocalRef (native_conversationId);
				// Holds the Part wrapper so that its handle stays valid through the JNI calls
				// above.
				global::System.GC.KeepAlive (response);
			}
		}


#pragma warning disable 169
		static Delegate cb_getConversationId;
#pragma warning restore 169

		static Delegate GetGetConversationIdHandler ()
		{
			// Requested by the runtime when it registers native methods for a managed subclass
			// that overrides ConversationId; it is built once and then reused.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so Java receives an override's value, as a new Java
			// string.
			return JNIEnv.NewString (__this.ConversationId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ReplyEvent']/method[@name='getConversationId' and count(parameter)=0]"
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java string comes back as null here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getPartId;
#pragma warning restore 169

		static Delegate GetGetPartIdHandler ()
		{
			if (cb_getPartId == null)
				cb_getPartId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPartId);
			return cb_getPartId;
		}

		static IntPtr n_GetPartId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PartId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ReplyEvent']/method[@name='getPartId' and count(parameter)=0]"
		public virtual unsafe string PartId {
			[global::Android.Runtime.Register ("getPartId", "()Ljava/lang/String;", "GetGetPartIdHandler")]
			get {
				const string __id = "getPartId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as ConversationId: the returned local reference is freed
					// after its characters are copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getPosition;
#pragma warning restore 169

		static Delegate GetGetPositionHandler ()
		{
			// The delegate type ends in int, not IntPtr, because getPosition returns a Java int by
			// value.
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPosition);
			return cb_getPosition;
		}

		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive goes back to Java as it is, and no reference is created.
			return __this.Position;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ReplyEvent']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe int Position {
			[global::Android.Runtime.Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getResponse;
#pragma warning restore 169

		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Part goes back as a new local reference; a null Response becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Response);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ReplyEvent']/method[@name='getResponse' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Models.Part Response {
			[global::Android.Runtime.Register ("getResponse", "()Lio/intercom/android/sdk/models/Part;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Lio/intercom/android/sdk/models/Part;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned reference into a Part wrapper that owns it; a null
					// result maps to null.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Part> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
