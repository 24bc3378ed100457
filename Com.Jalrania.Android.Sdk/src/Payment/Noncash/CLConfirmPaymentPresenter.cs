/*
 * Exposes a Java presenter class to managed code so that C# can construct it, call its five void
 * methods over JNI, and receive Java calls to those methods on the managed side. Calls from C# go
 * through the public virtual methods. Each one packs its arguments into a stack array of
 * JniArgumentValue and invokes the Java method through the shared static _members. Calls from Java
 * land in a static n_ method, reached through a delegate that a Get…Handler method creates once
 * and caches. The n_ method turns raw handles back into managed objects and calls the same virtual
 * method, so a managed override runs. The explicit ICLServiceCallbackPayment members take untyped
 * Java objects, cast them and forward to those virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
    /// <summary>
    /// Binds this type to an existing Java class by its JNI name; DoNotGenerateAcw means no extra
    /// Java wrapper class is produced for this binding type itself, so the Java class must already
    /// be present in the app.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/noncash/CLConfirmPaymentPresenter", DoNotGenerateAcw=true)]
    public class CLConfirmPaymentPresenter : CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment, ICLConfirmPaymentPresenter
    {
        /// <summary>
        /// Raw JNI class reference for the bound Java class, taken from _members; it is the same
        /// handle that ThresholdClass returns.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared per-type member cache, so base-class lookups of methods and
        /// constructors resolve against this Java class rather than a parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type tell the Java.Lang.Object machinery where this binding sits
        /// in the hierarchy, which matters when a managed subclass overrides one of the virtual
        /// methods.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once per managed type and shared by all instances; it caches the Java class and
        /// method IDs that are looked up by the __id strings below, so each signature is resolved
        /// only on first use.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/noncash/CLConfirmPaymentPresenter", typeof (CLConfirmPaymentPresenter));

        /// <summary>
        /// Used when an existing Java instance is wrapped rather than created; transfer decides
        /// whether this wrapper takes over the incoming JNI reference or leaves it with the caller.
        /// </summary>
        protected CLConfirmPaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is called with a zero handle, so no Java object exists until the body creates
        /// one with the two-argument Java constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
        public unsafe CLConfirmPaymentPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java object is already attached, for example when the
            // runtime is activating a Java-created instance; creating another one would give this
            // wrapper two Java peers.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument becomes a zero handle, which Java sees as null; a non-null
                // argument must be a Java.Lang.Object, or the cast throws InvalidCastException
                // before any Java call.
                __args [0] = new JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
                __args [1] = new JniArgumentValue ((paymentServiceCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentServiceCallback).Handle);
                // Passing the runtime type rather than this class lets a managed subclass be
                // constructed as its own Java type instead of the bound base class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // The local reference from creation is handed over, and the wrapper keeps its own
                // reference from then on; the handle is set before FinishCreateInstance so the
                // instance is already bound when construction completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and argument array used to start
                // it.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the argument wrappers alive until the JNI call has returned; otherwise
                // they could be collected and their Java references released while the raw handles
                // in __args were still in use.
                GC.KeepAlive (applicationState);
                GC.KeepAlive (paymentServiceCallback);
            }
        }

        /// <summary>
        /// Cached JNI-callable delegate for doConfirmPayment; it stays null until the Java side
        /// first asks for the handler while registering native methods.
        /// </summary>
        static Delegate cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate lazily and stores it, so later requests reuse one instance. The
        /// Action has five IntPtr slots: the JNI environment, the Java this, and one for each of
        /// the three Java parameters.
        /// </summary>
        static Delegate GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler ()
        {
            if (cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == null)
                cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_);
            return cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls doConfirmPayment. Every handle belongs to the JNI call,
        /// which is why DoNotTransfer is used throughout. A Java null string or object arrives here
        /// as a C# null, and the ! operators pass it on unchecked.
        /// </summary>
        static void n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature, IntPtr native_clPayment, IntPtr native_transactionID)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? signature = global::Android.Runtime.JNIEnv.GetString (native_signature, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLPayment? clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
            string? transactionID = global::Android.Runtime.JNIEnv.GetString (native_transactionID, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method means a managed subclass override runs. If there is none,
            // the base implementation calls back into Java.
            __this.DoConfirmPayment (signature!, clPayment!, transactionID!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onServiceError, filled on first request in the same way as the one
        /// above.
        /// </summary>
        static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four slots here: the environment, this, and the two object parameters.
        /// </summary>
        static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Looks up or creates managed wrappers for both Java arguments, then dispatches through
        /// the virtual OnServiceError.
        /// </summary>
        static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceError (serviceDTO!, paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onServiceFailed.
        /// </summary>
        static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three slots: the environment, this, and the single response argument.
        /// </summary>
        static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Unwraps the response handle and forwards it to the virtual OnServiceFailed; a Java null
        /// stays null.
        /// </summary>
        static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceFailed (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onServiceSuccess.
        /// </summary>
        static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Same four-slot shape as the onServiceError handler, because both Java methods take the
        /// same two parameter types.
        /// </summary>
        static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Converts both handles to wrappers and hands them to the virtual OnServiceSuccess.
        /// </summary>
        static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceSuccess (serviceDTO!, paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onServiceUnauthorized.
        /// </summary>
        static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three slots: the environment, this, and one response argument.
        /// </summary>
        static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Unwraps the single response and dispatches through the virtual OnServiceUnauthorized.
        /// </summary>
        static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnServiceUnauthorized (paymentResponse!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='doConfirmPayment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalrania.android.sdk.CLPayment'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V", "GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler")]
        public virtual unsafe void DoConfirmPayment (string? signature, global::Com.Jalrania.Android.Sdk.CLPayment? clPayment, string? transactionID)
        {
            // The key is the Java method name, a dot and the JNI signature, and it selects the
            // cached method ID. Three object parameters and a void return give
            // (Ljava/lang/String;…CLPayment;Ljava/lang/String;)V.
            const string __id = "doConfirmPayment.(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V";
            // Each string becomes a new JNI local reference, and a null string gives a zero
            // handle. Both references are freed in the finally block.
            IntPtr native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
            IntPtr native_transactionID = global::Android.Runtime.JNIEnv.NewString (transactionID);
            try {
                // Argument slots are filled in Java parameter order: the signature string, the
                // payment, then the transaction ID string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_signature);
                __args [1] = new JniArgumentValue ((clPayment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clPayment).Handle);
                __args [2] = new JniArgumentValue (native_transactionID);
                // Calls the Java method on this object. Once the Java side returns, the local
                // references are freed below.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleting the two string references in the finally block frees them even when the
                // Java call throws. Otherwise repeated calls on one thread that never returns to
                // Java would fill the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionID);
                // The payment is passed by its existing handle rather than a new reference, so it
                // only needs to stay alive, not be deleted.
                GC.KeepAlive (clPayment);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
        [global::Android.Runtime.RegisterAttribute ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse)
        {
            // The key is the Java name plus its signature. Unlike DoConfirmPayment, both arguments
            // here are existing Java objects, so no local references are made.
            const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
                __args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
                // A null serviceDTO or paymentResponse reaches Java as null, because of the
                // zero-handle checks just above.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps both wrappers reachable until the Java call has finished with their
                // handles.
                GC.KeepAlive (serviceDTO);
                GC.KeepAlive (paymentResponse);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
        [global::Android.Runtime.RegisterAttribute ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse)
        {
            // Single-argument key; this method and onServiceUnauthorized share a signature, and
            // only the name tells them apart.
            const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
                // Calls the Java onServiceFailed on this object with the response handle or null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the response wrapper alive until the call has returned.
                GC.KeepAlive (paymentResponse);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
        [global::Android.Runtime.RegisterAttribute ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse)
        {
            // Same signature shape as onServiceError, with a different method name.
            const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
                __args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
                // Calls the Java onServiceSuccess with both handles.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay reachable until the call has returned.
                GC.KeepAlive (serviceDTO);
                GC.KeepAlive (paymentResponse);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
        [global::Android.Runtime.RegisterAttribute ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse)
        {
            // Key for the Java onServiceUnauthorized method with its one-argument signature.
            const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
                // Calls the Java method with the response handle, or zero for null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the response alive until the call has returned.
                GC.KeepAlive (paymentResponse);
            }
        }

        /// <summary>
        /// The interface declares its parameters as plain Java.Lang.Object. JavaCast turns each
        /// into the typed wrapper, so a call through the interface reaches the same virtual method,
        /// override or Java call as a direct call.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceError (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
        {
            OnServiceError (p0.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (), p1.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> ());
        }

        /// <summary>
        /// Casts the one argument to CLPaymentResponse and forwards it to the virtual
        /// OnServiceFailed.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceFailed (global::Java.Lang.Object? p0)
        {
            OnServiceFailed (p0.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> ());
        }

        /// <summary>
        /// Casts the first argument to JSONServiceDTO and the second to CLPaymentResponse, then
        /// forwards them to the virtual OnServiceSuccess.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceSuccess (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
        {
            OnServiceSuccess (p0.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (), p1.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> ());
        }

        /// <summary>
        /// Casts the one argument to CLPaymentResponse and forwards it to the virtual
        /// OnServiceUnauthorized.
        /// </summary>
        void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceUnauthorized (global::Java.Lang.Object? p0)
        {
            OnServiceUnauthorized (p0.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> ());
        }

    }
}
