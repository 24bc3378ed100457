/*
 * Wraps a Java payment handler object: each public method packs its arguments into JNI values and
 * calls the Java method of the same name on the wrapped instance, while a paired static callback
 * lets Java calls reach managed overrides in subclasses. All calls resolve through one static
 * member table keyed by the Java class name, and each callback path caches its delegate in a
 * static field on first use. The Activity-and-Bundle constructor must attach the Java instance
 * before any other call, since every call targets its handle. Object arguments cross as existing
 * handles kept alive until the call returns; strings and the print list become local references
 * freed in a finally block.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw=true means no
    /// Java-callable wrapper is emitted for this type itself, because the Java class it names
    /// already exists and only needs to be reached through JNI.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/payment/noncash/CLPaymentHandler", DoNotGenerateAcw=true)]
    public class CLPaymentHandler : global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService {
        /// <summary>
        /// Member table for this Java class: every instance call below resolves its Java method
        /// through it by a "name.signature" string, and the resolved method IDs are cached there.
        /// The new modifier hides the base handler's table, so lookups made here use this class and
        /// not CLBaseRequestHandler's.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandler", typeof (CLPaymentHandler));

        /// <summary>
        /// Raw JNI class handle taken from the same member table, for callers that need a jclass
        /// value rather than the managed wrapper.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own table makes the base Java.Lang.Object helpers resolve methods
        /// against this Java class and not against an ancestor.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java.Lang.Object machinery compares an instance's runtime type with ThresholdType:
        /// an exact match lets calls dispatch virtually in Java, while a managed subclass gets
        /// non-virtual calls against this class so a base call from an override does not loop back
        /// into the override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed peer type recorded in the member table, which is CLPaymentHandler itself;
        /// any managed subclass instance differs from it, and that difference is what switches
        /// calls to the non-virtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists, for example when Java
        /// hands this handler back to managed code; transfer says whether the wrapper takes over
        /// the given reference or must leave it to the caller.
        /// </summary>
        protected CLPaymentHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds to the Java constructor that takes an Activity and a Bundle and returns nothing
        /// (the trailing V).
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
        public unsafe CLPaymentHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the base constructor already attached a Java object, as
            // happens when Java created the instance first and the runtime is only building its
            // managed peer, so the method returns instead of creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Two JNI argument slots on the stack, filled in the order of the constructor
            // signature: Activity first, Bundle second.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null context is sent as a JNI null; the cast to Java.Lang.Object is there only to
            // reach the Handle property of the wrapper.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
            // Passing GetType() instead of this class lets the runtime create the Java counterpart
            // of a managed subclass when one is being constructed, so its overrides can later be
            // reached from Java.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/os/Bundle;)V", GetType (), __args);
            // The handle must be attached before FinishCreateInstance, because that step runs the
            // Java constructor on this very instance; TransferLocalRef makes this wrapper own the
            // reference from here on.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
            // Keeps the managed context and bundle reachable until the Java constructor has
            // returned, so their handles cannot be released while still sitting in the argument
            // array; the bundle is kept alive on the next line for the same reason.
            GC.KeepAlive (context);
            GC.KeepAlive (bundle);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of doCancelDimo; it stays null until the
        /// runtime first asks for the handler, after which the same instance is reused for the rest
        /// of the process.
        /// </summary>
        static Delegate? cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on DoCancelDimo; the runtime calls it
        /// when a managed subclass overriding DoCancelDimo is registered with Java and binds the
        /// returned delegate as the native body of the Java method.
        /// </summary>
        static Delegate GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_DoCancelDimo so that a managed exception
            // thrown inside it is marshalled back to Java rather than unwinding through Java
            // frames.
            if (cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            // The static field keeps the delegate reachable; if it were collected while Java still
            // held its function pointer, a later Java call would jump into code that no longer
            // exists.
            return cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Entry point Java reaches when doCancelDimo is called on an instance whose managed type
        /// overrides it: jnienv is the calling thread's JNI environment, native__this the Java
        /// receiver and native_dimoResponse the single argument.
        /// </summary>
        static void n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Finds or creates the managed wrapper for the Java receiver; DoNotTransfer because
            // the reference belongs to the Java call frame, which releases it itself.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null becomes a null wrapper here; the ! on the next line only silences the
            // nullable warning, so null still reaches the override.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so the subclass override runs and not the forwarding body further
            // down.
            __this.DoCancelDimo (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps this method to Java doCancelDimo, which takes one CLDimoResponse and returns void,
        /// and names the handler getter above for the reverse direction.
        /// </summary>
        [global::Android.Runtime.Register ("doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void DoCancelDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Lookup key: the text before the dot is the Java method name and the rest is the JNI
            // signature; both must match the Java declaration exactly or the lookup fails at run
            // time.
            const string __id = "doCancelDimo.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            // stackalloc keeps the one-slot argument array off the managed heap; it lives only for
            // this call, which is enough because the JNI call is synchronous.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null dimoResponse is sent as a JNI null; no check is made on the managed side.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // For an exact CLPaymentHandler this dispatches virtually in Java; for a managed
            // subclass it calls the Java implementation non-virtually, which is how
            // base.DoCancelDimo() inside an override reaches Java code instead of recursing.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the argument's wrapper reachable until the Java call has returned; without it
            // the collector could finalize the wrapper and release the handle that was just
            // passed.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Delegate cache for the doCheckDimoStatus callback, filled on the first request for its
        /// handler.
        /// </summary>
        static Delegate? cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoCheckDimoStatus, called by the runtime only when a managed
        /// override has to be exposed to Java.
        /// </summary>
        static Delegate GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // Created once with exception marshalling around n_DoCheckDimoStatus; later requests
            // return the cached delegate.
            if (cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            return cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Runs when Java invokes doCheckDimoStatus on a peer of a managed subclass: it recovers
        /// both wrappers from their handles and forwards to the managed method.
        /// </summary>
        static void n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // The receiver reference is borrowed from Java for the length of the call, hence
            // DoNotTransfer.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java CLDimoResponse without taking its reference; a Java null arrives as
            // null.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Dispatches to whichever override the managed subclass supplies.
            __this.DoCheckDimoStatus (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCheckDimoStatus to Java doCheckDimoStatus taking a CLDimoResponse and returning
        /// void.
        /// </summary>
        [global::Android.Runtime.Register ("doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void DoCheckDimoStatus (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Name and JNI signature in one key; a typo here shows up only when the method is
            // first called.
            const string __id = "doCheckDimoStatus.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Only the handle of dimoResponse crosses to Java; a null argument becomes a JNI null.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Same dispatch rule as every call here: virtual for an exact CLPaymentHandler,
            // non-virtual for a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds dimoResponse alive until Java is done with its handle.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cached callback delegate for doCheckMandiriPayStatus.
        /// </summary>
        static Delegate? cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that the runtime binds to Java doCheckMandiriPayStatus for managed
        /// subclasses that override it.
        /// </summary>
        static Delegate GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
        {
            // First request builds the wrapped delegate; the field then holds it for the process
            // lifetime.
            if (cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
                cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
            return cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        }

        /// <summary>
        /// Java-side entry for doCheckMandiriPayStatus; the argument is named native_dimoResponse
        /// but carries a CLMandiriPayResponse handle.
        /// </summary>
        static void n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Borrowed receiver reference, so the wrapper is obtained without taking ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the handle into a CLMandiriPayResponse wrapper; ownership of the reference
            // stays with the Java frame.
            global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // The ! passes a possible null on unchanged to the managed override.
            __this.DoCheckMandiriPayStatus (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCheckMandiriPayStatus to Java doCheckMandiriPayStatus with a single
        /// CLMandiriPayResponse parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doCheckMandiriPayStatus", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
        public virtual unsafe void DoCheckMandiriPayStatus (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse dimoResponse)
        {
            // Key used to look up and cache the Java method ID on first call.
            const string __id = "doCheckMandiriPayStatus.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Passes the existing handle of the response, or JNI null for a null argument.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // The result is void, so nothing comes back; any Java exception surfaces from this
            // call.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper from being finalized before Java returns.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the parameterless doCheckPrinterCompanion callback delegate.
        /// </summary>
        static Delegate? cb_doCheckPrinterCompanion;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoCheckPrinterCompanion; used only for registering managed
        /// overrides with Java.
        /// </summary>
        static Delegate GetDoCheckPrinterCompanionHandler ()
        {
            // The delegate type has just the JNI environment and receiver pointers because the
            // Java method takes no arguments.
            if (cb_doCheckPrinterCompanion == null)
                cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
            return cb_doCheckPrinterCompanion;
        }

        /// <summary>
        /// Runs when Java calls doCheckPrinterCompanion on a peer whose managed type overrides it;
        /// there is no argument to convert.
        /// </summary>
        static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed reference to the Java receiver, wrapped without taking ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed override.
            __this.DoCheckPrinterCompanion ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCheckPrinterCompanion to Java doCheckPrinterCompanion, which takes nothing and
        /// returns void ("()V").
        /// </summary>
        [global::Android.Runtime.Register ("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler")]
        public virtual unsafe void DoCheckPrinterCompanion ()
        {
            // Lookup key of name plus the empty-parameter signature.
            const string __id = "doCheckPrinterCompanion.()V";
            // With no parameters a null argument pointer is passed and no stack array or KeepAlive
            // is needed.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doCheckReaderCompanion callback delegate.
        /// </summary>
        static Delegate? cb_doCheckReaderCompanion;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on DoCheckReaderCompanion.
        /// </summary>
        static Delegate GetDoCheckReaderCompanionHandler ()
        {
            // Built on first request so that classes which never override the method pay nothing.
            if (cb_doCheckReaderCompanion == null)
                cb_doCheckReaderCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckReaderCompanion);
            return cb_doCheckReaderCompanion;
        }

        /// <summary>
        /// Java-to-managed entry for doCheckReaderCompanion; like the printer check, it carries
        /// only the receiver.
        /// </summary>
        static void n_DoCheckReaderCompanion (IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the receiver handle that Java still owns.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the managed override.
            __this.DoCheckReaderCompanion ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCheckReaderCompanion to the parameterless Java doCheckReaderCompanion.
        /// </summary>
        [global::Android.Runtime.Register ("doCheckReaderCompanion", "()V", "GetDoCheckReaderCompanionHandler")]
        public virtual unsafe void DoCheckReaderCompanion ()
        {
            // Method key; the "()V" part says no arguments and a void result.
            const string __id = "doCheckReaderCompanion.()V";
            // Null argument pointer because there is nothing to pass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doCheckTCashQRStatus callback delegate.
        /// </summary>
        static Delegate? cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoCheckTCashQRStatus overrides.
        /// </summary>
        static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
        {
            // The three-pointer delegate shape matches one object argument after the environment
            // and receiver.
            if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
                cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
            return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        }

        /// <summary>
        /// Entry from Java for doCheckTCashQRStatus carrying a CLTCashQRResponse handle.
        /// </summary>
        static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
        {
            // Receiver wrapper obtained without taking over Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLTCashQRResponse; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse? qrResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
            // Hands the response to the managed override.
            __this.DoCheckTCashQRStatus (qrResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCheckTCashQRStatus to Java doCheckTCashQRStatus with one CLTCashQRResponse
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
        public virtual unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse qrResponse)
        {
            // Key combining Java name and signature for the method lookup.
            const string __id = "doCheckTCashQRStatus.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The response crosses as its existing handle; null becomes a JNI null.
            __args [0] = new JniArgumentValue ((qrResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qrResponse).Handle);
            // Dispatch follows the same threshold rule, so a managed override calling base reaches
            // the Java code.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Prevents the response wrapper from being collected while Java uses its handle.
            GC.KeepAlive (qrResponse);
        }

        /// <summary>
        /// Cache for the doCloseCompanionConnection callback delegate.
        /// </summary>
        static Delegate? cb_doCloseCompanionConnection;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoCloseCompanionConnection overrides.
        /// </summary>
        static Delegate GetDoCloseCompanionConnectionHandler ()
        {
            // Lazily builds the exception-marshalling wrapper around n_DoCloseCompanionConnection.
            if (cb_doCloseCompanionConnection == null)
                cb_doCloseCompanionConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCloseCompanionConnection);
            return cb_doCloseCompanionConnection;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless doCloseCompanionConnection.
        /// </summary>
        static void n_DoCloseCompanionConnection (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed receiver, wrapped without ownership transfer.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed method, which may be a subclass override.
            __this.DoCloseCompanionConnection ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoCloseCompanionConnection to the Java method of the same name taking no
        /// arguments.
        /// </summary>
        [global::Android.Runtime.Register ("doCloseCompanionConnection", "()V", "GetDoCloseCompanionConnectionHandler")]
        public virtual unsafe void DoCloseCompanionConnection ()
        {
            // Name and "()V" signature used for the lookup.
            const string __id = "doCloseCompanionConnection.()V";
            // No arguments, so a null pointer is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doConfirmDebitTransferPayment callback; the _Z suffix mirrors the boolean
        /// parameter in the JNI signature.
        /// </summary>
        static Delegate? cb_doConfirmDebitTransferPayment_Z;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoConfirmDebitTransferPayment overrides.
        /// </summary>
        static Delegate GetDoConfirmDebitTransferPayment_ZHandler ()
        {
            // The delegate takes a bool directly because a JNI boolean arrives as a value, not as
            // a reference.
            if (cb_doConfirmDebitTransferPayment_Z == null)
                cb_doConfirmDebitTransferPayment_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DoConfirmDebitTransferPayment_Z);
            return cb_doConfirmDebitTransferPayment_Z;
        }

        /// <summary>
        /// Entry from Java for doConfirmDebitTransferPayment; confirmation needs no conversion and
        /// cannot be null.
        /// </summary>
        static void n_DoConfirmDebitTransferPayment_Z (IntPtr jnienv, IntPtr native__this, bool confirmation)
        {
            // Receiver wrapper, borrowed from the Java frame.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the flag straight to the managed override.
            __this.DoConfirmDebitTransferPayment (confirmation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoConfirmDebitTransferPayment to Java doConfirmDebitTransferPayment, whose "(Z)V"
        /// signature means one boolean in and void out.
        /// </summary>
        [global::Android.Runtime.Register ("doConfirmDebitTransferPayment", "(Z)V", "GetDoConfirmDebitTransferPayment_ZHandler")]
        public virtual unsafe void DoConfirmDebitTransferPayment (bool confirmation)
        {
            // Lookup key; Z in the signature is the JNI code for boolean.
            const string __id = "doConfirmDebitTransferPayment.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool is stored by value as a JNI boolean, so there is no handle to release and
            // no KeepAlive afterwards.
            __args [0] = new JniArgumentValue (confirmation);
            // Same dispatch rule as the object-taking calls.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cache for the doConnectLocationProvider callback delegate.
        /// </summary>
        static Delegate? cb_doConnectLocationProvider;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on DoConnectLocationProvider.
        /// </summary>
        static Delegate GetDoConnectLocationProviderHandler ()
        {
            // First call creates the wrapped delegate; later calls reuse it.
            if (cb_doConnectLocationProvider == null)
                cb_doConnectLocationProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoConnectLocationProvider);
            return cb_doConnectLocationProvider;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless doConnectLocationProvider.
        /// </summary>
        static void n_DoConnectLocationProvider (IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the receiver reference that Java keeps owning.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed override.
            __this.DoConnectLocationProvider ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoConnectLocationProvider to Java doConnectLocationProvider taking no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("doConnectLocationProvider", "()V", "GetDoConnectLocationProviderHandler")]
        public virtual unsafe void DoConnectLocationProvider ()
        {
            // Key for the method lookup, with an empty parameter list.
            const string __id = "doConnectLocationProvider.()V";
            // Null argument pointer for a call with no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doLogout callback delegate.
        /// </summary>
        static Delegate? cb_doLogout;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoLogout overrides.
        /// </summary>
        static Delegate GetDoLogoutHandler ()
        {
            // Created lazily around n_DoLogout so managed exceptions are marshalled to Java.
            if (cb_doLogout == null)
                cb_doLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoLogout);
            return cb_doLogout;
        }

        /// <summary>
        /// Java-side entry for doLogout; only the receiver is passed.
        /// </summary>
        static void n_DoLogout (IntPtr jnienv, IntPtr native__this)
        {
            // Receiver wrapper without taking the reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed DoLogout.
            __this.DoLogout ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoLogout to Java doLogout, which takes nothing and returns void.
        /// </summary>
        [global::Android.Runtime.Register ("doLogout", "()V", "GetDoLogoutHandler")]
        public virtual unsafe void DoLogout ()
        {
            // Method key for doLogout.
            const string __id = "doLogout.()V";
            // Nothing to pass, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doPrint callback delegate.
        /// </summary>
        static Delegate? cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoPrint overrides.
        /// </summary>
        static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // Wraps n_DoPrint once and stores it for reuse.
            if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry from Java for doPrint carrying a CLPaymentResponse handle.
        /// </summary>
        static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Borrowed receiver reference, wrapped without ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPaymentResponse handle; null from Java stays null.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            // Passes the response to the managed override.
            __this.DoPrint (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrint to Java doPrint with one CLPaymentResponse parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Name plus signature used to find and cache the Java method.
            const string __id = "doPrint.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The response goes over as its current handle, or as JNI null.
            __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
            // Virtual for an exact CLPaymentHandler, non-virtual for a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps paymentResponse reachable until the Java call ends.
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Cache for the doPrintDimo callback delegate.
        /// </summary>
        static Delegate? cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoPrintDimo overrides.
        /// </summary>
        static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // Built on first request and then reused.
            if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for doPrintDimo with a CLDimoResponse argument.
        /// </summary>
        static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Receiver wrapper from a reference Java still owns.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLDimoResponse; null passes through as null.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed override.
            __this.DoPrintDimo (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintDimo to Java doPrintDimo taking a CLDimoResponse.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Lookup key for doPrintDimo.
            const string __id = "doPrintDimo.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Sends the response handle, or JNI null for a null argument.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Same threshold-based dispatch as the other calls.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Guards the response wrapper until Java has finished.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the doPrintDimoQr callback delegate; its parameter is an Android Bitmap rather
        /// than an SDK type.
        /// </summary>
        static Delegate? cb_doPrintDimoQr_Landroid_graphics_Bitmap_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoPrintDimoQr overrides.
        /// </summary>
        static Delegate GetDoPrintDimoQr_Landroid_graphics_Bitmap_Handler ()
        {
            // Lazily wraps n_DoPrintDimoQr.
            if (cb_doPrintDimoQr_Landroid_graphics_Bitmap_ == null)
                cb_doPrintDimoQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimoQr_Landroid_graphics_Bitmap_);
            return cb_doPrintDimoQr_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Entry from Java for doPrintDimoQr carrying a Bitmap handle.
        /// </summary>
        static void n_DoPrintDimoQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
        {
            // Borrowed receiver, wrapped without taking ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java Bitmap as Android.Graphics.Bitmap; the pixel data stays on the Java
            // side and only the reference is wrapped.
            global::Android.Graphics.Bitmap? qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
            // Passes the bitmap wrapper, possibly null, to the override.
            __this.DoPrintDimoQr (qrValue!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintDimoQr to Java doPrintDimoQr, whose parameter is android.graphics.Bitmap.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintDimoQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintDimoQr_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void DoPrintDimoQr (global::Android.Graphics.Bitmap qrValue)
        {
            // Lookup key including the Bitmap type in the signature.
            const string __id = "doPrintDimoQr.(Landroid/graphics/Bitmap;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Only the Bitmap's handle is passed.
            __args [0] = new JniArgumentValue ((qrValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qrValue).Handle);
            // Dispatch follows the shared threshold rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the Bitmap wrapper alive while Java reads through its handle.
            GC.KeepAlive (qrValue);
        }

        /// <summary>
        /// Cache for the doPrintFreeText callback delegate, whose parameter is a
        /// java.util.ArrayList.
        /// </summary>
        static Delegate? cb_doPrintFreeText_Ljava_util_ArrayList_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoPrintFreeText overrides.
        /// </summary>
        static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
        {
            // Wraps n_DoPrintFreeText on first request.
            if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
                cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
            return cb_doPrintFreeText_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java-to-managed entry for doPrintFreeText; native_freeText is a handle to a Java
        /// ArrayList.
        /// </summary>
        static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Presents the Java ArrayList as an IList of CLPrintObject without taking over the
            // caller's reference.
            global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>? freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
            // Hands the list view to the managed override.
            __this.DoPrintFreeText (freeText!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintFreeText to Java doPrintFreeText, declared to take java.util.ArrayList.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
        {
            // Lookup key; the parameter type in the signature is ArrayList, not a general List.
            const string __id = "doPrintFreeText.(Ljava/util/ArrayList;)V";
            // Converts freeText into a local JNI reference to a Java list; this method owns that
            // reference and must delete it.
            IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
            // The try block guarantees the local reference is released even if the Java call
            // throws, since local references are only freed on their own when control returns to
            // Java.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Unlike the other object arguments, the list is passed through the fresh local
                // reference made above.
                __args [0] = new JniArgumentValue (native_freeText);
                // Invokes doPrintFreeText with the list reference.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the local list reference so repeated calls from managed code cannot fill
                // the thread's local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freeText);
                // Keeps the managed list reachable until the reference made from it has been used
                // and released.
                GC.KeepAlive (freeText);
            }
        }

        /// <summary>
        /// Cache for the doPrintMandiriPay callback delegate.
        /// </summary>
        static Delegate? cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoPrintMandiriPay overrides.
        /// </summary>
        static Delegate GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
        {
            // Lazily built wrapper around n_DoPrintMandiriPay.
            if (cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
                cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
            return cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        }

        /// <summary>
        /// Entry from Java for doPrintMandiriPay; native_dimoResponse holds a CLMandiriPayResponse
        /// handle.
        /// </summary>
        static void n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Receiver wrapper without ownership transfer.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLMandiriPayResponse handle; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed override.
            __this.DoPrintMandiriPay (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintMandiriPay to Java doPrintMandiriPay taking a CLMandiriPayResponse.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintMandiriPay", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
        public virtual unsafe void DoPrintMandiriPay (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse dimoResponse)
        {
            // Lookup key for doPrintMandiriPay.
            const string __id = "doPrintMandiriPay.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Passes the response's handle, or JNI null.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Shared dispatch rule applies.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper alive through the call.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the doPrintMandiriPayQr callback delegate.
        /// </summary>
        static Delegate? cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoPrintMandiriPayQr overrides.
        /// </summary>
        static Delegate GetDoPrintMandiriPayQr_Landroid_graphics_Bitmap_Handler ()
        {
            // Created on first request and reused.
            if (cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ == null)
                cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintMandiriPayQr_Landroid_graphics_Bitmap_);
            return cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Java-to-managed entry for doPrintMandiriPayQr carrying a Bitmap.
        /// </summary>
        static void n_DoPrintMandiriPayQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Bitmap handle without owning it.
            global::Android.Graphics.Bitmap? qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
            // Passes the Bitmap to the managed override.
            __this.DoPrintMandiriPayQr (qrValue!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintMandiriPayQr to Java doPrintMandiriPayQr with an android.graphics.Bitmap
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintMandiriPayQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintMandiriPayQr_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void DoPrintMandiriPayQr (global::Android.Graphics.Bitmap qrValue)
        {
            // Lookup key for doPrintMandiriPayQr.
            const string __id = "doPrintMandiriPayQr.(Landroid/graphics/Bitmap;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Bitmap handle, or JNI null for a null argument.
            __args [0] = new JniArgumentValue ((qrValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qrValue).Handle);
            // Calls the Java method under the threshold dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the Bitmap wrapper until Java returns.
            GC.KeepAlive (qrValue);
        }

        /// <summary>
        /// Cache for the doPrintTCashQr callback delegate.
        /// </summary>
        static Delegate? cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoPrintTCashQr overrides.
        /// </summary>
        static Delegate GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler ()
        {
            // Lazily wraps n_DoPrintTCashQr.
            if (cb_doPrintTCashQr_Landroid_graphics_Bitmap_ == null)
                cb_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTCashQr_Landroid_graphics_Bitmap_);
            return cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Entry from Java for doPrintTCashQr with a Bitmap argument.
        /// </summary>
        static void n_DoPrintTCashQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Bitmap wrapper for the borrowed handle.
            global::Android.Graphics.Bitmap? qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override.
            __this.DoPrintTCashQr (qrValue!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoPrintTCashQr to Java doPrintTCashQr taking a Bitmap.
        /// </summary>
        [global::Android.Runtime.Register ("doPrintTCashQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void DoPrintTCashQr (global::Android.Graphics.Bitmap qrValue)
        {
            // Lookup key for doPrintTCashQr.
            const string __id = "doPrintTCashQr.(Landroid/graphics/Bitmap;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Only the Bitmap handle crosses.
            __args [0] = new JniArgumentValue ((qrValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qrValue).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Prevents early collection of the Bitmap wrapper.
            GC.KeepAlive (qrValue);
        }

        /// <summary>
        /// Cache for the doProceedDebitTransferPayment callback delegate.
        /// </summary>
        static Delegate? cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoProceedDebitTransferPayment overrides.
        /// </summary>
        static Delegate GetDoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Built once around n_DoProceedDebitTransferPayment.
            if (cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Java-to-managed entry for doProceedDebitTransferPayment carrying a CLPayment handle.
        /// </summary>
        static void n_DoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Borrowed receiver, wrapped without ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPayment handle; null stays null.
            global::Com.Jalrania.Android.Sdk.CLPayment? payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            // Passes the payment to the managed override.
            __this.DoProceedDebitTransferPayment (payment!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedDebitTransferPayment to Java doProceedDebitTransferPayment with one
        /// CLPayment parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedDebitTransferPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void DoProceedDebitTransferPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // Lookup key; note CLPayment sits in the sdk package, not in sdk/payment like the
            // response types.
            const string __id = "doProceedDebitTransferPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Sends the payment's handle, or JNI null.
            __args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
            // Threshold-based dispatch as elsewhere.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the payment wrapper alive for the call.
            GC.KeepAlive (payment);
        }

        /// <summary>
        /// Cache for the doProceedDimoPayment callback delegate.
        /// </summary>
        static Delegate? cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoProceedDimoPayment overrides.
        /// </summary>
        static Delegate GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Created lazily and kept in the static field.
            if (cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Entry from Java for doProceedDimoPayment with a CLPayment.
        /// </summary>
        static void n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // CLPayment wrapper for the handle Java passed.
            global::Com.Jalrania.Android.Sdk.CLPayment? payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed override.
            __this.DoProceedDimoPayment (payment!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedDimoPayment to Java doProceedDimoPayment taking a CLPayment.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void DoProceedDimoPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // Lookup key for doProceedDimoPayment.
            const string __id = "doProceedDimoPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Payment handle, or JNI null.
            __args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the payment wrapper until Java is done.
            GC.KeepAlive (payment);
        }

        /// <summary>
        /// Cache for the doProceedMandiriPayPayment callback delegate.
        /// </summary>
        static Delegate? cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoProceedMandiriPayPayment overrides.
        /// </summary>
        static Delegate GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Wraps n_DoProceedMandiriPayPayment on first use.
            if (cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Java-to-managed entry for doProceedMandiriPayPayment carrying a CLPayment.
        /// </summary>
        static void n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPayment without owning its reference.
            global::Com.Jalrania.Android.Sdk.CLPayment? payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            // Passes it on to the override.
            __this.DoProceedMandiriPayPayment (payment!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedMandiriPayPayment to the Java method of the same name with a CLPayment
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedMandiriPayPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void DoProceedMandiriPayPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // Lookup key for doProceedMandiriPayPayment.
            const string __id = "doProceedMandiriPayPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Sends the handle of payment, or JNI null.
            __args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps payment reachable during the call.
            GC.KeepAlive (payment);
        }

        /// <summary>
        /// Cache for the doProceedPayment callback delegate.
        /// </summary>
        static Delegate? cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoProceedPayment overrides.
        /// </summary>
        static Delegate GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Created on first request and reused afterwards.
            if (cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Entry from Java for doProceedPayment with a CLPayment handle.
        /// </summary>
        static void n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Receiver wrapper, reference left with Java.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // CLPayment wrapper; Java null stays null.
            global::Com.Jalrania.Android.Sdk.CLPayment? payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed override.
            __this.DoProceedPayment (payment!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedPayment to Java doProceedPayment taking a CLPayment.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void DoProceedPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // Lookup key for doProceedPayment.
            const string __id = "doProceedPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Payment handle, or JNI null for null.
            __args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds payment alive until Java returns.
            GC.KeepAlive (payment);
        }

        /// <summary>
        /// Cache for the doProceedSignature callback delegate, whose argument is a Java string.
        /// </summary>
        static Delegate? cb_doProceedSignature_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoProceedSignature overrides.
        /// </summary>
        static Delegate GetDoProceedSignature_Ljava_lang_String_Handler ()
        {
            // Lazily wraps n_DoProceedSignature.
            if (cb_doProceedSignature_Ljava_lang_String_ == null)
                cb_doProceedSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedSignature_Ljava_lang_String_);
            return cb_doProceedSignature_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for doProceedSignature; native_signature is a java.lang.String handle.
        /// </summary>
        static void n_DoProceedSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string into a managed string without deleting the caller's reference.
            string? signature = global::Android.Runtime.JNIEnv.GetString (native_signature, JniHandleOwnership.DoNotTransfer);
            // Passes the text to the managed override.
            __this.DoProceedSignature (signature!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedSignature to Java doProceedSignature taking one String.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedSignature", "(Ljava/lang/String;)V", "GetDoProceedSignature_Ljava_lang_String_Handler")]
        public virtual unsafe void DoProceedSignature (string signature)
        {
            // Lookup key; Ljava/lang/String; is the JNI form of the string parameter.
            const string __id = "doProceedSignature.(Ljava/lang/String;)V";
            // A managed string has no Java handle, so a new Java string is created here as a local
            // reference owned by this method.
            IntPtr native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
            // The try block ensures that local reference is deleted even when the Java call
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the new string's local reference.
                __args [0] = new JniArgumentValue (native_signature);
                // Invokes doProceedSignature with that string.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the local string reference; no KeepAlive is needed because the managed
                // string was not wrapped.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
            }
        }

        /// <summary>
        /// Cache for the doProceedTCashQRPayment callback delegate.
        /// </summary>
        static Delegate? cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoProceedTCashQRPayment overrides.
        /// </summary>
        static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Created once around n_DoProceedTCashQRPayment.
            if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Java-to-managed entry for doProceedTCashQRPayment with a CLPayment.
        /// </summary>
        static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPayment handle.
            global::Com.Jalrania.Android.Sdk.CLPayment? payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override.
            __this.DoProceedTCashQRPayment (payment!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoProceedTCashQRPayment to Java doProceedTCashQRPayment taking a CLPayment.
        /// </summary>
        [global::Android.Runtime.Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // Lookup key for doProceedTCashQRPayment.
            const string __id = "doProceedTCashQRPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Payment handle, or JNI null.
            __args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps payment alive through the call.
            GC.KeepAlive (payment);
        }

        /// <summary>
        /// Cache for the doStartPayment callback delegate, whose argument is an ICLPaymentService
        /// interface.
        /// </summary>
        static Delegate? cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoStartPayment overrides.
        /// </summary>
        static Delegate GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler ()
        {
            // Wraps n_DoStartPayment on first request.
            if (cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == null)
                cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_);
            return cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
        }

        /// <summary>
        /// Entry from Java for doStartPayment; the argument is a Java object implementing the
        /// payment service interface.
        /// </summary>
        static void n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentService)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Because the target is an interface, GetObject returns a managed object implementing
            // ICLPaymentService for the Java object, so the override can call it through the
            // interface.
            global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService? paymentService = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (native_paymentService, JniHandleOwnership.DoNotTransfer);
            // Passes the service to the managed override.
            __this.DoStartPayment (paymentService!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoStartPayment to Java doStartPayment taking an ICLPaymentService.
        /// </summary>
        [global::Android.Runtime.Register ("doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V", "GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler")]
        public virtual unsafe void DoStartPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService paymentService)
        {
            // Lookup key naming the Java interface type in the signature.
            const string __id = "doStartPayment.(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast requires the service to derive from Java.Lang.Object; a managed
            // implementation that does not throws InvalidCastException here before Java is called.
            __args [0] = new JniArgumentValue (paymentService == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentService).Handle);
            // Calls doStartPayment with the service handle under the shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the service object reachable until Java returns.
            GC.KeepAlive (paymentService);
        }

        /// <summary>
        /// Cache for the doStopUpdateLocation callback delegate.
        /// </summary>
        static Delegate? cb_doStopUpdateLocation;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for DoStopUpdateLocation overrides.
        /// </summary>
        static Delegate GetDoStopUpdateLocationHandler ()
        {
            // Built lazily around n_DoStopUpdateLocation.
            if (cb_doStopUpdateLocation == null)
                cb_doStopUpdateLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopUpdateLocation);
            return cb_doStopUpdateLocation;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless doStopUpdateLocation.
        /// </summary>
        static void n_DoStopUpdateLocation (IntPtr jnienv, IntPtr native__this)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed method.
            __this.DoStopUpdateLocation ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoStopUpdateLocation to Java doStopUpdateLocation with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("doStopUpdateLocation", "()V", "GetDoStopUpdateLocationHandler")]
        public virtual unsafe void DoStopUpdateLocation ()
        {
            // Lookup key with the empty "()V" signature.
            const string __id = "doStopUpdateLocation.()V";
            // Null argument pointer for a parameterless call.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the doUnregisterReceiver callback delegate.
        /// </summary>
        static Delegate? cb_doUnregisterReceiver;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for DoUnregisterReceiver overrides.
        /// </summary>
        static Delegate GetDoUnregisterReceiverHandler ()
        {
            // Created on first request.
            if (cb_doUnregisterReceiver == null)
                cb_doUnregisterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterReceiver);
            return cb_doUnregisterReceiver;
        }

        /// <summary>
        /// Java-to-managed entry for doUnregisterReceiver; only the receiver is passed.
        /// </summary>
        static void n_DoUnregisterReceiver (IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the receiver without taking ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed override.
            __this.DoUnregisterReceiver ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds DoUnregisterReceiver to the parameterless Java doUnregisterReceiver.
        /// </summary>
        [global::Android.Runtime.Register ("doUnregisterReceiver", "()V", "GetDoUnregisterReceiverHandler")]
        public virtual unsafe void DoUnregisterReceiver ()
        {
            // Lookup key for doUnregisterReceiver.
            const string __id = "doUnregisterReceiver.()V";
            // Nothing to pass, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the onCancelDimoError callback delegate.
        /// </summary>
        static Delegate? cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnCancelDimoError overrides.
        /// </summary>
        static Delegate GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Wraps n_OnCancelDimoError once.
            if (cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onCancelDimoError carrying a CLErrorResponse handle.
        /// </summary>
        static void n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLErrorResponse; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the managed override.
            __this.OnCancelDimoError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCancelDimoError to Java onCancelDimoError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key; CLErrorResponse lives in the sdk package.
            const string __id = "onCancelDimoError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive during the call.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onCancelDimoSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnCancelDimoSuccess overrides.
        /// </summary>
        static Delegate GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // Created lazily and stored.
            if (cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            return cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onCancelDimoSuccess with a CLDimoResponse.
        /// </summary>
        static void n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLDimoResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Passes the response to the override.
            __this.OnCancelDimoSuccess (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCancelDimoSuccess to Java onCancelDimoSuccess taking a CLDimoResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Lookup key for onCancelDimoSuccess.
            const string __id = "onCancelDimoSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper until Java returns.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the onCashPaymentError callback delegate.
        /// </summary>
        static Delegate? cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnCashPaymentError overrides.
        /// </summary>
        static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Built on first request.
            if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onCashPaymentError with a CLErrorResponse.
        /// </summary>
        static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without ownership of the reference.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards the error to the override.
            __this.OnCashPaymentError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCashPaymentError to Java onCashPaymentError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onCashPaymentError.
            const string __id = "onCashPaymentError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onCashPaymentSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnCashPaymentSuccess overrides.
        /// </summary>
        static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // Wraps n_OnCashPaymentSuccess lazily.
            if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onCashPaymentSuccess carrying a CLPaymentResponse.
        /// </summary>
        static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPaymentResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the managed override.
            __this.OnCashPaymentSuccess (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCashPaymentSuccess to Java onCashPaymentSuccess taking a CLPaymentResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Lookup key for onCashPaymentSuccess.
            const string __id = "onCashPaymentSuccess.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper through the call.
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Cache for the onCheckDimoStatusError callback delegate.
        /// </summary>
        static Delegate? cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnCheckDimoStatusError overrides.
        /// </summary>
        static Delegate GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Created once and reused.
            if (cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onCheckDimoStatusError with a CLErrorResponse.
        /// </summary>
        static void n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper; null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the override.
            __this.OnCheckDimoStatusError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckDimoStatusError to Java onCheckDimoStatusError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onCheckDimoStatusError.
            const string __id = "onCheckDimoStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper reachable.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onCheckDimoStatusSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnCheckDimoStatusSuccess overrides.
        /// </summary>
        static Delegate GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // Lazily wraps n_OnCheckDimoStatusSuccess.
            if (cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            return cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onCheckDimoStatusSuccess with a CLDimoResponse.
        /// </summary>
        static void n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLDimoResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnCheckDimoStatusSuccess (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckDimoStatusSuccess to Java onCheckDimoStatusSuccess taking a CLDimoResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Lookup key for onCheckDimoStatusSuccess.
            const string __id = "onCheckDimoStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper until Java returns.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the onCheckMandiriPayStatusError callback delegate.
        /// </summary>
        static Delegate? cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnCheckMandiriPayStatusError overrides.
        /// </summary>
        static Delegate GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Built on first request.
            if (cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onCheckMandiriPayStatusError with a CLErrorResponse.
        /// </summary>
        static void n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without taking the reference.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override.
            __this.OnCheckMandiriPayStatusError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckMandiriPayStatusError to the Java method of the same name taking a
        /// CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onCheckMandiriPayStatusError.
            const string __id = "onCheckMandiriPayStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onCheckMandiriPayStatusSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnCheckMandiriPayStatusSuccess overrides.
        /// </summary>
        static Delegate GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
        {
            // Created lazily.
            if (cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
                cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
            return cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onCheckMandiriPayStatusSuccess carrying a
        /// CLMandiriPayResponse.
        /// </summary>
        static void n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mandiriPayResponse)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLMandiriPayResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse? mandiriPayResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_mandiriPayResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnCheckMandiriPayStatusSuccess (mandiriPayResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckMandiriPayStatusSuccess to Java onCheckMandiriPayStatusSuccess taking a
        /// CLMandiriPayResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
        public virtual unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse)
        {
            // Lookup key for onCheckMandiriPayStatusSuccess.
            const string __id = "onCheckMandiriPayStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((mandiriPayResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandiriPayResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper reachable.
            GC.KeepAlive (mandiriPayResponse);
        }

        /// <summary>
        /// Cache for the onCheckTCashQRStatusError callback delegate.
        /// </summary>
        static Delegate? cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnCheckTCashQRStatusError overrides.
        /// </summary>
        static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Wraps n_OnCheckTCashQRStatusError once.
            if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onCheckTCashQRStatusError with a CLErrorResponse.
        /// </summary>
        static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the override.
            __this.OnCheckTCashQRStatusError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckTCashQRStatusError to Java onCheckTCashQRStatusError taking a
        /// CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onCheckTCashQRStatusError.
            const string __id = "onCheckTCashQRStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onCheckTCashQRStatusSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnCheckTCashQRStatusSuccess overrides.
        /// </summary>
        static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
        {
            // Created on first request.
            if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
                cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
            return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onCheckTCashQRStatusSuccess carrying a CLTCashQRResponse.
        /// </summary>
        static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tCashResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLTCashQRResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse? tCashResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_tCashResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnCheckTCashQRStatusSuccess (tCashResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnCheckTCashQRStatusSuccess to Java onCheckTCashQRStatusSuccess taking a
        /// CLTCashQRResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
        public virtual unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse tCashResponse)
        {
            // Lookup key for onCheckTCashQRStatusSuccess.
            const string __id = "onCheckTCashQRStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((tCashResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tCashResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper until Java returns.
            GC.KeepAlive (tCashResponse);
        }

        /// <summary>
        /// Cache for the onConfirmDebitTransfer callback delegate.
        /// </summary>
        static Delegate? cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnConfirmDebitTransfer overrides.
        /// </summary>
        static Delegate GetOnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // Lazily wraps n_OnConfirmDebitTransfer.
            if (cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry from Java for onConfirmDebitTransfer with a CLPaymentResponse.
        /// </summary>
        static void n_OnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPaymentResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            // Passes the response to the override.
            __this.OnConfirmDebitTransfer (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnConfirmDebitTransfer to Java onConfirmDebitTransfer taking a CLPaymentResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onConfirmDebitTransfer", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnConfirmDebitTransfer (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Lookup key for onConfirmDebitTransfer.
            const string __id = "onConfirmDebitTransfer.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper alive.
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Cache for the onDimoError callback delegate.
        /// </summary>
        static Delegate? cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnDimoError overrides.
        /// </summary>
        static Delegate GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Built once around n_OnDimoError.
            if (cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onDimoError with a CLErrorResponse.
        /// </summary>
        static void n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without ownership.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards the error to the override.
            __this.OnDimoError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnDimoError to Java onDimoError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onDimoError.
            const string __id = "onDimoError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper reachable.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onDimoSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnDimoSuccess overrides.
        /// </summary>
        static Delegate GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
        {
            // Created lazily.
            if (cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
                cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
            return cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
        }

        /// <summary>
        /// Entry from Java for onDimoSuccess with a CLDimoResponse.
        /// </summary>
        static void n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLDimoResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse? dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnDimoSuccess (dimoResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnDimoSuccess to Java onDimoSuccess taking a CLDimoResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
        public virtual unsafe void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
        {
            // Lookup key for onDimoSuccess.
            const string __id = "onDimoSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper until Java returns.
            GC.KeepAlive (dimoResponse);
        }

        /// <summary>
        /// Cache for the onGooglePlayServiceNotAvailable callback delegate, whose argument is a
        /// string message.
        /// </summary>
        static Delegate? cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnGooglePlayServiceNotAvailable overrides.
        /// </summary>
        static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
        {
            // Lazily wraps n_OnGooglePlayServiceNotAvailable.
            if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
                cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
            return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for onGooglePlayServiceNotAvailable; native_message is a
        /// java.lang.String handle.
        /// </summary>
        static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string into a managed string, leaving the caller's reference alone.
            string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
            // Passes the message to the override.
            __this.OnGooglePlayServiceNotAvailable (message!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnGooglePlayServiceNotAvailable to the Java method of the same name taking one
        /// String.
        /// </summary>
        [global::Android.Runtime.Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
        public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
        {
            // Lookup key with the String parameter.
            const string __id = "onGooglePlayServiceNotAvailable.(Ljava/lang/String;)V";
            // Creates a Java string from message as a local reference this method must delete.
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
            // The try block makes sure that reference is deleted even if the Java call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the local string reference.
                __args [0] = new JniArgumentValue (native_message);
                // Invokes the Java method under the shared dispatch rule.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the local string reference; the managed string needs no KeepAlive since it
                // was never wrapped.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Cache for the onHandleNoNetwork callback delegate.
        /// </summary>
        static Delegate? cb_onHandleNoNetwork;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for overrides of OnHandleNoNetwork in managed subclasses.
        /// </summary>
        static Delegate GetOnHandleNoNetworkHandler ()
        {
            // Created once around n_OnHandleNoNetwork.
            if (cb_onHandleNoNetwork == null)
                cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
            return cb_onHandleNoNetwork;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless onHandleNoNetwork.
        /// </summary>
        static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the managed method, reaching a further override when a subclass supplies one.
            __this.OnHandleNoNetwork ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnHandleNoNetwork to Java onHandleNoNetwork; here it is a protected override of
        /// the base handler's member, yet its body still forwards to Java like the public methods.
        /// </summary>
        [global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
        protected override unsafe void OnHandleNoNetwork ()
        {
            // Lookup key for onHandleNoNetwork.
            const string __id = "onHandleNoNetwork.()V";
            // No arguments; dispatch still follows the threshold rule, so a subclass calling base
            // reaches the Java code.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the onHandleSessionNotValid callback delegate.
        /// </summary>
        static Delegate? cb_onHandleSessionNotValid;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnHandleSessionNotValid overrides.
        /// </summary>
        static Delegate GetOnHandleSessionNotValidHandler ()
        {
            // Lazily wraps n_OnHandleSessionNotValid.
            if (cb_onHandleSessionNotValid == null)
                cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
            return cb_onHandleSessionNotValid;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless onHandleSessionNotValid.
        /// </summary>
        static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed override chain.
            __this.OnHandleSessionNotValid ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnHandleSessionNotValid, a protected override of the base handler's member, to
        /// Java onHandleSessionNotValid.
        /// </summary>
        [global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
        protected override unsafe void OnHandleSessionNotValid ()
        {
            // Lookup key for onHandleSessionNotValid.
            const string __id = "onHandleSessionNotValid.()V";
            // Null argument pointer for a call with no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cache for the onLocationUpdate callback delegate.
        /// </summary>
        static Delegate? cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnLocationUpdate overrides.
        /// </summary>
        static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
        {
            // Built once around n_OnLocationUpdate.
            if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
                cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
            return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
        }

        /// <summary>
        /// Entry from Java for onLocationUpdate carrying a LocationModel handle.
        /// </summary>
        static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the LocationModel handle; null stays null.
            global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel? locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
            // Passes the location to the override.
            __this.OnLocationUpdate (locationModel!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnLocationUpdate to Java onLocationUpdate taking a LocationModel from the payment
        /// location package.
        /// </summary>
        [global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
        public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
        {
            // Lookup key for onLocationUpdate.
            const string __id = "onLocationUpdate.(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // LocationModel handle, or JNI null.
            __args [0] = new JniArgumentValue ((locationModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationModel).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the location wrapper alive through the call.
            GC.KeepAlive (locationModel);
        }

        /// <summary>
        /// Cache for the onMandiriPayError callback delegate.
        /// </summary>
        static Delegate? cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnMandiriPayError overrides.
        /// </summary>
        static Delegate GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Created on first request.
            if (cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onMandiriPayError with a CLErrorResponse.
        /// </summary>
        static void n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without ownership.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the override.
            __this.OnMandiriPayError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnMandiriPayError to Java onMandiriPayError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onMandiriPayError.
            const string __id = "onMandiriPayError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onMandiriPaySuccess callback delegate.
        /// </summary>
        static Delegate? cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnMandiriPaySuccess overrides.
        /// </summary>
        static Delegate GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
        {
            // Lazily wraps n_OnMandiriPaySuccess.
            if (cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
                cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
            return cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
        }

        /// <summary>
        /// Entry from Java for onMandiriPaySuccess with a CLMandiriPayResponse.
        /// </summary>
        static void n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mandiriPayResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLMandiriPayResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse? mandiriPayResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_mandiriPayResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnMandiriPaySuccess (mandiriPayResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnMandiriPaySuccess to Java onMandiriPaySuccess taking a CLMandiriPayResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
        public virtual unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse)
        {
            // Lookup key for onMandiriPaySuccess.
            const string __id = "onMandiriPaySuccess.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((mandiriPayResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandiriPayResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the response wrapper until Java returns.
            GC.KeepAlive (mandiriPayResponse);
        }

        /// <summary>
        /// Cache for the onPaymentError callback delegate, the only one here with two arguments.
        /// </summary>
        static Delegate? cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnPaymentError overrides.
        /// </summary>
        static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
        {
            // The four-pointer delegate shape is environment, receiver, error handle and
            // transaction id string handle.
            if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
                cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
            return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for onPaymentError; both argument handles are borrowed from the
        /// Java frame.
        /// </summary>
        static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse, IntPtr native_trxId)
        {
            // Receiver wrapper without ownership.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLErrorResponse; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Reads the transaction id string, which may come back null if Java passed null.
            string? trxId = global::Android.Runtime.JNIEnv.GetString (native_trxId, JniHandleOwnership.DoNotTransfer);
            // Passes both values, in signature order, to the override.
            __this.OnPaymentError (errorResponse!, trxId!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPaymentError to Java onPaymentError taking a CLErrorResponse and then a String.
        /// </summary>
        [global::Android.Runtime.Register ("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler")]
        public virtual unsafe void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse, string trxId)
        {
            // Lookup key; the signature lists the error type first and the String second, matching
            // the argument slots below.
            const string __id = "onPaymentError.(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V";
            // Only trxId needs a new Java object; the error response already has a handle.
            IntPtr native_trxId = global::Android.Runtime.JNIEnv.NewString (trxId);
            // The try block covers the call so the new string reference is always deleted.
            try {
                // Two slots, filled in signature order: error first, transaction id second.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Error handle, or JNI null.
                __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
                // Local reference to the new transaction id string.
                __args [1] = new JniArgumentValue (native_trxId);
                // Invokes onPaymentError under the shared dispatch rule.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the local string reference even when the call threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_trxId);
            // Keeps the error wrapper alive until after the call, also on the exception path.
            GC.KeepAlive (errorResponse);
            }
        }

        /// <summary>
        /// Cache for the onPaymentSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnPaymentSuccess overrides.
        /// </summary>
        static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // Created once around n_OnPaymentSuccess.
            if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry from Java for onPaymentSuccess with a CLPaymentResponse.
        /// </summary>
        static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPaymentResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnPaymentSuccess (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPaymentSuccess to Java onPaymentSuccess taking a CLPaymentResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Lookup key for onPaymentSuccess.
            const string __id = "onPaymentSuccess.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper reachable.
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Cache for the onPrinterError callback delegate.
        /// </summary>
        static Delegate? cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnPrinterError overrides.
        /// </summary>
        static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Lazily wraps n_OnPrinterError.
            if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onPrinterError with a CLErrorResponse.
        /// </summary>
        static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper; null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override.
            __this.OnPrinterError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPrinterError to Java onPrinterError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onPrinterError.
            const string __id = "onPrinterError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper alive.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onPrinterSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnPrinterSuccess overrides.
        /// </summary>
        static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
        {
            // Built on first request.
            if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
                cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
            return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        }

        /// <summary>
        /// Entry from Java for onPrinterSuccess carrying a CLPrinterCompanion handle.
        /// </summary>
        static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPrinterCompanion handle without owning it.
            global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion? printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
            // Passes the companion to the override.
            __this.OnPrinterSuccess (printerCompanion!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPrinterSuccess to Java onPrinterSuccess taking a CLPrinterCompanion from the
        /// companion printer package.
        /// </summary>
        [global::Android.Runtime.Register ("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
        public virtual unsafe void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
        {
            // Lookup key for onPrinterSuccess.
            const string __id = "onPrinterSuccess.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Companion handle, or JNI null.
            __args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the companion wrapper alive during the call.
            GC.KeepAlive (printerCompanion);
        }

        /// <summary>
        /// Cache for the onPrintingError callback delegate.
        /// </summary>
        static Delegate? cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnPrintingError overrides.
        /// </summary>
        static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Created lazily.
            if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onPrintingError with a CLErrorResponse.
        /// </summary>
        static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without ownership.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the override.
            __this.OnPrintingError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPrintingError to Java onPrintingError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onPrintingError.
            const string __id = "onPrintingError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the error wrapper until Java returns.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onPrintingSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnPrintingSuccess overrides.
        /// </summary>
        static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
        {
            // Wraps n_OnPrintingSuccess once.
            if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
                cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
            return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        }

        /// <summary>
        /// Entry from Java for onPrintingSuccess with a CLPrinterCompanion.
        /// </summary>
        static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPrinterCompanion handle.
            global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion? printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnPrintingSuccess (printerCompanion!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnPrintingSuccess to Java onPrintingSuccess taking a CLPrinterCompanion.
        /// </summary>
        [global::Android.Runtime.Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
        public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
        {
            // Lookup key for onPrintingSuccess.
            const string __id = "onPrintingSuccess.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Companion handle, or JNI null.
            __args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the companion wrapper reachable.
            GC.KeepAlive (printerCompanion);
        }

        /// <summary>
        /// Cache for the onProvideSignatureRequest callback delegate.
        /// </summary>
        static Delegate? cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnProvideSignatureRequest overrides.
        /// </summary>
        static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // Created on first request.
            if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onProvideSignatureRequest with a CLPaymentResponse.
        /// </summary>
        static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLPaymentResponse handle.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            // Passes it to the override.
            __this.OnProvideSignatureRequest (paymentResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnProvideSignatureRequest to Java onProvideSignatureRequest taking a
        /// CLPaymentResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Lookup key for onProvideSignatureRequest.
            const string __id = "onProvideSignatureRequest.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null.
            __args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper alive.
            GC.KeepAlive (paymentResponse);
        }

        /// <summary>
        /// Cache for the onReaderError callback delegate.
        /// </summary>
        static Delegate? cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnReaderError overrides.
        /// </summary>
        static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Lazily wraps n_OnReaderError.
            if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry from Java for onReaderError with a CLErrorResponse.
        /// </summary>
        static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Borrowed receiver.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper; a Java null stays null.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Forwards the error to the override.
            __this.OnReaderError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnReaderError to Java onReaderError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onReaderError.
            const string __id = "onReaderError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Holds the error wrapper until Java returns.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onReaderSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnReaderSuccess overrides.
        /// </summary>
        static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
        {
            // Built once around n_OnReaderSuccess.
            if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
                cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
            return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        }

        /// <summary>
        /// Java-to-managed entry for onReaderSuccess carrying a CLReaderCompanion handle.
        /// </summary>
        static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
        {
            // Receiver wrapper from a borrowed reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLReaderCompanion handle without owning it.
            global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion? readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
            // Passes the companion to the override.
            __this.OnReaderSuccess (readerCompanion!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnReaderSuccess to Java onReaderSuccess taking a CLReaderCompanion from the
        /// companion reader package.
        /// </summary>
        [global::Android.Runtime.Register ("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
        public virtual unsafe void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
        {
            // Lookup key for onReaderSuccess.
            const string __id = "onReaderSuccess.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Companion handle, or JNI null.
            __args [0] = new JniArgumentValue ((readerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerCompanion).Handle);
            // Shared dispatch rule.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the companion wrapper alive.
            GC.KeepAlive (readerCompanion);
        }

        /// <summary>
        /// Cache for the onRemoveCard callback delegate, whose argument is a string.
        /// </summary>
        static Delegate? cb_onRemoveCard_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnRemoveCard overrides.
        /// </summary>
        static Delegate GetOnRemoveCard_Ljava_lang_String_Handler ()
        {
            // Created lazily around n_OnRemoveCard.
            if (cb_onRemoveCard_Ljava_lang_String_ == null)
                cb_onRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveCard_Ljava_lang_String_);
            return cb_onRemoveCard_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for onRemoveCard; native_removeCard is a java.lang.String handle.
        /// </summary>
        static void n_OnRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_removeCard)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java string to a managed string, leaving Java's reference in place.
            string? removeCard = global::Android.Runtime.JNIEnv.GetString (native_removeCard, JniHandleOwnership.DoNotTransfer);
            // Passes the text to the override.
            __this.OnRemoveCard (removeCard!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnRemoveCard to Java onRemoveCard taking one String.
        /// </summary>
        [global::Android.Runtime.Register ("onRemoveCard", "(Ljava/lang/String;)V", "GetOnRemoveCard_Ljava_lang_String_Handler")]
        public virtual unsafe void OnRemoveCard (string removeCard)
        {
            // Lookup key with the String parameter.
            const string __id = "onRemoveCard.(Ljava/lang/String;)V";
            // New Java string from removeCard, held as a local reference owned by this method.
            IntPtr native_removeCard = global::Android.Runtime.JNIEnv.NewString (removeCard);
            // The try block ensures the reference is deleted even if the call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the local string reference.
                __args [0] = new JniArgumentValue (native_removeCard);
                // Invokes onRemoveCard under the threshold dispatch rule.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the local string reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_removeCard);
            }
        }

        /// <summary>
        /// Cache for the onTCashQRError callback delegate.
        /// </summary>
        static Delegate? cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Connector getter for OnTCashQRError overrides.
        /// </summary>
        static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            // Wraps n_OnTCashQRError on first request.
            if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java-to-managed entry for onTCashQRError with a CLErrorResponse.
        /// </summary>
        static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            // Receiver wrapper from Java's reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Error wrapper without ownership.
            global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            // Delivers the error to the override.
            __this.OnTCashQRError (errorResponse!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnTCashQRError to Java onTCashQRError taking a CLErrorResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // Lookup key for onTCashQRError.
            const string __id = "onTCashQRError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Error handle, or JNI null.
            __args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
            // Threshold-based dispatch.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the error wrapper reachable.
            GC.KeepAlive (errorResponse);
        }

        /// <summary>
        /// Cache for the onTCashQRSuccess callback delegate.
        /// </summary>
        static Delegate? cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        #pragma warning disable 0169
        /// <summary>
        /// Handler getter for OnTCashQRSuccess overrides.
        /// </summary>
        static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
        {
            // Created lazily and then reused.
            if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
                cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
            return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
        }

        /// <summary>
        /// Entry from Java for onTCashQRSuccess carrying a CLTCashQRResponse.
        /// </summary>
        static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
        {
            // Borrowed receiver reference.
            CLPaymentHandler __this = global::Java.Lang.Object.GetObject<CLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the CLTCashQRResponse handle; null stays null.
            global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse? response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_response, JniHandleOwnership.DoNotTransfer);
            // Passes the response to the override.
            __this.OnTCashQRSuccess (response!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds OnTCashQRSuccess to Java onTCashQRSuccess taking a CLTCashQRResponse.
        /// </summary>
        [global::Android.Runtime.Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
        public virtual unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse response)
        {
            // Lookup key for onTCashQRSuccess.
            const string __id = "onTCashQRSuccess.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Response handle, or JNI null for a null argument.
            __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
            // Shared dispatch rule: virtual for an exact CLPaymentHandler, non-virtual for a
            // managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the response wrapper alive until the Java call has returned.
            GC.KeepAlive (response);
        }
    }
}
