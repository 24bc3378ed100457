/*
 * Exposes the Java class ActiveConversationState to .NET as an abstract managed type holding a
 * conversation id string and two boolean flags. Calls from .NET go through the shared _members
 * table, which resolves Java methods by name and JNI signature and caches the results. Create
 * builds a Java instance through the static Java create method. ActiveConversationStateInvoker is
 * the concrete wrapper for a Java instance and forwards each getter to Java. For a managed
 * subclass, the Register attributes name handler methods that let Java call back into the
 * overridden getters through the n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.State {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/ActiveConversationState", DoNotGenerateAcw=true)]
	public abstract partial class ActiveConversationState : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the member table so that lookups and static
		/// calls share one class reference.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses to resolve this type's Java
		/// methods.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base runtime compare an instance's real type
		/// with this binding type when it decides how to dispatch calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected ActiveConversationState (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/constructor[@name='ActiveConversationState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActiveConversationState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of the abstract type so that a managed subclass gets
				// an instance of its own registered Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper own the new reference, and the handle must
				// be set before FinishCreateInstance runs the ()V constructor on it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET getConversationId bridge; it is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getConversationId;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ConversationId, requested when native
		/// methods are registered for a managed subclass.
		/// </summary>
		static Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		/// <summary>
		/// Entry point Java calls on a managed subclass; DoNotTransfer leaves the incoming
		/// reference with the JNI caller, and NewString returns a new local reference that becomes
		/// the Java return value.
		/// </summary>
		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.ActiveConversationState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.ActiveConversationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ConversationId);
		}
		#pragma warning restore 0169

		static Delegate cb_hasSwitchedInputType;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy cache-and-return pattern as GetGetConversationIdHandler, for
		/// hasSwitchedInputType().
		/// </summary>
		static Delegate GetHasSwitchedInputTypeHandler ()
		{
			if (cb_hasSwitchedInputType == null)
				cb_hasSwitchedInputType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSwitchedInputType);
			return cb_hasSwitchedInputType;
		}

		/// <summary>
		/// A boolean crosses JNI as a plain value, so this bridge has no reference to create or
		/// release.
		/// </summary>
		static bool n_HasSwitchedInputType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.ActiveConversationState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.ActiveConversationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasSwitchedInputType;
		}
		#pragma warning restore 0169

		static Delegate cb_hasTextInComposer;
		#pragma warning disable 0169
		static Delegate GetHasTextInComposerHandler ()
		{
			if (cb_hasTextInComposer == null)
				cb_hasTextInComposer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTextInComposer);
			return cb_hasTextInComposer;
		}

		static bool n_HasTextInComposer (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.ActiveConversationState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.ActiveConversationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTextInComposer;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract getter bound to Java getConversationId(); a managed subclass overrides it and
		/// Java reaches the override through GetGetConversationIdHandler.
		/// </summary>
		public abstract string ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get;
		}

		public abstract bool HasSwitchedInputType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='hasSwitchedInputType' and count(parameter)=0]"
			[Register ("hasSwitchedInputType", "()Z", "GetHasSwitchedInputTypeHandler")]
			get;
		}

		public abstract bool HasTextInComposer {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='hasTextInComposer' and count(parameter)=0]"
			[Register ("hasTextInComposer", "()Z", "GetHasTextInComposerHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("create", "(Ljava/lang/String;ZZ)Lio/intercom/android/sdk/state/ActiveConversationState;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.State.ActiveConversationState? Create (string? conversationId, bool hasSwitchedInputTypes, bool hasTextInComposer)
		{
			// Turns the managed string into a Java string local reference, which this method owns
			// and must delete.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				// Arguments follow the Java signature order (String, boolean, boolean); swapping
				// the two flags would still compile but send each value to the wrong Java
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_conversationId);
				__args [1] = new JniArgumentValue (hasSwitchedInputTypes);
				__args [2] = new JniArgumentValue (hasTextInComposer);
				// The lookup key joins the method name and signature, and _members caches the
				// resolved static method ID for later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;ZZ)Lio/intercom/android/sdk/state/ActiveConversationState;", __args);
				// TransferLocalRef hands the returned reference to the wrapper; a zero handle from
				// Java gives null, hence the nullable return.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.ActiveConversationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is released whether create returns or throws, so repeated
				// calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_conversationId);
			}
		}

		/// <summary>
		/// Member table bound to the Java class and shared by every call and handler in
		/// ActiveConversationState.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/ActiveConversationState", typeof (ActiveConversationState));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/ActiveConversationState", DoNotGenerateAcw=true)]
	internal partial class ActiveConversationStateInvoker : global::IO.Intercom.Android.Sdk.State.ActiveConversationState {

		/// <summary>
		/// Wraps a Java instance of the abstract class; each override below forwards the call to
		/// that Java object's own implementation.
		/// </summary>
		public ActiveConversationStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()Ljava/lang/String;";
			try {
				// InvokeAbstractObjectMethod dispatches virtually, so the getConversationId()
				// implementation of the Java object's actual class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string to a .NET string and releases the local
				// reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		public override unsafe bool HasSwitchedInputType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='hasSwitchedInputType' and count(parameter)=0]"
			[Register ("hasSwitchedInputType", "()Z", "GetHasSwitchedInputTypeHandler")]
			get {
				const string __id = "hasSwitchedInputType.()Z";
			try {
				// The Java boolean comes back as a .NET bool, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		public override unsafe bool HasTextInComposer {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='ActiveConversationState']/method[@name='hasTextInComposer' and count(parameter)=0]"
			[Register ("hasTextInComposer", "()Z", "GetHasTextInComposerHandler")]
			get {
				const string __id = "hasTextInComposer.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Bound to the invoker type, so its ManagedPeerType reports the invoker rather than the
		/// abstract base.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("io/intercom/android/sdk/state/ActiveConversationState", typeof (ActiveConversationStateInvoker));
	}
}
