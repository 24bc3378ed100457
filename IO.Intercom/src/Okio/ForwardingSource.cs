/*
 * Binds the abstract Java class io/intercom/okio/ForwardingSource as a managed peer whose close
 * and timeout calls can run in both directions. Calling Close or Timeout from .NET invokes the
 * Java method through the shared _members table. A managed subclass that overrides them is reached
 * from Java through the handler names in the Register attributes, which build cached delegates
 * around n_Close and n_Timeout. Those callbacks look up the managed object for the Java this
 * reference and forward to the virtual method. ForwardingSourceInvoker is the concrete type used
 * to wrap Java instances that have no managed subclass.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/ForwardingSource
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/ForwardingSource", DoNotGenerateAcw=true)]
	public abstract class ForwardingSource : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for io/intercom/okio/ForwardingSource, taken from the shared _members
		/// rather than stored separately.
		/// </summary>
		internal new static IntPtr class_ref {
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



		protected ForwardingSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built on first use by GetCloseHandler and reused for every later callback; the runtime
		/// finds that handler by the name given in Close's Register attribute.
		/// </summary>
		static global::System.Delegate cb_close;
#pragma warning disable 0169
		static global::System.Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java this reference belongs to the caller's JNI frame; the
			// lookup only resolves the managed peer for it.
			global::IO.Intercom.Okio.ForwardingSource __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okio.ForwardingSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

#pragma warning restore 0169
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		static global::System.Delegate cb_timeout;
#pragma warning disable 0169
		static global::System.Delegate GetTimeoutHandler ()
		{
			if (cb_timeout == null)
				cb_timeout = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Timeout);
			return cb_timeout;
		}

		static IntPtr n_Timeout (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Okio.ForwardingSource __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okio.ForwardingSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned Timeout becomes a new local reference, which Java receives as the
			// native method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Timeout ());
		}

#pragma warning restore 0169
		/// <java-name>
		/// timeout
		/// </java-name>
		[global::Android.Runtime.Register ("timeout", "()Lio/intercom/okio/Timeout;", "GetTimeoutHandler")]
		public virtual unsafe global::IO.Intercom.Okio.Timeout Timeout ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("timeout.()Lio/intercom/okio/Timeout;", this, null);
				// TransferLocalRef hands the local reference from the call to the wrapper, so the
				// wrapper releases it and it does not build up in this frame.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okio.Timeout> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// XAPeerMembers for the Java class, keyed to ForwardingSource; both instance calls above
		/// resolve their method IDs through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/ForwardingSource", typeof (ForwardingSource));
	}

	/// <java-name>
	/// io/intercom/okio/ForwardingSource
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/ForwardingSource", DoNotGenerateAcw=true)]
	internal class ForwardingSourceInvoker : global::IO.Intercom.Okio.ForwardingSource {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain JniPeerMembers keyed to the invoker type, used when a Java ForwardingSource with
		/// no matching managed subclass is wrapped.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/okio/ForwardingSource", typeof (ForwardingSourceInvoker));

		public ForwardingSourceInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
