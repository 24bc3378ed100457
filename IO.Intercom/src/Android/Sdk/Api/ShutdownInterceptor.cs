/*
 * Wraps the Java class io/intercom/android/sdk/api/ShutdownInterceptor, which implements the
 * okhttp3 interceptor interface under the io.intercom package. Managed code can build one from a
 * ShutdownState and call its intercept method. Intercept passes the chain's handle to Java and
 * wraps the Response that comes back. When Java calls intercept on a managed subclass, the
 * registered handler wraps the Java chain, runs the managed override and returns its Response as a
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace IO.Intercom.Android.Sdk.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='ShutdownInterceptor']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/api/ShutdownInterceptor", DoNotGenerateAcw=true)]
	public partial class ShutdownInterceptor : global::Java.Lang.Object, global::IO.Intercom.Okhttp3.IInterceptor {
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

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("io/intercom/android/sdk/api/ShutdownInterceptor", typeof (ShutdownInterceptor));

		/// <summary>
		/// Wraps an existing Java reference handed over from Java; transfer says whether this
		/// wrapper takes ownership.
		/// </summary>
		protected ShutdownInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='ShutdownInterceptor']/constructor[@name='ShutdownInterceptor' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.api.ShutdownState']]"
		[Register (".ctor", "(Lio/intercom/android/sdk/api/ShutdownState;)V", "")]
		public unsafe ShutdownInterceptor (global::IO.Intercom.Android.Sdk.Api.ShutdownState shutdownState)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so creating
			// another must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle of ShutdownState is read through IJavaObject; a null state reaches
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((shutdownState == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) shutdownState).Handle);
				// Creates the Java object, binds its local reference to this wrapper, and only
				// then completes construction with the same signature. This keeps the wrapper
				// findable if Java calls back during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/api/ShutdownState;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/api/ShutdownState;)V", this, __args);
			} finally {
				// Keeps shutdownState alive until the JNI call no longer needs its handle.
				GC.KeepAlive (shutdownState);
			}
		}

		static Delegate cb_intercept_Lio_intercom_okhttp3_Interceptor_Chain_;
#pragma warning disable 0169
		static Delegate GetIntercept_Lio_intercom_okhttp3_Interceptor_Chain_Handler ()
		{
			// Builds the delegate once, on first request, and reuses it for the Java method
			// registration named in the Register attribute.
			if (cb_intercept_Lio_intercom_okhttp3_Interceptor_Chain_ == null)
				cb_intercept_Lio_intercom_okhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept_Lio_intercom_okhttp3_Interceptor_Chain_);
			return cb_intercept_Lio_intercom_okhttp3_Interceptor_Chain_;
		}

		static IntPtr n_Intercept_Lio_intercom_okhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chain)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.ShutdownInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java chain as the managed interface without taking ownership of the
			// caller's reference.
			var chain = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.IInterceptorChain> (native_chain, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Response back to Java as a new local reference; a null result
			// becomes a Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Intercept (chain));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='ShutdownInterceptor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='io.intercom.okhttp3.Interceptor.Chain']]"
		[Register ("intercept", "(Lio/intercom/okhttp3/Interceptor$Chain;)Lio/intercom/okhttp3/Response;", "GetIntercept_Lio_intercom_okhttp3_Interceptor_Chain_Handler")]
		public virtual unsafe global::IO.Intercom.Okhttp3.Response Intercept (global::IO.Intercom.Okhttp3.IInterceptorChain chain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (chain == null ? IntPtr.Zero : ((global::Java.Lang.Object) chain).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intercept.(Lio/intercom/okhttp3/Interceptor$Chain;)Lio/intercom/okhttp3/Response;", this, __args);
				// Takes ownership of the returned local reference while wrapping it as a Response.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the chain from being collected while Java is still using its handle.
				GC.KeepAlive (chain);
			}
		}

	}
}
