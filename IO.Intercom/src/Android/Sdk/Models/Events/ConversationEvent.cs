/*
 * Wraps a Java event that carries one conversation object, which is set in the constructor and
 * read back through Response. Construction passes the conversation's JNI handle to the Java
 * constructor, and reading Response calls the Java getter and wraps the result. When a managed
 * subclass overrides Response, Java calls reach n_GetResponse through the delegate that
 * GetGetResponseHandler builds once and caches in cb_getResponse.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/ConversationEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/ConversationEvent", DoNotGenerateAcw=true)]
	public class ConversationEvent : global::Java.Lang.Object {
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

		/// <summary>
		/// Together with ThresholdClass, tells the runtime which type declares these members, so a
		/// call on a managed subclass goes non-virtually to the Java method and does not loop back
		/// into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConversationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/ConversationEvent", typeof (ConversationEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ConversationEvent']/constructor[@name='ConversationEvent' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/models/Conversation;)V", "")]
		public unsafe ConversationEvent (global::IO.Intercom.Android.Sdk.Models.Conversation response) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null conversation becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/models/Conversation;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		        _members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/models/Conversation;)V", this, __args);
			} finally {
				// Keeps the conversation wrapper alive until the JNI calls have finished, so its
				// Java reference is not released while the raw handle is still in use.
				global::System.GC.KeepAlive (response);
			}
		}


#pragma warning disable 169
		static Delegate cb_getResponse;
#pragma warning restore 169

		static Delegate GetGetResponseHandler ()
		{
			// Created on first request and then reused, so only one delegate backs the native
			// getResponse callback.
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ConversationEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ConversationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Response, which may be an override, and hands Java a new local
			// reference to it; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Response);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ConversationEvent']/method[@name='getResponse' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Models.Conversation Response {
			[global::Android.Runtime.Register ("getResponse", "()Lio/intercom/android/sdk/models/Conversation;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Lio/intercom/android/sdk/models/Conversation;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference from the
					// call; a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
