/*
 * Wraps the Java class io/intercom/android/sdk/api/ErrorObject and exposes its getThrowable method
 * as the read-only Throwable property. Its only constructor takes a handle, so managed code gets
 * instances only by wrapping objects that Java has already created and passed across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='ErrorObject']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/api/ErrorObject", DoNotGenerateAcw=true)]
	public partial class ErrorObject : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("io/intercom/android/sdk/api/ErrorObject", typeof (ErrorObject));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected ErrorObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getThrowable;
#pragma warning disable 0169
		static Delegate GetGetThrowableHandler ()
		{
			if (cb_getThrowable == null)
				cb_getThrowable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThrowable);
			return cb_getThrowable;
		}

		static IntPtr n_GetThrowable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.ErrorObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Used when Java calls getThrowable on a managed override: the managed Throwable goes
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Throwable);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Throwable Throwable {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='ErrorObject']/method[@name='getThrowable' and count(parameter)=0]"
			[Register ("getThrowable", "()Ljava/lang/Throwable;", "GetGetThrowableHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getThrowable.()Ljava/lang/Throwable;", this, null);
					// TransferLocalRef: the wrapper takes over the local reference that the call
					// returned, so no separate delete is needed. A null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
