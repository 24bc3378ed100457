/*
 * Adapts a Java object that implements the CommandListener interface so that managed code can use
 * it as an ICommandListener. It also provides the static entry points through which calls from
 * Java reach managed implementations. Outgoing calls go through the public On methods. Each one
 * lazily resolves a JNI method ID against the object's own runtime class, turns string arguments
 * into Java local references, packs everything into a stack-allocated JValue array and invokes the
 * Java method with CallVoidMethod. Incoming calls reach the static n_ methods, which find the
 * managed listener for the Java handle, convert jstring handles to managed strings and forward to
 * the matching interface method. The constructor must capture class_ref before any outgoing call,
 * because every method ID lookup reads it, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='CommandListener']"
    [Register("obrazo/sdk/lib/interfaces/CommandListener", DoNotGenerateAcw = true)]
    internal class ICommandListenerInvoker : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.ICommandListener
    {
        /// <summary>
        /// Resolved when the type is initialized, against the interface class itself rather than an
        /// implementing class; only Validate reads it, to check that a handle really implements the
        /// interface before wrapping it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("obrazo/sdk/lib/interfaces/CommandListener");
        /// <summary>
        /// Global reference to the concrete class of the wrapped Java object, set in the
        /// constructor and cleared in Dispose; all GetMethodID calls in this class resolve against
        /// it, so each method ID matches the implementation the object actually has.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gives the runtime the per-instance concrete class captured in the constructor rather
        /// than the static interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this invoker type as the managed type that owns the wrapped Java handle.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ICommandListenerInvoker); }
        }

        /// <summary>
        /// Returns a managed ICommandListener for a raw handle; transfer tells the runtime whether
        /// it now owns the reference the caller passed in, so with a transferring value the caller
        /// should not delete that reference itself.
        /// </summary>
        public static global::Obrazo.Sdk.Lib.Interfaces.ICommandListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base initializer, so the check happens before the base
        /// Object takes the handle; an object of another class is rejected with an
        /// InvalidCastException that names its real Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.CommandListener"));
            // A matching handle is passed through unchanged to the base constructor.
            return handle;
        }

        /// <summary>
        /// Releases this instance's global class reference and then lets the base class dispose the
        /// wrapped handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check and the reset below make a repeated Dispose skip this reference
            // instead of deleting the same global reference a second time.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Chained last, after this class has dropped its own reference, so the base Object
            // handles the wrapped object's handle on its own terms.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate(handle) is evaluated as the base constructor's argument, so an incompatible
        /// object fails before any wrapper state is set up.
        /// </summary>
        public ICommandListenerInvoker (IntPtr handle, JniHandleOwnership transfer)  : base (Validate (handle), transfer)
        {
            // GetObjectClass yields the object's concrete class as a local reference, which stays
            // valid only within the current native frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoted to a global reference so class_ref remains usable in later calls from other
            // frames and threads, until Dispose deletes it.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists the local one is redundant; deleting it keeps the
            // local reference table from filling when many invokers are built in one frame.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate shared by all instances, built on first request and reused afterwards; it is
        /// what the handler getter below hands out as the callback leading into
        /// n_OnDetectBattery_ZLjava_lang_String_.
        /// </summary>
        static Delegate cb_onDetectBattery_ZLjava_lang_String_;
        /// <summary>
        /// Per-instance JNI method ID, zero until the first outgoing OnDetectBattery call looks it
        /// up; it lives per instance because it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_onDetectBattery_ZLjava_lang_String_;
        /// <summary>
        /// Returns the cached delegate, creating it on first use; the Action type lists the JNIEnv
        /// pointer, the Java this handle, then the boolean and jstring arguments in the order Java
        /// passes them.
        /// </summary>
        static Delegate GetOnDetectBattery_ZLjava_lang_String_Handler ()
        {
            if (cb_onDetectBattery_ZLjava_lang_String_ == null)
                cb_onDetectBattery_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnDetectBattery_ZLjava_lang_String_);
            return cb_onDetectBattery_ZLjava_lang_String_;
        }

        /// <summary>
        /// Entry point for calls made from Java: native__this is mapped to its managed
        /// ICommandListener with DoNotTransfer, because the references belong to the Java caller
        /// and are valid only for this call.
        /// </summary>
        static void n_OnDetectBattery_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the jstring contents into a managed string and leaves the Java reference with
            // its owner.
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnDetectBattery (p0, p1);
        }

        /// <summary>
        /// Outgoing call into the wrapped Java object; the lookup signature (ZLjava/lang/String;)V
        /// means one boolean and one String argument with a void return, and it must match the Java
        /// declaration exactly for GetMethodID to find the method.
        /// </summary>
        public unsafe void OnDetectBattery (bool p0, string p1)
        {
            // Looked up only while the cached ID is still zero, so later calls skip the JNI
            // lookup.
            if (id_onDetectBattery_ZLjava_lang_String_ == IntPtr.Zero)
                id_onDetectBattery_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDetectBattery", "(ZLjava/lang/String;)V");
            // Creates a Java string as a local reference that this method owns and frees after the
            // call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Stack allocation avoids a heap array for the arguments; slot order follows the
            // parameter order in the signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDetectBattery_ZLjava_lang_String_, __args);
            // Freed as soon as the Java method returns, so a long run of calls does not pile up
            // local references.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onGetCardInfo, whose Java signature carries a boolean followed by
        /// four strings.
        /// </summary>
        static Delegate cb_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Per-instance method ID for onGetCardInfo, resolved lazily against class_ref.
        /// </summary>
        IntPtr id_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The delegate type has seven parameters: the JNIEnv pointer, the Java this handle, the
        /// boolean and four jstring handles.
        /// </summary>
        static Delegate GetOnGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming onGetCardInfo call; the four jstring handles are converted one by one in
        /// parameter order before the managed method runs.
        /// </summary>
        static void n_OnGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.OnGetCardInfo (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// For example, OnGetCardInfo(true, "a", "b", "c", "d") creates four Java string local
        /// references, fills five JValue slots with the boolean first, makes one CallVoidMethod and
        /// then deletes the four references.
        /// </summary>
        public unsafe void OnGetCardInfo (bool p0, string p1, string p2, string p3, string p4)
        {
            // The signature lists Z followed by four Ljava/lang/String; entries, matching the five
            // argument slots filled below.
            if (id_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetCardInfo", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            // Index 0 holds the boolean and indexes 1 to 4 hold the string references in parameter
            // order.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (native_p4);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            // All four string references created for this call are released after it returns.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            JNIEnv.DeleteLocalRef (native_p4);
        }

        /// <summary>
        /// Cached delegate for onGetReaderSN, which has the same boolean-plus-string shape as
        /// onDetectBattery but its own delegate and ID.
        /// </summary>
        static Delegate cb_onGetReaderSN_ZLjava_lang_String_;
        IntPtr id_onGetReaderSN_ZLjava_lang_String_;
        /// <summary>
        /// Builds the delegate on first request and returns the same instance afterwards.
        /// </summary>
        static Delegate GetOnGetReaderSN_ZLjava_lang_String_Handler ()
        {
            if (cb_onGetReaderSN_ZLjava_lang_String_ == null)
                cb_onGetReaderSN_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnGetReaderSN_ZLjava_lang_String_);
            return cb_onGetReaderSN_ZLjava_lang_String_;
        }

        /// <summary>
        /// Forwards an incoming Java onGetReaderSN call to the managed listener found for
        /// native__this, converting the string argument first.
        /// </summary>
        static void n_OnGetReaderSN_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnGetReaderSN (p0, p1);
        }

        /// <summary>
        /// Converts the string to a Java local reference, calls onGetReaderSN on the wrapped object
        /// and frees the reference.
        /// </summary>
        public unsafe void OnGetReaderSN (bool p0, string p1)
        {
            // Resolved once per instance; a signature mismatch with the Java method would make
            // this lookup fail on the first call.
            if (id_onGetReaderSN_ZLjava_lang_String_ == IntPtr.Zero)
                id_onGetReaderSN_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetReaderSN", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetReaderSN_ZLjava_lang_String_, __args);
            // Releases the only local reference this call created.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onGetVersion, another boolean-plus-string callback.
        /// </summary>
        static Delegate cb_onGetVersion_ZLjava_lang_String_;
        IntPtr id_onGetVersion_ZLjava_lang_String_;
        /// <summary>
        /// Lazily creates the onGetVersion delegate and reuses it for later requests.
        /// </summary>
        static Delegate GetOnGetVersion_ZLjava_lang_String_Handler ()
        {
            if (cb_onGetVersion_ZLjava_lang_String_ == null)
                cb_onGetVersion_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnGetVersion_ZLjava_lang_String_);
            return cb_onGetVersion_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onGetVersion from Java; the listener is looked up without taking ownership of
        /// native__this.
        /// </summary>
        static void n_OnGetVersion_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnGetVersion (p0, p1);
        }

        /// <summary>
        /// Outgoing onGetVersion: a string local reference and two JValue slots, boolean first.
        /// </summary>
        public unsafe void OnGetVersion (bool p0, string p1)
        {
            if (id_onGetVersion_ZLjava_lang_String_ == IntPtr.Zero)
                id_onGetVersion_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetVersion", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetVersion_ZLjava_lang_String_, __args);
            // Deleted after the call so this method leaves no local reference behind.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onICCAccess, with the boolean-plus-string shape.
        /// </summary>
        static Delegate cb_onICCAccess_ZLjava_lang_String_;
        IntPtr id_onICCAccess_ZLjava_lang_String_;
        /// <summary>
        /// Returns the shared onICCAccess delegate, creating it when it is still null.
        /// </summary>
        static Delegate GetOnICCAccess_ZLjava_lang_String_Handler ()
        {
            if (cb_onICCAccess_ZLjava_lang_String_ == null)
                cb_onICCAccess_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnICCAccess_ZLjava_lang_String_);
            return cb_onICCAccess_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onICCAccess: converts the jstring, then calls the managed OnICCAccess with both
        /// values.
        /// </summary>
        static void n_OnICCAccess_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnICCAccess (p0, p1);
        }

        /// <summary>
        /// Outgoing onICCAccess; the method ID is resolved on the concrete class captured in the
        /// constructor.
        /// </summary>
        public unsafe void OnICCAccess (bool p0, string p1)
        {
            if (id_onICCAccess_ZLjava_lang_String_ == IntPtr.Zero)
                id_onICCAccess_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onICCAccess", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onICCAccess_ZLjava_lang_String_, __args);
            // Frees the string reference created for this call.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// onICCPowerOff carries only a boolean, so neither direction needs any string conversion.
        /// </summary>
        static Delegate cb_onICCPowerOff_Z;
        IntPtr id_onICCPowerOff_Z;
        /// <summary>
        /// The Action type here has three parameters: JNIEnv pointer, Java this handle and the
        /// boolean.
        /// </summary>
        static Delegate GetOnICCPowerOff_ZHandler ()
        {
            if (cb_onICCPowerOff_Z == null)
                cb_onICCPowerOff_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnICCPowerOff_Z);
            return cb_onICCPowerOff_Z;
        }

        /// <summary>
        /// With no string arguments, the boolean is forwarded exactly as received.
        /// </summary>
        static void n_OnICCPowerOff_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnICCPowerOff (p0);
        }

        /// <summary>
        /// Signature (Z)V: a single boolean and a void return.
        /// </summary>
        public unsafe void OnICCPowerOff (bool p0)
        {
            if (id_onICCPowerOff_Z == IntPtr.Zero)
                id_onICCPowerOff_Z = JNIEnv.GetMethodID (class_ref, "onICCPowerOff", "(Z)V");
            // One slot is enough, and since no local reference is created there is nothing to
            // delete after the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onICCPowerOff_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onICCPowerOn, which carries a boolean and a string.
        /// </summary>
        static Delegate cb_onICCPowerOn_ZLjava_lang_String_;
        IntPtr id_onICCPowerOn_ZLjava_lang_String_;
        /// <summary>
        /// Creates the onICCPowerOn delegate on first request only.
        /// </summary>
        static Delegate GetOnICCPowerOn_ZLjava_lang_String_Handler ()
        {
            if (cb_onICCPowerOn_ZLjava_lang_String_ == null)
                cb_onICCPowerOn_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnICCPowerOn_ZLjava_lang_String_);
            return cb_onICCPowerOn_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onICCPowerOn: looks up the managed listener, converts the string and forwards
        /// both arguments.
        /// </summary>
        static void n_OnICCPowerOn_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnICCPowerOn (p0, p1);
        }

        /// <summary>
        /// Outgoing onICCPowerOn: string to local reference, two slots, one CallVoidMethod, then
        /// cleanup.
        /// </summary>
        public unsafe void OnICCPowerOn (bool p0, string p1)
        {
            if (id_onICCPowerOn_ZLjava_lang_String_ == IntPtr.Zero)
                id_onICCPowerOn_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onICCPowerOn", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onICCPowerOn_ZLjava_lang_String_, __args);
            // Releases the string reference once the Java method has returned.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onICCStatus, with the boolean-plus-string shape.
        /// </summary>
        static Delegate cb_onICCStatus_ZLjava_lang_String_;
        IntPtr id_onICCStatus_ZLjava_lang_String_;
        /// <summary>
        /// Returns the shared onICCStatus delegate, building it when absent.
        /// </summary>
        static Delegate GetOnICCStatus_ZLjava_lang_String_Handler ()
        {
            if (cb_onICCStatus_ZLjava_lang_String_ == null)
                cb_onICCStatus_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnICCStatus_ZLjava_lang_String_);
            return cb_onICCStatus_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onICCStatus from Java, forwarded with a managed copy of the string.
        /// </summary>
        static void n_OnICCStatus_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnICCStatus (p0, p1);
        }

        /// <summary>
        /// Outgoing onICCStatus on the wrapped object, with its method ID cached after the first
        /// lookup.
        /// </summary>
        public unsafe void OnICCStatus (bool p0, string p1)
        {
            if (id_onICCStatus_ZLjava_lang_String_ == IntPtr.Zero)
                id_onICCStatus_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onICCStatus", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onICCStatus_ZLjava_lang_String_, __args);
            // Frees the local string reference made above.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onMifareAuth, a boolean-only callback.
        /// </summary>
        static Delegate cb_onMifareAuth_Z;
        IntPtr id_onMifareAuth_Z;
        /// <summary>
        /// Lazily builds the three-parameter delegate for onMifareAuth.
        /// </summary>
        static Delegate GetOnMifareAuth_ZHandler ()
        {
            if (cb_onMifareAuth_Z == null)
                cb_onMifareAuth_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMifareAuth_Z);
            return cb_onMifareAuth_Z;
        }

        /// <summary>
        /// Incoming onMifareAuth: passes the boolean straight to the managed listener.
        /// </summary>
        static void n_OnMifareAuth_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnMifareAuth (p0);
        }

        /// <summary>
        /// Outgoing onMifareAuth with signature (Z)V and a single argument slot.
        /// </summary>
        public unsafe void OnMifareAuth (bool p0)
        {
            if (id_onMifareAuth_Z == IntPtr.Zero)
                id_onMifareAuth_Z = JNIEnv.GetMethodID (class_ref, "onMifareAuth", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMifareAuth_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onMifareDecrement, another boolean-only callback.
        /// </summary>
        static Delegate cb_onMifareDecrement_Z;
        IntPtr id_onMifareDecrement_Z;
        /// <summary>
        /// Creates the onMifareDecrement delegate once and reuses it.
        /// </summary>
        static Delegate GetOnMifareDecrement_ZHandler ()
        {
            if (cb_onMifareDecrement_Z == null)
                cb_onMifareDecrement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMifareDecrement_Z);
            return cb_onMifareDecrement_Z;
        }

        /// <summary>
        /// Incoming onMifareDecrement, forwarded to the listener mapped from native__this.
        /// </summary>
        static void n_OnMifareDecrement_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnMifareDecrement (p0);
        }

        /// <summary>
        /// Outgoing onMifareDecrement: one boolean slot, no references to clean up.
        /// </summary>
        public unsafe void OnMifareDecrement (bool p0)
        {
            if (id_onMifareDecrement_Z == IntPtr.Zero)
                id_onMifareDecrement_Z = JNIEnv.GetMethodID (class_ref, "onMifareDecrement", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMifareDecrement_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onMifareIncrement, boolean only.
        /// </summary>
        static Delegate cb_onMifareIncrement_Z;
        IntPtr id_onMifareIncrement_Z;
        /// <summary>
        /// Returns the shared onMifareIncrement delegate, creating it on first use.
        /// </summary>
        static Delegate GetOnMifareIncrement_ZHandler ()
        {
            if (cb_onMifareIncrement_Z == null)
                cb_onMifareIncrement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMifareIncrement_Z);
            return cb_onMifareIncrement_Z;
        }

        /// <summary>
        /// Incoming onMifareIncrement, forwarding the boolean unchanged.
        /// </summary>
        static void n_OnMifareIncrement_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnMifareIncrement (p0);
        }

        /// <summary>
        /// Outgoing onMifareIncrement, resolving its (Z)V method ID on first call.
        /// </summary>
        public unsafe void OnMifareIncrement (bool p0)
        {
            if (id_onMifareIncrement_Z == IntPtr.Zero)
                id_onMifareIncrement_Z = JNIEnv.GetMethodID (class_ref, "onMifareIncrement", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMifareIncrement_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onMifareReadBlock, which carries a boolean and a string.
        /// </summary>
        static Delegate cb_onMifareReadBlock_ZLjava_lang_String_;
        IntPtr id_onMifareReadBlock_ZLjava_lang_String_;
        /// <summary>
        /// Builds the onMifareReadBlock delegate on the first request.
        /// </summary>
        static Delegate GetOnMifareReadBlock_ZLjava_lang_String_Handler ()
        {
            if (cb_onMifareReadBlock_ZLjava_lang_String_ == null)
                cb_onMifareReadBlock_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnMifareReadBlock_ZLjava_lang_String_);
            return cb_onMifareReadBlock_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onMifareReadBlock: the jstring becomes a managed string before the listener is
        /// called.
        /// </summary>
        static void n_OnMifareReadBlock_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMifareReadBlock (p0, p1);
        }

        /// <summary>
        /// Outgoing onMifareReadBlock: one string local reference and two argument slots.
        /// </summary>
        public unsafe void OnMifareReadBlock (bool p0, string p1)
        {
            if (id_onMifareReadBlock_ZLjava_lang_String_ == IntPtr.Zero)
                id_onMifareReadBlock_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMifareReadBlock", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMifareReadBlock_ZLjava_lang_String_, __args);
            // Releases the string reference after the call.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onMifareWriteBlock, boolean only.
        /// </summary>
        static Delegate cb_onMifareWriteBlock_Z;
        IntPtr id_onMifareWriteBlock_Z;
        /// <summary>
        /// Creates the onMifareWriteBlock delegate when it is still null.
        /// </summary>
        static Delegate GetOnMifareWriteBlock_ZHandler ()
        {
            if (cb_onMifareWriteBlock_Z == null)
                cb_onMifareWriteBlock_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMifareWriteBlock_Z);
            return cb_onMifareWriteBlock_Z;
        }

        /// <summary>
        /// Incoming onMifareWriteBlock, forwarded with no conversion.
        /// </summary>
        static void n_OnMifareWriteBlock_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnMifareWriteBlock (p0);
        }

        /// <summary>
        /// Outgoing onMifareWriteBlock with a single boolean slot.
        /// </summary>
        public unsafe void OnMifareWriteBlock (bool p0)
        {
            if (id_onMifareWriteBlock_Z == IntPtr.Zero)
                id_onMifareWriteBlock_Z = JNIEnv.GetMethodID (class_ref, "onMifareWriteBlock", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMifareWriteBlock_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onPICCAccess, with the boolean-plus-string shape.
        /// </summary>
        static Delegate cb_onPICCAccess_ZLjava_lang_String_;
        IntPtr id_onPICCAccess_ZLjava_lang_String_;
        /// <summary>
        /// Returns the shared onPICCAccess delegate, creating it lazily.
        /// </summary>
        static Delegate GetOnPICCAccess_ZLjava_lang_String_Handler ()
        {
            if (cb_onPICCAccess_ZLjava_lang_String_ == null)
                cb_onPICCAccess_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnPICCAccess_ZLjava_lang_String_);
            return cb_onPICCAccess_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onPICCAccess: looks up the listener, converts the string and forwards.
        /// </summary>
        static void n_OnPICCAccess_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPICCAccess (p0, p1);
        }

        /// <summary>
        /// Outgoing onPICCAccess, using a method ID cached per instance.
        /// </summary>
        public unsafe void OnPICCAccess (bool p0, string p1)
        {
            if (id_onPICCAccess_ZLjava_lang_String_ == IntPtr.Zero)
                id_onPICCAccess_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPICCAccess", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPICCAccess_ZLjava_lang_String_, __args);
            // Frees the string local reference after the call.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onPICCActivate, boolean plus string.
        /// </summary>
        static Delegate cb_onPICCActivate_ZLjava_lang_String_;
        IntPtr id_onPICCActivate_ZLjava_lang_String_;
        /// <summary>
        /// Lazily creates the onPICCActivate delegate.
        /// </summary>
        static Delegate GetOnPICCActivate_ZLjava_lang_String_Handler ()
        {
            if (cb_onPICCActivate_ZLjava_lang_String_ == null)
                cb_onPICCActivate_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnPICCActivate_ZLjava_lang_String_);
            return cb_onPICCActivate_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onPICCActivate from Java, forwarded with a managed copy of the string.
        /// </summary>
        static void n_OnPICCActivate_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPICCActivate (p0, p1);
        }

        /// <summary>
        /// Outgoing onPICCActivate: converts, packs two slots, calls, then cleans up.
        /// </summary>
        public unsafe void OnPICCActivate (bool p0, string p1)
        {
            if (id_onPICCActivate_ZLjava_lang_String_ == IntPtr.Zero)
                id_onPICCActivate_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPICCActivate", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPICCActivate_ZLjava_lang_String_, __args);
            // Releases the reference created for p1.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onPICCDeactivate, boolean only.
        /// </summary>
        static Delegate cb_onPICCDeactivate_Z;
        IntPtr id_onPICCDeactivate_Z;
        /// <summary>
        /// Creates the onPICCDeactivate delegate once.
        /// </summary>
        static Delegate GetOnPICCDeactivate_ZHandler ()
        {
            if (cb_onPICCDeactivate_Z == null)
                cb_onPICCDeactivate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnPICCDeactivate_Z);
            return cb_onPICCDeactivate_Z;
        }

        /// <summary>
        /// Incoming onPICCDeactivate, passing the boolean through.
        /// </summary>
        static void n_OnPICCDeactivate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPICCDeactivate (p0);
        }

        /// <summary>
        /// Outgoing onPICCDeactivate with signature (Z)V.
        /// </summary>
        public unsafe void OnPICCDeactivate (bool p0)
        {
            if (id_onPICCDeactivate_Z == IntPtr.Zero)
                id_onPICCDeactivate_Z = JNIEnv.GetMethodID (class_ref, "onPICCDeactivate", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPICCDeactivate_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onPICCRate, boolean plus string.
        /// </summary>
        static Delegate cb_onPICCRate_ZLjava_lang_String_;
        IntPtr id_onPICCRate_ZLjava_lang_String_;
        /// <summary>
        /// Returns the onPICCRate delegate, building it on first request.
        /// </summary>
        static Delegate GetOnPICCRate_ZLjava_lang_String_Handler ()
        {
            if (cb_onPICCRate_ZLjava_lang_String_ == null)
                cb_onPICCRate_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnPICCRate_ZLjava_lang_String_);
            return cb_onPICCRate_ZLjava_lang_String_;
        }

        /// <summary>
        /// Incoming onPICCRate: the string is converted before the managed call.
        /// </summary>
        static void n_OnPICCRate_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPICCRate (p0, p1);
        }

        /// <summary>
        /// Outgoing onPICCRate on the wrapped object.
        /// </summary>
        public unsafe void OnPICCRate (bool p0, string p1)
        {
            if (id_onPICCRate_ZLjava_lang_String_ == IntPtr.Zero)
                id_onPICCRate_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPICCRate", "(ZLjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPICCRate_ZLjava_lang_String_, __args);
            // Frees the string local reference.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for onReaderResponse, which takes an int instead of a boolean first,
        /// followed by two strings.
        /// </summary>
        static Delegate cb_onReaderResponse_ILjava_lang_String_Ljava_lang_String_;
        IntPtr id_onReaderResponse_ILjava_lang_String_Ljava_lang_String_;
        static Delegate GetOnReaderResponse_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onReaderResponse_ILjava_lang_String_Ljava_lang_String_ == null)
                cb_onReaderResponse_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnReaderResponse_ILjava_lang_String_Ljava_lang_String_);
            return cb_onReaderResponse_ILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming onReaderResponse: the int is forwarded as is and both jstring handles are
        /// converted in order.
        /// </summary>
        static void n_OnReaderResponse_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnReaderResponse (p0, p1, p2);
        }

        /// <summary>
        /// For example, OnReaderResponse(0, "x", "y") creates two string local references, fills
        /// three slots with the int first, calls the Java method once and deletes both references.
        /// </summary>
        public unsafe void OnReaderResponse (int p0, string p1, string p2)
        {
            // Signature (ILjava/lang/String;Ljava/lang/String;)V: an int and two Strings with a
            // void return.
            if (id_onReaderResponse_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_onReaderResponse_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReaderResponse", "(ILjava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReaderResponse_ILjava_lang_String_Ljava_lang_String_, __args);
            // Both string references are released after the call returns.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Cached delegate for onSDKResponse, which has the same int-and-two-strings shape as
        /// onReaderResponse but its own delegate and ID.
        /// </summary>
        static Delegate cb_onSDKResponse_ILjava_lang_String_Ljava_lang_String_;
        IntPtr id_onSDKResponse_ILjava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Creates the onSDKResponse delegate on first use.
        /// </summary>
        static Delegate GetOnSDKResponse_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onSDKResponse_ILjava_lang_String_Ljava_lang_String_ == null)
                cb_onSDKResponse_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSDKResponse_ILjava_lang_String_Ljava_lang_String_);
            return cb_onSDKResponse_ILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming onSDKResponse: forwards the int and two converted strings to the managed
        /// listener.
        /// </summary>
        static void n_OnSDKResponse_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnSDKResponse (p0, p1, p2);
        }

        /// <summary>
        /// Outgoing onSDKResponse: two string local references and three slots, int first.
        /// </summary>
        public unsafe void OnSDKResponse (int p0, string p1, string p2)
        {
            if (id_onSDKResponse_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_onSDKResponse_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSDKResponse", "(ILjava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSDKResponse_ILjava_lang_String_Ljava_lang_String_, __args);
            // Frees both string references created for this call.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Cached delegate for onSetBluetoothDeviceName, boolean only.
        /// </summary>
        static Delegate cb_onSetBluetoothDeviceName_Z;
        IntPtr id_onSetBluetoothDeviceName_Z;
        /// <summary>
        /// Lazily builds the onSetBluetoothDeviceName delegate.
        /// </summary>
        static Delegate GetOnSetBluetoothDeviceName_ZHandler ()
        {
            if (cb_onSetBluetoothDeviceName_Z == null)
                cb_onSetBluetoothDeviceName_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSetBluetoothDeviceName_Z);
            return cb_onSetBluetoothDeviceName_Z;
        }

        /// <summary>
        /// Incoming onSetBluetoothDeviceName, forwarding the boolean unchanged.
        /// </summary>
        static void n_OnSetBluetoothDeviceName_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSetBluetoothDeviceName (p0);
        }

        /// <summary>
        /// Outgoing onSetBluetoothDeviceName with a single boolean slot.
        /// </summary>
        public unsafe void OnSetBluetoothDeviceName (bool p0)
        {
            if (id_onSetBluetoothDeviceName_Z == IntPtr.Zero)
                id_onSetBluetoothDeviceName_Z = JNIEnv.GetMethodID (class_ref, "onSetBluetoothDeviceName", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetBluetoothDeviceName_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onSetICCPort, boolean only.
        /// </summary>
        static Delegate cb_onSetICCPort_Z;
        IntPtr id_onSetICCPort_Z;
        /// <summary>
        /// Creates the onSetICCPort delegate once.
        /// </summary>
        static Delegate GetOnSetICCPort_ZHandler ()
        {
            if (cb_onSetICCPort_Z == null)
                cb_onSetICCPort_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSetICCPort_Z);
            return cb_onSetICCPort_Z;
        }

        /// <summary>
        /// Incoming onSetICCPort, passed straight to the listener.
        /// </summary>
        static void n_OnSetICCPort_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSetICCPort (p0);
        }

        /// <summary>
        /// Outgoing onSetICCPort with signature (Z)V.
        /// </summary>
        public unsafe void OnSetICCPort (bool p0)
        {
            if (id_onSetICCPort_Z == IntPtr.Zero)
                id_onSetICCPort_Z = JNIEnv.GetMethodID (class_ref, "onSetICCPort", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetICCPort_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onSetReaderSN, boolean only.
        /// </summary>
        static Delegate cb_onSetReaderSN_Z;
        IntPtr id_onSetReaderSN_Z;
        /// <summary>
        /// Returns the shared onSetReaderSN delegate, creating it if needed.
        /// </summary>
        static Delegate GetOnSetReaderSN_ZHandler ()
        {
            if (cb_onSetReaderSN_Z == null)
                cb_onSetReaderSN_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSetReaderSN_Z);
            return cb_onSetReaderSN_Z;
        }

        /// <summary>
        /// Incoming onSetReaderSN, forwarded with no conversion.
        /// </summary>
        static void n_OnSetReaderSN_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSetReaderSN (p0);
        }

        /// <summary>
        /// Outgoing onSetReaderSN: the method ID is resolved lazily, then one boolean is passed.
        /// </summary>
        public unsafe void OnSetReaderSN (bool p0)
        {
            if (id_onSetReaderSN_Z == IntPtr.Zero)
                id_onSetReaderSN_Z = JNIEnv.GetMethodID (class_ref, "onSetReaderSN", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetReaderSN_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onSetSleepTimer, boolean only.
        /// </summary>
        static Delegate cb_onSetSleepTimer_Z;
        IntPtr id_onSetSleepTimer_Z;
        /// <summary>
        /// Creates the onSetSleepTimer delegate on first request.
        /// </summary>
        static Delegate GetOnSetSleepTimer_ZHandler ()
        {
            if (cb_onSetSleepTimer_Z == null)
                cb_onSetSleepTimer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSetSleepTimer_Z);
            return cb_onSetSleepTimer_Z;
        }

        /// <summary>
        /// Incoming onSetSleepTimer, passing the boolean through.
        /// </summary>
        static void n_OnSetSleepTimer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSetSleepTimer (p0);
        }

        /// <summary>
        /// Outgoing onSetSleepTimer with one argument slot.
        /// </summary>
        public unsafe void OnSetSleepTimer (bool p0)
        {
            if (id_onSetSleepTimer_Z == IntPtr.Zero)
                id_onSetSleepTimer_Z = JNIEnv.GetMethodID (class_ref, "onSetSleepTimer", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetSleepTimer_Z, __args);
        }

        /// <summary>
        /// Cached delegate for onSetUseVersion, boolean only.
        /// </summary>
        static Delegate cb_onSetUseVersion_Z;
        IntPtr id_onSetUseVersion_Z;
        /// <summary>
        /// Lazily builds the onSetUseVersion delegate.
        /// </summary>
        static Delegate GetOnSetUseVersion_ZHandler ()
        {
            if (cb_onSetUseVersion_Z == null)
                cb_onSetUseVersion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSetUseVersion_Z);
            return cb_onSetUseVersion_Z;
        }

        /// <summary>
        /// Incoming onSetUseVersion, forwarded to the listener mapped from native__this.
        /// </summary>
        static void n_OnSetUseVersion_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Obrazo.Sdk.Lib.Interfaces.ICommandListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.ICommandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSetUseVersion (p0);
        }

        /// <summary>
        /// Outgoing onSetUseVersion: resolves its (Z)V method ID on first use and passes the
        /// boolean in a single slot.
        /// </summary>
        public unsafe void OnSetUseVersion (bool p0)
        {
            if (id_onSetUseVersion_Z == IntPtr.Zero)
                id_onSetUseVersion_Z = JNIEnv.GetMethodID (class_ref, "onSetUseVersion", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetUseVersion_Z, __args);
        }
    }
}
