/*
 * Exposes to C# the static factory methods of the Java class named in the Register attribute; each
 * one returns a Java Action object for an SDK event such as an activity pause, a composer change,
 * an inbox fetch or a reset. Every static method follows one path: build a JNI argument array from
 * its parameter, call the Java static method through the shared _members table by name and JNI
 * signature, then wrap the returned local reference as a managed Action. Object parameters travel
 * as their Java handle, strings are copied into temporary Java strings that are freed afterwards,
 * and primitives are passed by value. The class can also be instantiated, which creates a Java
 * instance through its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/actions/Actions", DoNotGenerateAcw=true)]
	public class Actions : global::Java.Lang.Object {
		/// <summary>
		/// Single shared table binding this managed type to the Java class by its JNI name; every
		/// constructor and static call below resolves its Java member through it, by a
		/// name-plus-signature key, so the Java class string here must match the class that
		/// actually declares those methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/actions/Actions", typeof (Actions));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members resolved;
		/// it stays valid for the process because _members holds the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table, so instance-level lookups from
		/// the base class hit this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base binding infrastructure, which compares
		/// it with an object's runtime class when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both must describe the same Java/managed pair, so
		/// both read from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over, copies or leaves the incoming JNI reference.
		/// </summary>
		protected Actions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/constructor[@name='Actions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Actions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle right after the base call means a Java peer is already attached,
			// for example when Java code constructed the object and activated this managed peer,
			// so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for GetType() rather than for Actions, so a managed
				// subclass gets an instance of its own Java class; "()V" selects the no-argument,
				// void-returning constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the returned local reference and stores it as this object's
				// handle; this has to happen before FinishCreateInstance, which runs the
				// constructor on this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object; any failure here leaves the
				// handle already set from the previous step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='activityPaused' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("activityPaused", "(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ActivityPaused (global::Android.App.Activity activity)
		{
			// The key is the Java method name, a dot, then its JNI signature: here one
			// android.app.Activity argument and an io.intercom.android.sdk.actions.Action result.
			// _members looks the static method up by this exact string, so a mismatch with the
			// Java class fails at call time, not at compile time.
			const string __id = "activityPaused.(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a zero handle, which Java receives as null; the cast
				// to Java.Lang.Object exposes the Handle of the managed wrapper.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Invokes the static method with the one-element argument block; the result is a
				// JNI local reference, possibly null, to the returned Action.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the local reference as a managed Action and, through TransferLocalRef,
				// takes ownership of that reference so it is released by the wrapper, not leaked;
				// a null Java result gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed activity wrapper reachable until the Java call has returned,
				// so the GC cannot collect it and release the handle passed in __args while Java
				// is still using it.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='activityReadyForViewAttachment' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("activityReadyForViewAttachment", "(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ActivityReadyForViewAttachment (global::Android.App.Activity activity)
		{
			// Same shape as ActivityPaused, with its own Java method name; the signature is
			// identical, so only the name distinguishes the two keys.
			const string __id = "activityReadyForViewAttachment.(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='activityStopped' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("activityStopped", "(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ActivityStopped (global::Android.App.Activity activity)
		{
			// Also takes one Activity and returns an Action; the null-to-zero handling and
			// KeepAlive in finally follow the same rule as ActivityPaused.
			const string __id = "activityStopped.(Landroid/app/Activity;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='appEnteredBackground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("appEnteredBackground", "(J)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action AppEnteredBackground (long timestamp)
		{
			// "(J)" declares a single Java long, a 64-bit value matching the C# long parameter, so
			// the timestamp passes through unconverted.
			const string __id = "appEnteredBackground.(J)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitives are copied by value into the argument block, so no reference cleanup
				// or KeepAlive is needed in finally.
				__args [0] = new JniArgumentValue (timestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='appEnteredForeground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("appEnteredForeground", "(J)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action AppEnteredForeground (long timestamp)
		{
			// Mirrors AppEnteredBackground: one long timestamp, Action result.
			const string __id = "appEnteredForeground.(J)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='baseResponseReceived' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.BaseResponse']]"
		[Register ("baseResponseReceived", "(Lio/intercom/android/sdk/models/BaseResponse;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action BaseResponseReceived (global::IO.Intercom.Android.Sdk.Models.BaseResponse response)
		{
			// Takes a BaseResponse from the sdk models package; a null response is passed to Java
			// as null.
			const string __id = "baseResponseReceived.(Lio/intercom/android/sdk/models/BaseResponse;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='composerCleared' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("composerCleared", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerCleared (string conversationId)
		{
			// Signature "(Ljava/lang/String;)" means the C# string must become a Java String
			// object before the call.
			const string __id = "composerCleared.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;";
			// Creates a new Java string as a JNI local reference; a null conversationId yields a
			// zero handle. This runs before try, so if it throws there is nothing to free.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether the call returned or threw; without
				// this, each call would leave one local reference behind in the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='composerInputChanged' and count(parameter)=0]"
		[Register ("composerInputChanged", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerInputChanged ()
		{
			// "()" in the signature: no arguments, so no argument block is allocated.
			const string __id = "composerInputChanged.()Lio/intercom/android/sdk/actions/Action;";
			try {
				// A null argument pointer is valid for a method with no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='composerOpened' and count(parameter)=0]"
		[Register ("composerOpened", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerOpened ()
		{
			// Same no-argument shape as ComposerInputChanged.
			const string __id = "composerOpened.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='composerSendButtonPressed' and count(parameter)=0]"
		[Register ("composerSendButtonPressed", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerSendButtonPressed ()
		{
			// Same no-argument shape; only the Java method name differs.
			const string __id = "composerSendButtonPressed.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='composerTypedIn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("composerTypedIn", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerTypedIn (string conversationId)
		{
			// Follows ComposerCleared: the string is copied into a Java local reference and
			// deleted in finally.
			const string __id = "composerTypedIn.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;";
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='conversationClosed' and count(parameter)=0]"
		[Register ("conversationClosed", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ConversationClosed ()
		{
			// No-argument factory; the key must match the Java name exactly, including case.
			const string __id = "conversationClosed.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='conversationMarkedAsDismissed' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
		[Register ("conversationMarkedAsDismissed", "(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ConversationMarkedAsDismissed (global::IO.Intercom.Android.Sdk.Models.Conversation conversation)
		{
			// Takes a models Conversation object by handle; KeepAlive in finally protects it for
			// the duration of the call.
			const string __id = "conversationMarkedAsDismissed.(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((conversation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (conversation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='conversationMarkedAsRead' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("conversationMarkedAsRead", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ConversationMarkedAsRead (string conversationId)
		{
			// String parameter path as in ComposerCleared.
			const string __id = "conversationMarkedAsRead.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;";
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='conversationOpened' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("conversationOpened", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ConversationOpened (string conversationId)
		{
			// String parameter path; a null conversationId is passed to Java as null.
			const string __id = "conversationOpened.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;";
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='conversationReplySuccess' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.state.ReplyPart']]"
		[Register ("conversationReplySuccess", "(Lio/intercom/android/sdk/state/ReplyPart;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ConversationReplySuccess (global::IO.Intercom.Android.Sdk.State.ReplyPart replyPart)
		{
			// The ReplyPart type comes from the sdk state package, not models; the JNI signature
			// spells out that full path, so it must match the Java declaration.
			const string __id = "conversationReplySuccess.(Lio/intercom/android/sdk/state/ReplyPart;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((replyPart == null) ? IntPtr.Zero : ((global::Java.Lang.Object) replyPart).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (replyPart);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='fetchConversationSuccess' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
		[Register ("fetchConversationSuccess", "(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action FetchConversationSuccess (global::IO.Intercom.Android.Sdk.Models.Conversation conversation)
		{
			// Same Conversation-by-handle pattern as ConversationMarkedAsDismissed.
			const string __id = "fetchConversationSuccess.(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((conversation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (conversation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='fetchInboxBeforeDateRequest' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("fetchInboxBeforeDateRequest", "(J)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action FetchInboxBeforeDateRequest (long createdAt)
		{
			// createdAt is a Java long ("J"), passed by value with no cleanup.
			const string __id = "fetchInboxBeforeDateRequest.(J)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (createdAt);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='fetchInboxFailed' and count(parameter)=0]"
		[Register ("fetchInboxFailed", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action FetchInboxFailed ()
		{
			// No-argument factory returning an Action.
			const string __id = "fetchInboxFailed.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='fetchInboxRequest' and count(parameter)=0]"
		[Register ("fetchInboxRequest", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action FetchInboxRequest ()
		{
			// No-argument factory returning an Action.
			const string __id = "fetchInboxRequest.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='hardReset' and count(parameter)=0]"
		[Register ("hardReset", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action HardReset ()
		{
			// No-argument factory; see SoftReset for its counterpart.
			const string __id = "hardReset.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='homeOpened' and count(parameter)=0]"
		[Register ("homeOpened", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action HomeOpened ()
		{
			// No-argument factory returning an Action.
			const string __id = "homeOpened.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='inboxOpened' and count(parameter)=0]"
		[Register ("inboxOpened", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action InboxOpened ()
		{
			// No-argument factory returning an Action.
			const string __id = "inboxOpened.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='newCommentEventReceived' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newCommentEventReceived", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action NewCommentEventReceived (string conversationId)
		{
			// String argument converted to a temporary Java string and freed in finally.
			const string __id = "newCommentEventReceived.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action;";
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='newConversationSuccess' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
		[Register ("newConversationSuccess", "(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action NewConversationSuccess (global::IO.Intercom.Android.Sdk.Models.Conversation conversation)
		{
			// Conversation passed by handle, kept alive until the call returns.
			const string __id = "newConversationSuccess.(Lio/intercom/android/sdk/models/Conversation;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((conversation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (conversation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='sessionStarted' and count(parameter)=0]"
		[Register ("sessionStarted", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action SessionStarted ()
		{
			// No-argument factory returning an Action.
			const string __id = "sessionStarted.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='setBottomPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBottomPadding", "(I)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action SetBottomPadding (int bottomPadding)
		{
			// "(I)" is a 32-bit Java int, the same width as C# int, so bottomPadding is passed
			// unchanged; for example, 48 reaches Java as 48.
			const string __id = "setBottomPadding.(I)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bottomPadding);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='setInAppNotificationVisibility' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.Intercom.Visibility']]"
		[Register ("setInAppNotificationVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action SetInAppNotificationVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility visibility)
		{
			// "Intercom$Visibility" is the JNI form of the nested class Visibility inside
			// Intercom; the '$' separates outer and inner class names.
			const string __id = "setInAppNotificationVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Visibility is a Java object here, not a primitive, so it travels by handle and a
				// null value reaches Java as null.
				__args [0] = new JniArgumentValue ((visibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (visibility);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='setLauncherVisibility' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.Intercom.Visibility']]"
		[Register ("setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action SetLauncherVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility visibility)
		{
			// Same Visibility-by-handle pattern as SetInAppNotificationVisibility.
			const string __id = "setLauncherVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (visibility);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='softReset' and count(parameter)=0]"
		[Register ("softReset", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action SoftReset ()
		{
			// No-argument factory; the counterpart of HardReset.
			const string __id = "softReset.()Lio/intercom/android/sdk/actions/Action;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']/method[@name='teamPresenceUpdated' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.TeamPresence']]"
		[Register ("teamPresenceUpdated", "(Lio/intercom/android/sdk/models/TeamPresence;)Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action TeamPresenceUpdated (global::IO.Intercom.Android.Sdk.Models.TeamPresence teamPresence)
		{
			// Takes a models TeamPresence object by handle.
			const string __id = "teamPresenceUpdated.(Lio/intercom/android/sdk/models/TeamPresence;)Lio/intercom/android/sdk/actions/Action;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((teamPresence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamPresence).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps teamPresence reachable until after the Java call, for the same reason as
				// in ActivityPaused.
				global::System.GC.KeepAlive (teamPresence);
			}
		}
	}
}
