/*
 * Wraps a Java event built from a single conversation ID string and exposes that string as
 * ConversationId. The constructor converts the ID to a Java string for the JNI call and deletes
 * that reference afterwards. The getter does the reverse, turning the Java result into a .NET
 * string. The n_GetConversationId callback and its cached delegate let Java reach a managed
 * override of the getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events.Realtime {
	/// <java-name>io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent", DoNotGenerateAcw=true)]
	public class UserContentSeenByAdminEvent : global::Java.Lang.Object {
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

		protected UserContentSeenByAdminEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent", typeof (UserContentSeenByAdminEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events.realtime']/class[@name='UserContentSeenByAdminEvent']/constructor[@name='UserContentSeenByAdminEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UserContentSeenByAdminEvent (string conversationId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Made before the try so the finally block can delete it; a null ID becomes a zero
			// handle that Java reads as null.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted in finally so the reference is freed even when StartCreateInstance or
				// the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}


#pragma warning disable 169
		/// <summary>
		/// Kept static so the delegate stays reachable, and is not collected, while native code may
		/// still call it.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning restore 169

		static Delegate GetGetConversationIdHandler ()
		{
			// Built on first use; JNINativeWrapper.CreateDelegate wraps n_GetConversationId so
			// that managed exceptions are caught at the JNI boundary instead of unwinding into
			// Java.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the calling Java frame and the
			// wrapper must not delete it.
			global::IO.Intercom.Android.Sdk.Models.Events.Realtime.UserContentSeenByAdminEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Realtime.UserContentSeenByAdminEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local Java string, which JNI frees when the native method returns.
			return JNIEnv.NewString (__this.ConversationId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events.realtime']/class[@name='UserContentSeenByAdminEvent']/method[@name='getConversationId' and count(parameter)=0]"
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned reference once the
					// characters are copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
