/*
 * Binds a Java reversal-void presenter and two Java reversal interfaces to managed code through
 * JNI. CLReversalVoidPresenter either adopts an existing Java object or creates one, and it
 * forwards DoReversalVoid and four service-result methods to that object by their encoded JNI
 * signatures. Each method also has a static n_ entry point that Java calls; it finds the managed
 * peer and calls the virtual managed method, so a managed subclass can override it. The explicit
 * ICLServiceCallback members take untyped Java objects, cast them to the concrete DTO and response
 * types, and then follow the same path. The two invoker classes wrap a Java object known only by
 * its interface: they check its type when built, hold a global reference to its runtime class
 * until Dispose, and look up a method ID on the first call and cache it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	// Java class com.jalrania.android.sdk.payment.reversal.CLReversalVoidPresenter does not have 
	// a constructor that takes no arguments. Skipped.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalVoidPresenter", DoNotGenerateAcw=true)]
	public class CLReversalVoidPresenter : global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoid {
		/// <summary>
		/// Holds the JNI class and method lookups for this exact Java type; `new` hides the base
		/// presenter's member of the same name, so calls made here resolve against this class and
		/// not the base one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/reversal/CLReversalVoidPresenter", typeof (CLReversalVoidPresenter));

		/// <summary>
		/// Raw JNI handle of the Java class for this type, read from the shared peer members, so it
		/// stays valid for as long as the type is loaded.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own members makes the Invoke* calls below look up methods on this
		/// Java class and not on the base presenter's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type mark
		/// the boundary between this binding and a managed subclass, which decides whether a call
		/// dispatches virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the incoming reference or only borrows it.
		/// </summary>
		protected CLReversalVoidPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/constructor[@name='CLReversalVoidPresenter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidPaymentServiceCallback']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", "")]
		public unsafe CLReversalVoidPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback voidPaymentHandlerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this object, for example
			// when Java started the construction, so building a second Java instance would leave
			// one of them orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// Encodes the Java constructor signature: two object parameters and a void return. It
			// must match the Java class exactly, or the constructor lookup fails at run time.
			const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V";
			// The arguments live on the stack only for the duration of this call; null managed
			// arguments become IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast to Java.Lang.Object reads the JNI handle of the peer that implements the
			// interface; the callback parameter is passed the same way.
			__args [0] = new JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
			__args [1] = new JniArgumentValue ((voidPaymentHandlerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidPaymentHandlerCallback).Handle);
			// Creates the Java object for GetType(), which may be a managed subclass of this
			// class, so Java allocates the matching subclass type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The peer is bound to the new Java object before FinishCreateInstance runs the Java
			// constructor, so any call back into managed code during construction finds this
			// object. TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments as
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);

			// Keeps both managed wrappers reachable until the Java constructor has returned, so
			// their handles are not released while Java is still using them.
			GC.KeepAlive (applicationState);
			GC.KeepAlive (voidPaymentHandlerCallback);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed doReversalVoid callback. It is built once and
		/// reused for every registration.
		/// </summary>
		static Delegate cb_doReversalVoid_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute on DoReversalVoid; the runtime calls it when it
		/// registers the Java native method that routes to managed code.
		/// </summary>
		static Delegate GetDoReversalVoid_Ljava_lang_String_Handler ()
		{
			if (cb_doReversalVoid_Ljava_lang_String_ == null)
				cb_doReversalVoid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalVoid_Ljava_lang_String_);
			return cb_doReversalVoid_Ljava_lang_String_;
		}

		/// <summary>
		/// JNI entry point. jnienv is the calling thread's JNI environment, native__this is the
		/// Java object, and native_transactionId is a local reference to a Java string.
		/// </summary>
		static void n_DoReversalVoid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			// DoNotTransfer because JNI owns the local references of a native call; the lookup
			// returns the existing managed peer for this Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. A null Java reference gives a null
			// managed string.
			var transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass runs here instead of the Java
			// implementation.
			__this.DoReversalVoid (transactionId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/method[@name='doReversalVoid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doReversalVoid", "(Ljava/lang/String;)V", "GetDoReversalVoid_Ljava_lang_String_Handler")]
		public virtual unsafe void DoReversalVoid (string transactionId)
		{
			// Creates a JNI local reference holding a Java copy of the managed string.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			// The try/finally releases the local reference even when the Java method throws, which
			// keeps the limited local-reference table from filling up across repeated calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transactionId);
				// When the runtime type is a managed subclass, Java.Interop makes a nonvirtual
				// call to the Java implementation, so an override that calls base reaches Java
				// instead of calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doReversalVoid.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onServiceError callback, built on first request
		/// by the handler method below.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Java calls this with three borrowed references: the presenter, the service DTO and the
		/// void response. Each one becomes its managed wrapper before dispatch.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_voidResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer for the reference or creates a wrapper
			// for it. A null reference gives null.
			var dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			var voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (dto, voidResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// The member ID is the method name followed by its JNI signature; Java.Interop
			// resolves it once and caches the lookup.
			const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null DTO or response is passed to Java as null.
			__args [0] = new JniArgumentValue ((dto == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dto).Handle);
			__args [1] = new JniArgumentValue ((voidResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
			// Uses the same virtual or nonvirtual choice as DoReversalVoid, so a managed override
			// of OnServiceError can call base without recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument wrappers alive until the Java call has returned, since only their
			// raw handles were handed to JNI.
			GC.KeepAlive (dto);
			GC.KeepAlive (voidResponse);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onServiceFailed callback.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Java calls this for onServiceFailed. Both references are borrowed, and the call goes to
		/// the virtual OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (voidResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Takes a single object parameter and returns void, unlike the error and success
			// methods, which also take a DTO.
			const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((voidResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (voidResponse);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onServiceSuccess callback.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Java calls this for onServiceSuccess. It wraps the DTO and the response and then calls
		/// the virtual OnServiceSuccess.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_voidResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			var voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, voidResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Same signature as onServiceError: the service DTO first, then the void response.
			const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
			__args [1] = new JniArgumentValue ((voidResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (serviceDTO);
			GC.KeepAlive (voidResponse);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onServiceUnauthorized callback.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Java calls this for onServiceUnauthorized. It wraps the response and then calls the
		/// virtual OnServiceUnauthorized.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (voidResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalVoidPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Takes one object parameter and returns void, the same signature as onServiceFailed.
			const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((voidResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (voidResponse);
		}

		// This method was hoisted into this interface from the following class:
		//     com.jalrania.android.sdk.ICLServiceCallback
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// The interface passes Java.Lang.Object values. JavaCast checks each one against the
			// concrete Java type and re-wraps it, so an object of the wrong type fails here and
			// never reaches the typed method.
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}

		// This method was hoisted into this interface from the following class:
		//     com.jalrania.android.sdk.ICLServiceCallback
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
		{
			// Casts the untyped argument to CLVoidResponse and then goes through the typed,
			// overridable method.
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}

		// This method was hoisted into this interface from the following class:
		//     com.jalrania.android.sdk.ICLServiceCallback
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// The first argument is cast to the DTO type and the second to the void response,
			// matching the typed overload's parameter order.
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}

		// This method was hoisted into this interface from the following class:
		//     com.jalrania.android.sdk.ICLServiceCallback
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			// Casts the untyped argument to CLVoidResponse and passes it to the typed method.
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}
	}

	/// <summary>
	/// Used when a Java object implementing ICLReversalPayment reaches managed code without a
	/// managed peer of its own. DoNotGenerateAcw stops a Java wrapper class from being produced for
	/// this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalPayment", DoNotGenerateAcw=true)]
	internal class ICLReversalPaymentInvoker : global::Java.Lang.Object, ICLReversalPayment {
		/// <summary>
		/// Peer members for the interface type; they are used for the instance-of check and not for
		/// finding methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/reversal/ICLReversalPayment", typeof (ICLReversalPaymentInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Methods are looked up on it because an interface has no
		/// implementation to call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, against which Validate checks incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the object's runtime class rather than the interface, matching the class used for
		/// method lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer or a wrapper typed as the interface; `transfer` decides whether
		/// the incoming reference is taken over or borrowed.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPayment GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPayment> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any state is set, so an object that does
		/// not implement the interface is rejected before a wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the actual Java class of the instance and the interface it
			// was expected to implement.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.reversal.ICLReversalPayment"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference first and then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose skip the delete,
			// so the same global reference is never freed twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before the base constructor takes ownership, so the type
		/// check happens first.
		/// </summary>
		public ICLReversalPaymentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid when the current
			// native frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class handle usable across later calls
			// and threads until Dispose.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the doReversalPayment callback from Java.
		/// </summary>
		static Delegate cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		static Delegate GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		/// <summary>
		/// Java calls this with a borrowed object and a borrowed argument, then dispatches through
		/// the interface to whatever managed peer implements it.
		/// </summary>
		static void n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on this instance, because it is looked up on this object's runtime
		/// class, which can differ between instances.
		/// </summary>
		IntPtr id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		public unsafe void DoReversalPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0)
		{
			// The lookup happens on the first call only; later calls reuse the stored ID.
			if (id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			// JValue(p0) carries the argument's JNI handle; a null argument is passed as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual JNI call on the wrapped object, which runs whatever
			// doReversalPayment implementation its class provides.
			JNIEnv.CallVoidMethod (Handle, id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
		}

	}

	/// <summary>
	/// Same pattern as ICLReversalPaymentInvoker, applied to ICLReversalBeforePaymentPresenter and
	/// its single doReversalBeforePayment method.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter", DoNotGenerateAcw=true)]
	internal class ICLReversalBeforePaymentPresenterInvoker : global::Java.Lang.Object, ICLReversalBeforePaymentPresenter {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter", typeof (ICLReversalBeforePaymentPresenterInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, held from construction until
		/// Dispose.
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

		public static global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose objects do not implement ICLReversalBeforePaymentPresenter,
		/// throwing InvalidCastException before the base constructor keeps them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.reversal.ICLReversalBeforePaymentPresenter"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and clears it before the base class releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle first, then turns the object's class reference into a global one
		/// and frees the temporary local reference.
		/// </summary>
		public ICLReversalBeforePaymentPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		static Delegate GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		static void n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalBeforePayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, for the same reason as the reversal-payment method ID: it belongs
		/// to this object's runtime class.
		/// </summary>
		IntPtr id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		public unsafe void DoReversalBeforePayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0)
		{
			// Resolves doReversalBeforePayment with a single CLPaymentFailed parameter and a void
			// return on the first call. A mismatched signature would fail at this point.
			if (id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
		}

	}
}
