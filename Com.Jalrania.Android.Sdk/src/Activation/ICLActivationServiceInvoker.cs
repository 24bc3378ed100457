/*
 * Lets managed code call a Java object that implements the activation-service interface, and lets
 * Java call back into a managed implementation. It uses the same setup as the other invokers: the
 * handle is validated, the runtime class is held as a global reference, and that reference is
 * released in Dispose. The interface has two one-argument methods. OnActivationSuccess passes a
 * response object and OnActivationError passes an error-response object; each looks up its own
 * method ID on first use. For each method, a static n_ callback converts the JNI handles Java
 * passes in into managed objects and forwards to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Activation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='ICLActivationService']"
	[Register("com/jalrania/android/sdk/activation/ICLActivationService", DoNotGenerateAcw = true)]
	internal class ICLActivationServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Both method-ID lookups depend on
		/// it, and Dispose frees it and sets it to Zero.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface's own class, so any Java class that
			// implements it passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.ICLActivationService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLActivationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after being promoted, so only the global
			// one remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static Delegate cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// Built on first request and cached in the static field for every later request.
			if (cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither handle is owned by this code during the callback, so both are wrapped with
			// DoNotTransfer.
			global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject maps the raw handle to a managed error-response object before the managed
			// method sees it.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnActivationError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Each method caches its own ID, so the error and success paths do their lookups
			// separately.
			if (id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent to Java as a null reference (IntPtr.Zero). Otherwise the
			// existing handle is passed directly, so there is no local reference to free.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

	static Delegate cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			// Same lazy caching as the error handler, for the success callback.
			if (cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		}

		static void n_OnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response handle is borrowed from the Java caller and wrapped without taking
			// ownership.
			global::Com.Jalrania.Android.Sdk.CLResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivationSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		public unsafe void OnActivationSuccess (global::Com.Jalrania.Android.Sdk.CLResponse p0)
		{
			// Looked up against the concrete class reference that the constructor created.
			if (id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is passed by its existing handle, or IntPtr.Zero when null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. The static java_class_ref and the
		/// instance-check in Validate both go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/activation/ICLActivationService", typeof (ICLActivationServiceInvoker));
	}
}
