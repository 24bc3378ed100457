/*
 * Exposes a Java login handler class and a Java download-handler interface to C# through JNI. A
 * call made on CLLoginHandler from C# turns its arguments into JNI references, invokes the Java
 * method of the same name and signature, and then frees or keeps alive those references. A call
 * coming from Java lands in a static n_ method, which finds the managed peer and forwards to the
 * instance method, so a C# subclass can override it. The connector named in each Register
 * attribute builds that callback delegate on first use and caches it. ICLDownloadHandlerInvoker
 * wraps a Java object that implements the download interface; it checks the object's type once,
 * keeps a global reference to its class and caches the method ID it calls.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Android.Views;

using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Login {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/login/CLLoginHandler", DoNotGenerateAcw=true)]
	public class CLLoginHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallback, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandler {
		/// <summary>
		/// Shared lookup table for this class's Java type and method IDs; every instance call below
		/// goes through it by signature string, so it is created once per type rather than per
		/// object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/login/CLLoginHandler", typeof (CLLoginHandler));

		/// <summary>
		/// Hides the base class's class_ref with this Java class's reference, resolved through
		/// _members rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table so instance and static calls resolve against
		/// the Java class of this class and not the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type this peer is bound to; both come from the same
		/// _members entry, so they stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper; transfer says
		/// whether the wrapper takes over the incoming reference.
		/// </summary>
		protected CLLoginHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for the two-string doLogin; it stays null until the connector
		/// first asks for it.
		/// </summary>
		static Delegate cb_doLogin_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below; the runtime calls it when binding
		/// Java's doLogin to the managed override, and the null check means the wrapper delegate is
		/// built only once.
		/// </summary>
		static Delegate GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doLogin_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doLogin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoLogin_Ljava_lang_String_Ljava_lang_String_);
			return cb_doLogin_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doLogin(String, String) on an object backed by a managed
		/// peer: it turns the raw handles into managed values and makes a virtual call, so a
		/// subclass override of DoLogin runs.
		/// </summary>
		static void n_DoLogin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_pin)
		{
			// DoNotTransfer because the incoming references belong to the JNI call frame; the
			// wrapper must not delete them.
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies each Java string into a managed string before the call, so the managed code
			// never holds the raw JNI handles.
			string p0 = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.DoLogin (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='doLogin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("doLogin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoLogin (string userName, string pin)
		{
			// Each argument becomes a new local JNI reference that this method owns and must
			// delete.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_pin = JNIEnv.NewString (pin);
			// The try/finally frees both local references even when the Java method throws, since
			// repeated leaks would exhaust the local reference table.
			try {
				// The array lives on the stack and holds exactly two slots, in the same order as
				// the signature; the count must match the signature or Java reads the wrong
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userName);
				__args [1] = new JniArgumentValue (native_pin);
				// The key is the method name plus its JNI descriptor:
				// "(Ljava/lang/String;Ljava/lang/String;)V" means two String parameters and a void
				// return, and it must match the Java declaration exactly for the lookup to
				// succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doLogin.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Cached callback delegate for the four-string doLogin overload, kept apart from the
		/// two-string one because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the four-string doLogin: each handle becomes a managed string
		/// in parameter order and is passed on to the virtual overload.
		/// </summary>
		static void n_DoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverPublicKey, IntPtr native_clientPrivateKey, IntPtr native_mobileUserId, IntPtr native_aggregatorId)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_serverPublicKey, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_clientPrivateKey, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_mobileUserId, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_aggregatorId, JniHandleOwnership.DoNotTransfer);
			// The overload is chosen by arity, four strings here against two above, so the
			// argument order p0 to p3 must follow the Java parameter order.
			__this.DoLogin (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[Register ("doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoLogin (string serverPublicKey, string clientPrivateKey, string mobileUserId, string aggregatorId)
		{
			// Four local references are created before the try; all four are deleted in the
			// finally in the same order.
			IntPtr native_serverPublicKey = JNIEnv.NewString (serverPublicKey);
			IntPtr native_clientPrivateKey = JNIEnv.NewString (clientPrivateKey);
			IntPtr native_mobileUserId = JNIEnv.NewString (mobileUserId);
			IntPtr native_aggregatorId = JNIEnv.NewString (aggregatorId);
			// Slots 0 to 3 map one-to-one onto the descriptor's four String parameters.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_serverPublicKey);
				__args [1] = new JniArgumentValue (native_clientPrivateKey);
				__args [2] = new JniArgumentValue (native_mobileUserId);
				__args [3] = new JniArgumentValue (native_aggregatorId);
				// Same lookup as the two-argument call, but the four-String descriptor selects the
				// other Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doLogin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All four references are released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_serverPublicKey);
				JNIEnv.DeleteLocalRef (native_clientPrivateKey);
				JNIEnv.DeleteLocalRef (native_mobileUserId);
				JNIEnv.DeleteLocalRef (native_aggregatorId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/constructor[@name='CLLoginHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.login.ICLLoginService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", "")]
		public unsafe CLLoginHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Login.ICLLoginService loginService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java instance is already bound to this managed
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Null context or service is passed to Java as a null reference (IntPtr.Zero) rather
			// than throwing on the managed side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast to Java.Lang.Object reaches the JNI handle; the argument must be a
			// Java-backed object for the cast to succeed.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (loginService == null ? IntPtr.Zero : ((global::Java.Lang.Object) loginService).Handle);
			// Creation is split in two: this step allocates the Java object for the runtime type
			// given by GetType(), so a subclass gets its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", GetType (), __args);
			// The handle must be set before the Java constructor runs in FinishCreateInstance, so
			// that callbacks made from inside that constructor can find this managed peer;
			// TransferLocalRef lets the peer take over the local reference it was given.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same descriptor and arguments used when the
			// object was allocated.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", this, __args);

			// Keeps the managed wrappers alive until after the JNI calls, so their handles cannot
			// be released while Java is still using them.
			GC.KeepAlive (context);
			GC.KeepAlive (loginService);
		}

		/// <summary>
		/// Cached callback delegate for onApplicationExpired, built on first request by the
		/// connector below.
		/// </summary>
		static Delegate cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path: the error object is wrapped without taking ownership and passed to
		/// the virtual OnApplicationExpired.
		/// </summary>
		static void n_OnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed wrapper for this Java object or creates one;
			// DoNotTransfer leaves the reference to the caller.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationExpired (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onApplicationExpired' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onApplicationExpired", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnApplicationExpired (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// One slot for the single error argument; a null errorResponse is sent to Java as a
			// null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			// Runs the Java onApplicationExpired with this object as the receiver.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onApplicationExpired.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			// Holds errorResponse until the Java call returns, so its handle stays valid
			// throughout.
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached callback delegate for the parameterless onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// With no parameters, only the receiver has to be resolved before the managed call.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// Overrides a base-class member; since there are no arguments, null is passed in place
			// of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for onHandleSessionNotValid, on the same pattern as
		/// onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Like OnHandleNoNetwork, this overrides the base class and calls the Java method with
			// no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for onLoginError.
		/// </summary>
		static Delegate cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path for login errors: the receiver and error object are both resolved
		/// without taking ownership.
		/// </summary>
		static void n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onLoginError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnLoginError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// The error argument is marshalled as its handle, or as a null reference when
			// errorResponse is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached callback delegate for onLoginSuccess, whose argument is a login response rather
		/// than an error response.
		/// </summary>
		static Delegate cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler ()
		{
			if (cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == null)
				cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_);
			return cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
		}

		/// <summary>
		/// Java-to-managed path for a successful login; the response is wrapped as CLLoginResponse
		/// to match the descriptor.
		/// </summary>
		static void n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginResponse)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed wrapper type here must match the Java parameter type in the descriptor,
			// com.jalrania.android.sdk.login.CLLoginResponse.
			global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (native_loginResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginSuccess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onLoginSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.login.CLLoginResponse']]"
		[Register ("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler")]
		public virtual unsafe void OnLoginSuccess (global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse)
		{
			// The login response is passed by handle; a null loginResponse is sent as a null
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (loginResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) loginResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", this, __args);
			GC.KeepAlive (loginResponse);
		}

		/// <summary>
		/// Cached callback delegate for onNewVersionAvailable, which also carries a
		/// CLErrorResponse.
		/// </summary>
		static Delegate cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path: the error object goes to the virtual OnNewVersionAvailable.
		/// </summary>
		static void n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnNewVersionAvailable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onNewVersionAvailable' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onNewVersionAvailable", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnNewVersionAvailable (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// The single argument is marshalled the same way as in OnLoginError; only the Java
			// method invoked differs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNewVersionAvailable.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached callback delegate for onStartActivation, whose argument is the more general
		/// CLResponse.
		/// </summary>
		static Delegate cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onStartActivation; the argument is wrapped as CLResponse, not
		/// an error response.
		/// </summary>
		static void n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnStartActivation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onStartActivation' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[Register ("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnStartActivation (global::Com.Jalrania.Android.Sdk.CLResponse response)
		{
			// The response is passed by handle and kept alive until the Java call returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStartActivation.(Lcom/jalrania/android/sdk/CLResponse;)V", this, __args);
			GC.KeepAlive (response);
		}

	}

}

namespace Com.Jalrania.Android.Sdk.Imagehandler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLDownloadHandler']"
	[Register ("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler", DoNotGenerateAcw=true)]
	internal class ICLDownloadHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler {

		/// <summary>
		/// Member table for the interface type itself; the calls below use the per-instance
		/// class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler", typeof (ICLDownloadHandlerInvoker));
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class reference; Validate uses it to check that a handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle typed as the interface, reusing an existing
		/// wrapper when one exists.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong type is rejected before
		/// any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the exception names the object's actual Java class next to the
			// interface name, for example a plain java.lang.Object would be reported as that
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLDownloadHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal; local references cannot be used
		/// here, as they are valid only within a native call frame.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose a no-op for this reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapper after Validate has checked the handle, then records the object's
		/// class for method lookups.
		/// </summary>
		public ICLDownloadHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes it to a global reference so the class stays usable for the wrapper's whole
			// lifetime, then frees the local one.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for doDownload, built on first request.
		/// </summary>
		static Delegate cb_doDownload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoDownload_Ljava_lang_String_Handler ()
		{
			if (cb_doDownload_Ljava_lang_String_ == null)
				cb_doDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoDownload_Ljava_lang_String_);
			return cb_doDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: resolves the receiver as the interface and forwards the copied
		/// string to DoDownload.
		/// </summary>
		static void n_DoDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoDownload (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; it stays zero until the first DoDownload call looks it
		/// up.
		/// </summary>
		IntPtr id_doDownload_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLDownloadHandler']/method[@name='doDownload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void DoDownload (string p0)
		{
			// The lookup uses the object's own class, so the ID found is that of the implementing
			// class's doDownload(String), which returns void.
			if (id_doDownload_Ljava_lang_String_ == IntPtr.Zero)
				id_doDownload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doDownload", "(Ljava/lang/String;)V");
			// Creates a local reference for the string argument, which is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Calls through the cached ID with one argument slot, matching the one-String
			// descriptor.
			JNIEnv.CallVoidMethod  (Handle, id_doDownload_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
