/*
 * Wraps a Java password-management handler object so that managed code can call it and override
 * it. Each outgoing method packs its arguments into a JNI argument array and calls the Java method
 * of the same name through the shared _members table. Each callback set, made of a cached
 * delegate, its getter and a static n_ method, lets Java reach a managed override: it turns raw
 * handles back into managed objects and calls the virtual method. Besides password changes, the
 * handler answers login callbacks and the base request handler's no-network and invalid-session
 * hooks. An instance must be bound to a Java object, through either constructor, before any of
 * these calls can work.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Managepassword {
	/// <summary>
	/// Maps this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is built for this type, so the existing Java class is used as it stands.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/managepassword/CLManagePasswordHandler", DoNotGenerateAcw=true)]
	public class CLManagePasswordHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallback, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandler {
		/// <summary>
		/// Holds this class's Java class reference and caches method IDs keyed by the
		/// "name.signature" strings used below. Every instance call in this class goes through this
		/// table, so each key must match the Java method exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/managepassword/CLManagePasswordHandler", typeof (CLManagePasswordHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, read through _members. It is internal so that other
		/// types in the assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes method lookups resolve against this Java class and
		/// not against the base handler's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this class's binding ends. If
		/// the object's managed type is exactly this class, calls dispatch virtually. If it is a
		/// managed subclass, calls into these Java methods are made non-virtually, so a subclass
		/// that calls the base method does not loop back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CLManagePasswordHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java handler from a context and a password service. A null argument
		/// reaches the Java constructor as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V", "")]
		public unsafe CLManagePasswordHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService managePasswordService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: it takes a Context and an
			// ICLManagePasswordService and returns void.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V";

			// A non-zero handle means this peer already has a Java object, so no second Java
			// instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two argument slots on the stack, in signature order. They hold only raw handles, so
			// the wrapper objects have to stay alive until the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((managePasswordService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managePasswordService).Handle);
			// Creation takes three steps. StartCreateInstance makes the Java object for the actual
			// runtime type. SetHandle binds it to this peer and takes over the returned local
			// reference. Only after that does FinishCreateInstance run the Java constructor where
			// it is still needed, so callbacks into managed code during that constructor can
			// already find this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// These calls keep the managed wrappers reachable until the JNI calls above are
			// finished. Without them the wrappers could be collected, releasing their Java
			// references while the raw handles were still in use.
			GC.KeepAlive (context);
			GC.KeepAlive (managePasswordService);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of doChangePassword. It stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_doChangePassword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the RegisterAttribute on DoChangePassword, and the runtime calls
		/// it when it registers a managed override. The delegate is built once and then reused.
		/// JNINativeWrapper wraps it so that exceptions from managed code are handled at the JNI
		/// boundary.
		/// </summary>
		static Delegate GetDoChangePassword_Ljava_lang_String_Handler ()
		{
			if (cb_doChangePassword_Ljava_lang_String_ == null)
				cb_doChangePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoChangePassword_Ljava_lang_String_);
			return cb_doChangePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed peer for the Java this, converts the
		/// Java string into a managed string, and calls the virtual DoChangePassword so that any
		/// subclass override runs. DoNotTransfer leaves both references with the JNI caller.
		/// </summary>
		static void n_DoChangePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			__this.DoChangePassword (userName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java doChangePassword with userName.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doChangePassword", "(Ljava/lang/String;)V", "GetDoChangePassword_Ljava_lang_String_Handler")]
		public virtual unsafe void DoChangePassword (string userName)
		{
			// The Java string is a local reference created here. Deleting it in finally frees it
			// even if the Java call throws.
			IntPtr native_userName = global::Android.Runtime.JNIEnv.NewString (userName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doChangePassword.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userName);
			}
		}

		/// <summary>
		/// Same callback pattern as doChangePassword, here for onApplicationExpired.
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
		/// Wraps the error response handle, or reuses its existing peer, without taking ownership,
		/// then dispatches to the virtual method.
		/// </summary>
		static void n_OnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationExpired (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java onApplicationExpired. A null errorResponse is sent as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onApplicationExpired", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnApplicationExpired (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onApplicationExpired.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Callback set for the parameterless onHandleNoNetwork hook. Its delegate takes only the
		/// environment and the this pointer.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base request handler's hook and forwards it to the Java method. The
		/// argument array is null because the signature takes no arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}

		/// <summary>
		/// Callback set for the parameterless onHandleSessionNotValid hook, shaped like the
		/// no-network one.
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
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the invalid-session hook to Java, the same way OnHandleNoNetwork does.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		/// <summary>
		/// Callback set for onLoginError, one of the login callback methods this class implements.
		/// </summary>
		static Delegate cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failedLoginResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse failedLoginResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_failedLoginResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginError (failedLoginResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a failed login response to the Java onLoginError. A null response becomes a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnLoginError (global::Com.Jalrania.Android.Sdk.CLErrorResponse failedLoginResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((failedLoginResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failedLoginResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (failedLoginResponse);
		}

		/// <summary>
		/// Callback set for onLoginSuccess. The response type here comes from the login package,
		/// not the base package.
		/// </summary>
		static Delegate cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler ()
		{
			if (cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == null)
				cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_);
			return cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
		}

		static void n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (native_loginResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginSuccess (loginResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a login response to the Java onLoginSuccess.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler")]
		public virtual unsafe void OnLoginSuccess (global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((loginResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", this, __args);
			GC.KeepAlive (loginResponse);
		}

		/// <summary>
		/// Callback set for onManagePasswordError, part of the manage-password callback contract.
		/// </summary>
		static Delegate cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a password-management error to Java. KeepAlive holds the wrapper until the call
		/// has returned.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnManagePasswordError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManagePasswordError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Callback set for onManagePasswordSuccess. It carries a CLManagePasswordResponse.
		/// </summary>
		static Delegate cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler ()
		{
			if (cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == null)
				cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_);
			return cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
		}

		static void n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordSuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a successful password-management response to the Java onManagePasswordSuccess.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler")]
		public virtual unsafe void OnManagePasswordSuccess (global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse response)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManagePasswordSuccess.(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", this, __args);
			GC.KeepAlive (response);
		}

		/// <summary>
		/// Callback set for onNewVersionAvailable. It receives a CLErrorResponse, like the other
		/// error-style callbacks.
		/// </summary>
		static Delegate cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnNewVersionAvailable (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java onNewVersionAvailable. A null errorResponse is passed as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onNewVersionAvailable", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnNewVersionAvailable (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNewVersionAvailable.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Callback set for onStartActivation. Its single argument is a CLResponse.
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
		/// The CLResponse argument is named mobileUpdateURL. It is wrapped like the other response
		/// objects before dispatch.
		/// </summary>
		static void n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileUpdateURL)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLResponse mobileUpdateURL = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_mobileUpdateURL, JniHandleOwnership.DoNotTransfer);
			__this.OnStartActivation (mobileUpdateURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the CLResponse to the Java onStartActivation and keeps its wrapper alive until
		/// the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnStartActivation (global::Com.Jalrania.Android.Sdk.CLResponse mobileUpdateURL)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mobileUpdateURL == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mobileUpdateURL).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStartActivation.(Lcom/jalrania/android/sdk/CLResponse;)V", this, __args);
			GC.KeepAlive (mobileUpdateURL);
		}
	}
}
