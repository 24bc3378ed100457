/*
 * Wraps a Java event built from a conversation and a part ID string, and exposes both back as the
 * Conversation and PartId properties. The constructor turns partId into a temporary Java string,
 * passes it together with the conversation's handle to the Java constructor, and then frees the
 * string reference. Each property getter calls its Java getter through _members. Each property
 * also has an n_ callback and a cached delegate, so Java can reach a managed override of that
 * getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/NewConversationEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/NewConversationEvent", DoNotGenerateAcw=true)]
	public class NewConversationEvent : global::Java.Lang.Object {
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

		protected NewConversationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/NewConversationEvent", typeof (NewConversationEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='NewConversationEvent']/constructor[@name='NewConversationEvent' and count(parameter)=2 and parameter[1][@type='io.intercom.android.sdk.models.Conversation'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/models/Conversation;Ljava/lang/String;)V", "")]
		public unsafe NewConversationEvent (global::IO.Intercom.Android.Sdk.Models.Conversation response, string partId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so that the finally block always has the reference to delete;
			// a null partId gives a zero handle, which Java sees as null.
			IntPtr native_partId = JNIEnv.NewString (partId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Argument order must follow the descriptor: the conversation object goes in slot
				// 0, then the string in slot 1.
				__args [1] = new JniArgumentValue (native_partId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/models/Conversation;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/models/Conversation;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has already received the string, so its local reference is
				// released here, whether or not creation threw, to keep the JNI local-reference
				// table from filling.
				JNIEnv.DeleteLocalRef (native_partId);
				// Holds the conversation wrapper alive past the JNI calls that use its raw handle.
				global::System.GC.KeepAlive (response);
			}
		}


#pragma warning disable 169
		static Delegate cb_getConversation;
#pragma warning restore 169

		static Delegate GetGetConversationHandler ()
		{
			// Built once on first request and cached in the static field, which keeps it reachable
			// while native code may call it.
			if (cb_getConversation == null)
				cb_getConversation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversation);
			return cb_getConversation;
		}

		static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Conversation, possibly an override, into a new local reference
			// for Java; null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Conversation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='NewConversationEvent']/method[@name='getConversation' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Models.Conversation Conversation {
			[global::Android.Runtime.Register ("getConversation", "()Lio/intercom/android/sdk/models/Conversation;", "GetGetConversationHandler")]
			get {
				const string __id = "getConversation.()Lio/intercom/android/sdk/models/Conversation;";
				try {
					// The method ID is looked up and cached under the name-plus-descriptor key
					// held in __id.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings cross as new Java strings rather than handles to existing objects; a null
			// PartId returns a zero handle.
			return JNIEnv.NewString (__this.PartId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='NewConversationEvent']/method[@name='getPartId' and count(parameter)=0]"
		public virtual unsafe string PartId {
			[global::Android.Runtime.Register ("getPartId", "()Ljava/lang/String;", "GetGetPartIdHandler")]
			get {
				const string __id = "getPartId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, deletes the local reference; a null Java result yields
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
