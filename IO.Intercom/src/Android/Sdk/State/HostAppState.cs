/*
 * Exposes the Java class HostAppState to .NET as an abstract managed type with two boolean values
 * and one long value. Calls from .NET resolve Java members through _members, keyed by method name
 * and JNI signature. The static Create passes two booleans and a long to the Java create method
 * and wraps the returned object. HostAppStateInvoker is the concrete wrapper that forwards each
 * abstract member to a Java instance. The handlers named in the Register attributes route calls
 * from Java through the n_ methods to a managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.State {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/HostAppState", DoNotGenerateAcw=true)]
	public abstract partial class HostAppState : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared member table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Gives the base Java.Lang.Object the member table used for this type's Java method
		/// lookups.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType by the base runtime to compare an instance's real type with this
		/// binding type when dispatching calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected HostAppState (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/constructor[@name='HostAppState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HostAppState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own registered
				// Java class instead of the abstract one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is taken over before FinishCreateInstance runs the ()V constructor on
				// it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the isBackgrounded() bridge, created once on first request and then reused.
		/// </summary>
		static Delegate cb_isBackgrounded;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of IsBackgrounded, requested when natives are
		/// registered for a managed subclass.
		/// </summary>
		static Delegate GetIsBackgroundedHandler ()
		{
			if (cb_isBackgrounded == null)
				cb_isBackgrounded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackgrounded);
			return cb_isBackgrounded;
		}

		/// <summary>
		/// Java calls this on a managed subclass; the incoming reference stays with the caller
		/// because of DoNotTransfer.
		/// </summary>
		static bool n_IsBackgrounded (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.HostAppState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.HostAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBackgrounded;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for the backgroundedTimestamp() bridge, typed to return a long to match the J
		/// return.
		/// </summary>
		static Delegate cb_backgroundedTimestamp;
		#pragma warning disable 0169
		static Delegate GetBackgroundedTimestampHandler ()
		{
			if (cb_backgroundedTimestamp == null)
				cb_backgroundedTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_BackgroundedTimestamp);
			return cb_backgroundedTimestamp;
		}

		/// <summary>
		/// The long passes through JNI unchanged, so no conversion or reference handling is needed.
		/// </summary>
		static long n_BackgroundedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.HostAppState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.HostAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackgroundedTimestamp ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract getter bound to Java isBackgrounded(); a subclass override is reached from Java
		/// through GetIsBackgroundedHandler.
		/// </summary>
		public abstract bool IsBackgrounded {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='isBackgrounded' and count(parameter)=0]"
			[Register ("isBackgrounded", "()Z", "GetIsBackgroundedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='backgroundedTimestamp' and count(parameter)=0]"
		[Register ("backgroundedTimestamp", "()J", "GetBackgroundedTimestampHandler")]
		public abstract long BackgroundedTimestamp ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='create' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='long']]"
		[Register ("create", "(ZZJ)Lio/intercom/android/sdk/state/HostAppState;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.State.HostAppState? Create (bool isBackgrounded, bool sessionStartedSinceLastBackgrounded, long backgroundedTimestamp)
		{
			// Only primitives are passed, so there are no local references to free and the finally
			// block is empty.
			try {
				// Order must match the (ZZJ) signature: both booleans, then the long; swapping the
				// two booleans would compile but feed the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (isBackgrounded);
				__args [1] = new JniArgumentValue (sessionStartedSinceLastBackgrounded);
				__args [2] = new JniArgumentValue (backgroundedTimestamp);
				// Calls the static Java create method, whose method ID _members resolves from the
				// name and signature key and caches.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(ZZJ)Lio/intercom/android/sdk/state/HostAppState;", __args);
				// The returned local reference is handed to the wrapper; a zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.HostAppState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the sessionStartedSinceLastBackgrounded() bridge, built lazily like the
		/// other handler caches.
		/// </summary>
		static Delegate cb_sessionStartedSinceLastBackgrounded;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of SessionStartedSinceLastBackgrounded.
		/// </summary>
		static Delegate GetSessionStartedSinceLastBackgroundedHandler ()
		{
			if (cb_sessionStartedSinceLastBackgrounded == null)
				cb_sessionStartedSinceLastBackgrounded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SessionStartedSinceLastBackgrounded);
			return cb_sessionStartedSinceLastBackgrounded;
		}

		/// <summary>
		/// Routes a Java call on a managed subclass to its override of
		/// SessionStartedSinceLastBackgrounded().
		/// </summary>
		static bool n_SessionStartedSinceLastBackgrounded (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.HostAppState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.HostAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionStartedSinceLastBackgrounded ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='sessionStartedSinceLastBackgrounded' and count(parameter)=0]"
		[Register ("sessionStartedSinceLastBackgrounded", "()Z", "GetSessionStartedSinceLastBackgroundedHandler")]
		public abstract bool SessionStartedSinceLastBackgrounded ();

		/// <summary>
		/// Member table bound to the Java class and shared by the abstract type's calls and
		/// handlers.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/HostAppState", typeof (HostAppState));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/HostAppState", DoNotGenerateAcw=true)]
	internal partial class HostAppStateInvoker : global::IO.Intercom.Android.Sdk.State.HostAppState {

		/// <summary>
		/// Wraps a Java instance of the abstract class so its members can be called from .NET.
		/// </summary>
		public HostAppStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsBackgrounded {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='isBackgrounded' and count(parameter)=0]"
			[Register ("isBackgrounded", "()Z", "GetIsBackgroundedHandler")]
			get {
				const string __id = "isBackgrounded.()Z";
			try {
				// Virtual dispatch through InvokeAbstractBooleanMethod runs the Java object's own
				// isBackgrounded().
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='backgroundedTimestamp' and count(parameter)=0]"
		[Register ("backgroundedTimestamp", "()J", "GetBackgroundedTimestampHandler")]
		public override unsafe long BackgroundedTimestamp ()
		{
			const string __id = "backgroundedTimestamp.()J";
			try {
				// InvokeAbstractInt64Method matches the J return type, so a Java long arrives as a
				// .NET long with no narrowing.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='HostAppState']/method[@name='sessionStartedSinceLastBackgrounded' and count(parameter)=0]"
		[Register ("sessionStartedSinceLastBackgrounded", "()Z", "GetSessionStartedSinceLastBackgroundedHandler")]
		public override unsafe bool SessionStartedSinceLastBackgrounded ()
		{
			const string __id = "sessionStartedSinceLastBackgrounded.()Z";
			try {
				// Returns the Java object's own result for sessionStartedSinceLastBackgrounded().
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Bound to the invoker type, so ThresholdType reports HostAppStateInvoker.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("io/intercom/android/sdk/state/HostAppState", typeof (HostAppStateInvoker));
	}
}
