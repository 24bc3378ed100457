/*
 * Lets .NET code and Java code call each other's void-payment handler methods through JNI.
 * ICLVoidPaymentHandlerInvoker wraps a Java object that managed code knows only through the
 * handler interface: it looks up the method ID on first use and calls it directly through JNIEnv.
 * CLVoidPaymentHandler wraps the Java class itself. Its constructor creates the Java instance, and
 * its methods forward to Java through _members. The static n_ methods take calls coming from Java,
 * find the managed peer and dispatch to the virtual methods, so managed subclasses can override
 * them. Each Get...Handler method builds one delegate lazily and then caches it, and the Register
 * attributes name these methods to the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using AndroidJavaException = Java.Lang.Exception;
using JavaException = Java.Lang.Exception;


namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {

	/// <summary>
	/// Stands in for any Java object that reaches managed code typed only as the interface;
	/// DoNotGenerateAcw means no Java class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidPaymentHandler", DoNotGenerateAcw=true)]
	internal class ICLVoidPaymentHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler {
		/// <summary>
		/// Handle of the interface's Java class, taken from _members; Validate needs it before any
		/// instance field exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the concrete runtime class of the wrapped object (class_ref) rather than the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose; DoVoidPayment looks up its method ID on this class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reuses the managed peer already registered for the handle, or creates a new one;
		/// transfer says whether the caller's reference is taken over.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.voidpayment.ICLVoidPaymentHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once; zeroing it afterwards stops a second Dispose
		/// from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLVoidPaymentHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame. It is promoted to a global reference and the local one is deleted so it does
			// not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by every invoker instance, filled on first request.
		/// </summary>
		static Delegate cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate through which Java calls reach n_DoVoidPayment; the first call
		/// builds it and later calls return the cached one.
		/// </summary>
		static Delegate GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Converts each incoming JNI handle with DoNotTransfer, because those references belong to
		/// the Java caller's frame. It then calls the interface method on the managed peer. A null
		/// Java string or response becomes null here.
		/// </summary>
		static void n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoVoidPayment (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically, because it is resolved on this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void DoVoidPayment (string p0, string p1, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2)
		{
			// Lookup happens only on the first call. The signature must match the Java method
			// exactly (two Strings, one CLPaymentResponse, void return), or GetMethodID fails.
			if (id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Each string becomes a new Java local reference, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three slots on the stack, in the same order as the parameters in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// A null response is passed to Java as a null reference.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallVoidMethod dispatches virtually, so the object's most-derived Java
			// implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Describes the Java interface type; java_class_ref reads the class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidPaymentHandler", typeof (ICLVoidPaymentHandlerInvoker));
	}

	/// <summary>
	/// Managed peer of the Java handler class. It inherits the request plumbing from
	/// CLBaseRequestHandler and serves as both the callback and the handler interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandler", DoNotGenerateAcw=true)]
	public class CLVoidPaymentHandler : global::Com.Jalrania.Android.Sdk.Payment.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.ICLVoidPaymentHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler {
		/// <summary>
		/// Class handle exposed to other code in the assembly; it and ThresholdClass both come from
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime when a Java instance already exists and only a managed wrapper
		/// around its reference is needed.
		/// </summary>
		protected CLVoidPaymentHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", "")]
		public CLVoidPaymentHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidService voidService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side constructed the object and is activating
			// this managed peer; creating a second Java instance would then be wrong, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// Context and service are passed as raw handles, with null becoming a null
				// reference, in the order the constructor signature declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((voidService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) voidService).Handle);
				// StartCreateInstance creates the Java object for the actual runtime type from
				// GetType(). SetHandle then takes ownership of its local reference, and
				// FinishCreateInstance completes construction, so the peer is attached before
				// construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", this, __args);
				// Only raw handles were passed, so these calls keep the managed wrappers, and with
				// them their Java references, alive until construction is done.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (voidService);
			}
		}
		static Delegate cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java calls to doVoidPayment on an object with a managed peer land here. Dispatching to
		/// the virtual DoVoidPayment lets a managed override handle them.
		/// </summary>
		static void n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_password, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoVoidPayment (userName, password, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java name and JNI signature to the connector method that supplies the delegate
		/// for Java-to-managed calls when a subclass overrides.
		/// </summary>
		[global::Android.Runtime.Register ("doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoVoidPayment (string userName, string password, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Both strings are created before the try, so the finally block always releases them,
			// even when the Java call throws.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userName);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
				// The key is "name.signature". When this object is a managed subclass, the Java
				// class's own implementation is called, so an override calling base.DoVoidPayment
				// does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doVoidPayment.(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_password);
				// Keeps the response wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (paymentResponse);
			}
		}
		/// <summary>
		/// Cached delegate for Java-side calls to onHandleNoNetwork.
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
		/// Finds the peer without taking ownership of the reference and calls its possibly
		/// overridden OnHandleNoNetwork.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the CLBaseRequestHandler member by forwarding to the Java method; no
		/// arguments, so null is passed as the argument array.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}
		/// <summary>
		/// Cached delegate for Java-side calls to onHandleSessionNotValid.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Same dispatch pattern as n_OnHandleNoNetwork, routing to OnHandleSessionNotValid.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java onHandleSessionNotValid, with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}
		/// <summary>
		/// Cached delegate for the error callback coming from Java.
		/// </summary>
		static Delegate cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the Java error object without taking ownership and passes it to the virtual
		/// OnVoidPaymentError, so a subclass override receives the failure.
		/// </summary>
		static void n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnVoidPaymentError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calling this from managed code sends the error to the Java implementation; a null
		/// errorResponse arrives in Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVoidPaymentError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			// Holds the error wrapper alive until the Java call has returned.
			global::System.GC.KeepAlive (errorResponse);
		}
		/// <summary>
		/// Cached delegate for the success callback coming from Java.
		/// </summary>
		static Delegate cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the Java CLVoidResponse without taking ownership and passes it to the virtual
		/// OnVoidPaymentSuccess.
		/// </summary>
		static void n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clVoidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse clVoidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_clVoidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnVoidPaymentSuccess (clVoidResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a managed call to Java's onVoidPaymentSuccess; a null response is passed as a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse clVoidResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clVoidResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clVoidResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVoidPaymentSuccess.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", this, __args);
			// Holds the response wrapper alive until the Java call has returned.
			global::System.GC.KeepAlive (clVoidResponse);
		}

		/// <summary>
		/// Shared by every instance. Each forwarding method above resolves its Java method through
		/// this object, by "name.signature" key, against the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandler", typeof (CLVoidPaymentHandler));
	}
}
