/*
 * Wraps a Java presenter class so managed code can create it and call its reversal and
 * service-callback methods through JNI, and so Java can call back into managed overrides of those
 * methods. Calls from C# turn each argument into its JNI handle, or a zero handle for null, and
 * dispatch by a "name.signature" id through the shared _members table. Calls from Java enter
 * through the static n_ methods, which find the managed peers for the handles and invoke the
 * public virtual method. Each n_ method is reached through a handler getter named in its Register
 * attribute, which builds a delegate once and caches it in a static field. The explicit
 * ICLServiceCallback members cast their untyped Java.Lang.Object arguments to the concrete types
 * and forward to the typed methods.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Payment.Noncash;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw=true means no Java wrapper class
    /// is produced for it, so the named Java class must already exist at runtime.
    /// </summary>
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforePaymentPresenter", DoNotGenerateAcw=true)]
    public class CLReversalBeforePaymentPresenter : CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Android.Runtime.IJavaObject, global::System.IDisposable, ICLReversalBeforePaymentPresenter
    {
        /// <summary>
        /// Single JNI lookup table for the Java class, shared by the constructor, every invocation
        /// and the threshold properties; method IDs resolved through it are cached per signature
        /// id.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforePaymentPresenter", typeof (CLReversalBeforePaymentPresenter));

        /// <summary>
        /// Cached native-callback delegates, one per Java-callable method; each stays null until
        /// its handler getter first runs, and is reused afterwards.
        /// </summary>
        static Delegate? cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
        static Delegate? cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        static Delegate? cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        static Delegate? cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        static Delegate? cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;

        /// <summary>
        /// JNI class handle of the Java class, read from the shared peer table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// InvokeVirtualVoidMethod compares the instance's runtime type with ThresholdType: for
        /// this exact type it calls the Java method virtually, for a managed subclass it calls this
        /// class's Java implementation non-virtually, so a subclass override that calls base does
        /// not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected CLReversalBeforePaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
        public unsafe CLReversalBeforePaymentPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState? applicationState, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback? paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists for this peer, so a second
            // one must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Must match the Java constructor's JNI signature exactly, otherwise the constructor
            // lookup fails.
            const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            // The interface argument is cast to Java.Lang.Object to reach its Handle, so an
            // implementation that is not a Java.Lang.Object throws InvalidCastException here.
            __args [0] = new global::Java.Interop.JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((paymentServiceCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentServiceCallback).Handle);
            // Passes the runtime type, so a managed subclass gets a Java instance of its own
            // registered class rather than of this one.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
            // The new object arrives as a local reference; TransferLocalRef lets the peer take it
            // over, and the handle must be set before construction is finished on the next line.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps both arguments alive until the Java constructor has used their handles.
            GC.KeepAlive (applicationState);
            GC.KeepAlive (paymentServiceCallback);
        }

        /// <summary>
        /// Named in the Register attribute of DoReversalBeforePayment; the runtime calls it when
        /// registering the Java native method and binds the returned delegate.
        /// </summary>
        static Delegate GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static entry point with the runtime's
            // exception handling for callbacks from Java.
            if (cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
                cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_));
            return cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
        }

        /// <summary>
        /// Entry point from Java: wraps both handles without taking ownership, then calls the
        /// virtual method so a managed override runs; a null Java argument arrives as null.
        /// </summary>
        static void n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
        {
            var __this = global::Java.Lang.Object.GetObject<CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
            __this.DoReversalBeforePayment (transactionFailed);
        }

        /// <summary>
        /// Ties this method to the Java name and signature and to the handler getter used for calls
        /// coming from Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
        public virtual unsafe void DoReversalBeforePayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed? transactionFailed)
        {
            // Lookup key of the form "name.signature"; the method ID is resolved once through
            // _members and cached under it.
            const string __id = "doReversalBeforePayment.(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((transactionFailed == null) ? IntPtr.Zero : transactionFailed.Handle);
            // Dispatched virtually or non-virtually according to ThresholdType, as described
            // above.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the argument alive until the Java call has returned, since only its raw handle
            // was passed.
            GC.KeepAlive (transactionFailed);
        }

        /// <summary>
        /// Handler getter for onServiceError, built once like the one above but wrapping a
        /// four-pointer callback for the two object arguments.
        /// </summary>
        static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
            return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onServiceError; each argument handle is wrapped on its own, so
        /// either can be null independently.
        /// </summary>
        static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
        {
            var __this = global::Java.Lang.Object.GetObject<CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
            var paymentResponse = global::Java.Lang.Object.GetObject<CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceError (dto, paymentResponse);
        }

        /// <summary>
        /// Also reached through the explicit ICLServiceCallback.OnServiceError below, so both
        /// callers end in this Java dispatch.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? dto, CLPaymentResponse? paymentResponse)
        {
            const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            // Null arguments become zero handles, which Java receives as null.
            __args [0] = new global::Java.Interop.JniArgumentValue ((dto == null) ? IntPtr.Zero : dto.Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (dto);
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Handler getter for onServiceFailed; cached in its own static field on first use.
        /// </summary>
        static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
            return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onServiceFailed, wrapping the single response handle without
        /// taking ownership.
        /// </summary>
        static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            var __this = global::Java.Lang.Object.GetObject<CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var paymentResponse = global::Java.Lang.Object.GetObject<CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceFailed (paymentResponse);
        }

        /// <summary>
        /// Calls the Java onServiceFailed with the response, or null when none is given.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceFailed (CLPaymentResponse? paymentResponse)
        {
            const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Handler getter for onServiceSuccess, shaped like the onServiceError one with the same
        /// two argument types.
        /// </summary>
        static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
            return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onServiceSuccess; the DTO and the response are wrapped
        /// separately.
        /// </summary>
        static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
        {
            var __this = global::Java.Lang.Object.GetObject<CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
            var paymentResponse = global::Java.Lang.Object.GetObject<CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceSuccess (dto, paymentResponse);
        }

        /// <summary>
        /// Calls the Java onServiceSuccess; both handles are kept alive until the call returns.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? dto, CLPaymentResponse? paymentResponse)
        {
            const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((dto == null) ? IntPtr.Zero : dto.Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (dto);
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Handler getter for onServiceUnauthorized, cached in its own static field.
        /// </summary>
        static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
            return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onServiceUnauthorized, passing the wrapped response to the
        /// virtual method.
        /// </summary>
        static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            var __this = global::Java.Lang.Object.GetObject<CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var paymentResponse = global::Java.Lang.Object.GetObject<CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceUnauthorized (paymentResponse);
        }

        /// <summary>
        /// Calls the Java onServiceUnauthorized with the response handle, or null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceUnauthorized (CLPaymentResponse? paymentResponse)
        {
            const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// The interface types its parameters as plain Java.Lang.Object, so JavaCast converts them
        /// to the concrete wrapper types before forwarding; an object of another Java class makes
        /// the cast throw.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
        {
            OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<CLPaymentResponse> (p1));
        }

        /// <summary>
        /// Forwards the untyped failure callback to the typed OnServiceFailed after the cast.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
        {
            OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<CLPaymentResponse> (p0));
        }

        /// <summary>
        /// Forwards the untyped success callback; argument order is DTO first, response second.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
        {
            OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<CLPaymentResponse> (p1));
        }

        /// <summary>
        /// Forwards the untyped unauthorized callback to the typed OnServiceUnauthorized.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
        {
            OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<CLPaymentResponse> (p0));
        }
    }
}
