/*
 * Exposes a Java payment-reversal presenter to C# through JNI, so calls in either direction reach
 * the same Java object. Each public method packs its arguments as raw object handles and invokes
 * the Java method of the same name. Static n_ methods let Java calls on a managed subclass reach
 * the C# overrides. One static member table, keyed by the Java class name, is shared by all
 * instances and caches the class, constructor and method IDs. The four explicit interface methods
 * cast their untyped arguments and forward to the typed virtual methods, so both entry points end
 * in the same Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java wrapper class from being generated for this type, because
	/// the named Java class already exists and is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalPaymentPresenter", DoNotGenerateAcw=true)]
	public class CLReversalPaymentPresenter : global::Com.Jalrania.Android.Sdk.Payment.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPayment {

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, so lookups made through
		/// this type resolve against its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type; the class name here must match the Register attribute above, or
		/// member lookups fail at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/reversal/CLReversalPaymentPresenter", typeof (CLReversalPaymentPresenter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, supplies this binding's own Java class and managed type to
		/// the base class instead of the base class's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example when GetObject in an n_ method meets a handle
		/// with no managed peer yet; transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected CLReversalPaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature lists two object parameters of the named classes, and V means the
		/// constructor returns void; it must match the string passed to the create calls below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
		public unsafe CLReversalPaymentPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound a Java peer, such as when
			// Java itself created the object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A null argument is passed as IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
			__args [1] = new JniArgumentValue ((paymentServiceCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentServiceCallback).Handle);
			// Passing the runtime type lets a managed subclass be created through its own Java
			// class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", GetType (), __args);
			// The wrapper takes ownership of the new local reference; this must happen before
			// FinishCreateInstance, which runs the Java constructor on this handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", this, __args);
			// Keeps both argument wrappers reachable until the Java constructor has returned, so
			// their handles are not released while Java still reads them.
			GC.KeepAlive (applicationState);
			GC.KeepAlive (paymentServiceCallback);
		}


		/// <summary>
		/// Cached on first request so the same delegate is returned on every later registration.
		/// </summary>
		static Delegate cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of the Register attribute on DoReversalPayment; the
		/// runtime calls it to bind the Java method to n_DoReversalPayment, so renaming one
		/// requires renaming the other.
		/// </summary>
		static Delegate GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		/// <summary>
		/// Java enters here with its environment, the receiver and the argument reference;
		/// DoNotTransfer is used because Java still owns these references.
		/// </summary>
		static void n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
		{
			CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass runs instead of the Java
			// method.
			__this.DoReversalPayment (transactionFailed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to the Java name, its JNI signature (one object argument, void return)
		/// and the handler getter used for overrides.
		/// </summary>
		[Register ("doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
		public virtual unsafe void DoReversalPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed)
		{
			// Name and signature joined by a dot form the key under which the method ID is looked
			// up and cached in _members.
			const string __id = "doReversalPayment.(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transactionFailed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionFailed).Handle);
			// For an instance of exactly this type this is a virtual Java call; for a managed
			// subclass it calls the Java implementation non-virtually, so base.DoReversalPayment
			// from an override does not loop back through n_ into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the argument wrapper alive until the Java call returns.
			GC.KeepAlive (transactionFailed);
		}

		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnServiceError; it follows the same lazy caching as
		/// the reversal handler, with one more IntPtr for the second argument.
		/// </summary>
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Resolves both argument handles to managed wrappers before dispatching; a null handle
		/// yields a null wrapper.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes a service DTO followed by a payment response; the argument order
		/// here and in the interface method below must stay the same.
		/// </summary>
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The key has the form "onServiceError." followed by the JNI signature, matching the
			// Register attribute.
			const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
			__args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			// Same dispatch rule as DoReversalPayment: non-virtual for subclasses, which prevents
			// recursion into overrides.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (serviceDTO);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that binds Java onServiceFailed to
		/// n_OnServiceFailed.
		/// </summary>
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Carries only a payment response, unlike the error and success callbacks, which also
		/// receive a service DTO.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both the typed call and the untyped interface call below arrive here before reaching
		/// Java.
		/// </summary>
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onServiceSuccess; its delegate takes four IntPtrs: the environment, the
		/// receiver and two arguments.
		/// </summary>
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Converts the receiver and both arguments, then runs the possibly overridden
		/// OnServiceSuccess.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered like OnServiceError with the same two-argument signature, but bound to the
		/// Java onServiceSuccess method.
		/// </summary>
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
			__args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			// Both argument wrappers are kept alive below until this call returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (serviceDTO);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onServiceUnauthorized, cached on first request like the others.
		/// </summary>
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Carries a payment response only, like the failed callback.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs one handle and invokes the Java method, following the same path as
		/// OnServiceFailed.
		/// </summary>
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Callers that hold this object as the callback interface pass untyped Java objects;
		/// JavaCast converts them by their Java-side type before forwarding to the typed virtual
		/// method.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceError (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			OnServiceError (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Forwards to the typed OnServiceFailed, which makes the Java call.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceFailed (Java.Lang.Object p0)
		{
			OnServiceFailed (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

		/// <summary>
		/// The first argument is cast to the service DTO type and the second to the payment
		/// response type, in the same order as the typed method.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceSuccess (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			OnServiceSuccess (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Casts the single argument to a payment response and forwards it to the typed
		/// OnServiceUnauthorized.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceUnauthorized (Java.Lang.Object p0)
		{
			OnServiceUnauthorized (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

	}
}
