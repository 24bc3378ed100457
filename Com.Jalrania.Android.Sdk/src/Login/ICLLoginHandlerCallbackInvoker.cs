/*
 * Lets managed code call a Java object implementing the CLLoginHandlerCallback interface, and lets
 * Java calls on that interface reach a managed implementation. For outgoing calls, the constructor
 * checks the object's type and keeps a global reference to its concrete class; each of the five
 * On... methods resolves its Java method ID against that class on first use, caches it per
 * instance and passes one argument. For incoming calls, static n_ handlers look up the managed
 * receiver and argument and forward the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.login']/interface[@name='CLLoginHandlerCallback']"
	[Register ("com/jalrania/android/sdk/login/CLLoginHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLLoginHandlerCallbackInvoker : global::Java.Lang.Object, ICLLoginHandlerCallback {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface; set in
		/// the constructor, used for every GetMethodID lookup and as ThresholdClass, and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for handle if there is one, otherwise a wrapper the
		/// runtime builds; transfer says whether handle is taken over.
		/// </summary>
		public static ICLLoginHandlerCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object that does not implement the
		/// interface is rejected before any wrapper state exists; the message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.jalrania.android.sdk.login.CLLoginHandlerCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that a second Dispose finds nothing to delete
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Peer table for the interface itself; java_class_ref reads its handle only for the type
		/// check in Validate, while the method calls below resolve against class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/login/CLLoginHandlerCallback", typeof (ICLLoginHandlerCallbackInvoker));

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

		public ICLLoginHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives only a local reference, which stops being valid when the
			// current native frame ends, so it is promoted to a global one for the wrapper's
			// lifetime and the local one is deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls the factories or the n_ handlers directly; they are reached
		/// by name. Each factory builds its wrapped delegate once, so later requests get the same
		/// object.
		/// </summary>
		static Delegate GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Finds the managed receiver for native__this and the managed argument for native_p0, both
		/// borrowed from the JNI call and so not taken over, then forwards. The ! only silences
		/// nullable warnings; a null Java argument arrives as null. The other four handlers follow
		/// the same steps with their own argument types.
		/// </summary>
		static void n_OnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnApplicationExpired (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically because it is resolved against this object's
		/// own class_ref, which can differ between wrapped objects; zero means not yet resolved.
		/// </summary>
		IntPtr id_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnApplicationExpired (global::Com.Jalrania.Android.Sdk.CLErrorResponse? p0)
		{
			// The name and JNI signature must match the Java interface method exactly, or no
			// method is found.
			if (id_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onApplicationExpired", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One argument slot on the stack; new JValue(p0) stores p0's JNI handle, so a null p0
			// reaches Java as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The ID came from the object's own class, so the object's own implementation of the
			// method runs.
			JNIEnv.CallVoidMethod (Handle, id_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate? cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnLoginError (global::Com.Jalrania.Android.Sdk.CLErrorResponse? p0)
		{
			if (id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate? cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler ()
		{
			if (cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == null)
				cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_);
			return cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
		}

		static void n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This argument is unwrapped as CLLoginResponse, the type that exposes the login
			// values, rather than the CLErrorResponse used by the error callbacks.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
		public unsafe void OnLoginSuccess (global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse? p0)
		{
			if (id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == IntPtr.Zero)
				id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_, __args);
		}

		static Delegate? cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewVersionAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnNewVersionAvailable (global::Com.Jalrania.Android.Sdk.CLErrorResponse? p0)
		{
			if (id_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onNewVersionAvailable", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate? cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
		}

		static void n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLLoginHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other handlers, this argument is typed as the base CLResponse, so the
			// handler takes any CLResponse, not only one of the two subclasses used elsewhere.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStartActivation (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
		public unsafe void OnStartActivation (global::Com.Jalrania.Android.Sdk.CLResponse? p0)
		{
			// The signature names CLResponse, so a CLLoginResponse passed here still matches the
			// same Java method.
			if (id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}
	}
}
