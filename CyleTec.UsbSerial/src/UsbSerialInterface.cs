/*
 * Exposes a Java USB serial interface to .NET: an abstract class holds its registered
 * serial-setting constants, and seven internal invoker classes each wrap a Java callback object so
 * managed code can call into it, while their static n_ methods let Java calls reach a managed
 * implementation. Every invoker follows one pattern. A static class reference is checked in
 * Validate before the base constructor takes the handle, and a per-instance global reference to
 * the object's runtime class is used for method lookups. Method IDs are looked up on first use and
 * cached, and Dispose frees the global reference. Only the read callback carries data, a byte
 * array copied across in both directions around each call.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface']"
    [Register("cyleTec/UsbSerial/UsbSerialInterface", DoNotGenerateAcw = true)]
    public abstract class UsbSerialInterface : Java.Lang.Object
    {

        /// <summary>
        /// The data-bit constants equal the number of bits they name, 5 through 8, so a value can
        /// be passed as a count without mapping.
        /// </summary>
        [Register("DATA_BITS_5")]
        public const int DataBits5 = 5;

        [Register("DATA_BITS_6")]
        public const int DataBits6 = 6;

        [Register("DATA_BITS_7")]
        public const int DataBits7 = 7;

        [Register("DATA_BITS_8")]
        public const int DataBits8 = 8;

        /// <summary>
        /// Flow-control codes run 0 to 3 in the order off, RTS/CTS, DSR/DTR, XON/XOFF; they are
        /// plain ints, so any int is accepted where one is expected.
        /// </summary>
        [Register("FLOW_CONTROL_DSR_DTR")]
        public const int FlowControlDsrDtr = 2;

        [Register("FLOW_CONTROL_OFF")]
        public const int FlowControlOff = 0;

        [Register("FLOW_CONTROL_RTS_CTS")]
        public const int FlowControlRtsCts = 1;

        [Register("FLOW_CONTROL_XON_XOFF")]
        public const int FlowControlXonXoff = 3;

        /// <summary>
        /// Parity codes run 0 to 4: none, odd, even, mark, space.
        /// </summary>
        [Register("PARITY_EVEN")]
        public const int ParityEven = 2;

        [Register("PARITY_MARK")]
        public const int ParityMark = 3;

        [Register("PARITY_NONE")]
        public const int ParityNone = 0;

        [Register("PARITY_ODD")]
        public const int ParityOdd = 1;

        [Register("PARITY_SPACE")]
        public const int ParitySpace = 4;

        /// <summary>
        /// Stop-bit codes are not bit counts: one stop bit is 1 and two is 2, but one and a half is
        /// 3, so a caller must not derive the value from the count.
        /// </summary>
        [Register("STOP_BITS_1")]
        public const int StopBits1 = 1;

        [Register("STOP_BITS_15")]
        public const int StopBits15 = 3;

        [Register("STOP_BITS_2")]
        public const int StopBits2 = 2;

        internal UsbSerialInterface()
        {
        }
    }

    /// <summary>
    /// Wraps a Java object of the UsbReadCallback type so managed code can call its onReceivedData;
    /// the static n_ method runs in the other direction, dispatching a Java call to the managed
    /// object bound to the Java handle.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbReadCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbReadCallback
    {
        /// <summary>
        /// Resolved once, when the type is first used; Validate tests every incoming handle against
        /// it, so a handle from an unrelated class fails before any wrapper is built.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback");

        /// <summary>
        /// Global reference to the runtime class of this particular object, which may be a subclass
        /// of the callback type; method IDs are looked up against it, and Dispose must release it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Reports this instance's own runtime class and the invoker type to the Java.Lang.Object
        /// base, which uses them when choosing how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbReadCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbReadCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbReadCallback>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so the check happens before the base class
        /// stores the handle; on failure the message names the handle's actual Java class next to
        /// the expected one.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbReadCallback"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only once: the field is zeroed right after, so a
        /// second Dispose skips the delete instead of freeing a reference that is already gone;
        /// base.Dispose runs last and releases the object handle itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// A local reference is valid only for the current JNI frame, so the class is promoted to a
        /// global reference before the local one is deleted; keeping the local one would break
        /// later lookups and leak a slot in the frame.
        /// </summary>
        public IUsbSerialInterfaceUsbReadCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached for the whole process, so every instance shares one delegate; a null check
        /// without a lock means two threads may each create one at first, and either result works.
        /// </summary>
        static Delegate cb_onReceivedData_arrayB;
        /// <summary>
        /// Wraps n_OnReceivedData through JNINativeWrapper.CreateDelegate, which gives Java a
        /// native entry point with the runtime's exception handling around the managed call.
        /// </summary>
        static Delegate GetOnReceivedData_arrayBHandler()
        {
            if (cb_onReceivedData_arrayB == null)
                cb_onReceivedData_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReceivedData_arrayB);
            return cb_onReceivedData_arrayB;
        }

        /// <summary>
        /// DoNotTransfer leaves ownership of both incoming references with the Java caller, so
        /// nothing here deletes them.
        /// </summary>
        static void n_OnReceivedData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IUsbSerialInterfaceUsbReadCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbReadCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed byte[]; changes the handler
            // makes touch only that copy.
            byte[] p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.OnReceivedData(p0);
            // Copies the managed array back into the Java array after the handler returns, so any
            // bytes the handler changed are visible to the Java caller; a null array has nothing
            // to copy.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }

        /// <summary>
        /// Method ID looked up on first call and kept per instance, because it is resolved against
        /// this instance's class_ref rather than the shared class.
        /// </summary>
        IntPtr id_onReceivedData_arrayB;
        /// <summary>
        /// Marshals a managed byte array into a Java call: NewArray builds a Java copy, one JValue
        /// carries it, and after the call the Java contents are copied back. For example, if the
        /// Java side overwrites index 0 of a 4-byte array, p0[0] holds the new value when this
        /// returns.
        /// </summary>
        public unsafe void OnReceivedData(byte[] p0)
        {
            if (id_onReceivedData_arrayB == IntPtr.Zero)
                id_onReceivedData_arrayB = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onReceivedData", "([B)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            // stackalloc keeps the one-element argument array on the stack for this call only; it
            // is why the method is marked unsafe.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new global::Android.Runtime.JValue(native_p0);
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onReceivedData_arrayB, __args);
            // Copy-back and local-reference cleanup both happen only for a non-null array, so on
            // null input no Java array is read or deleted.
            if (p0 != null)
            {
                global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }

    /// <summary>
    /// Same wrapping pattern as the read callback for a Java UsbDSRCallback, whose single method
    /// takes one boolean and returns nothing.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbDSRCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbDSRCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbDSRCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbDSRCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbDSRCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbDSRCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// As for the read invoker, the runtime class is resolved through a temporary local
        /// reference and kept only as a global one.
        /// </summary>
        public IUsbSerialInterfaceUsbDSRCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onDSRChanged_Z;
        static Delegate GetOnDSRChanged_ZHandler()
        {
            if (cb_onDSRChanged_Z == null)
                cb_onDSRChanged_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnDSRChanged_Z);
            return cb_onDSRChanged_Z;
        }

        /// <summary>
        /// The boolean arrives as a value, so nothing needs to be copied back or released after the
        /// managed handler returns.
        /// </summary>
        static void n_OnDSRChanged_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            IUsbSerialInterfaceUsbDSRCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbDSRCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDSRChanged(p0);
        }

        IntPtr id_onDSRChanged_Z;
        /// <summary>
        /// Looks up onDSRChanged with signature "(Z)V", one boolean argument, caching the ID on
        /// first use; the value is passed in a single stack-allocated JValue.
        /// </summary>
        public unsafe void OnDSRChanged(bool p0)
        {
            if (id_onDSRChanged_Z == IntPtr.Zero)
                id_onDSRChanged_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onDSRChanged", "(Z)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new global::Android.Runtime.JValue(p0);
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onDSRChanged_Z, __args);
        }

    }

    /// <summary>
    /// Wraps a Java UsbCTSCallback; apart from the method name it is identical to the DSR invoker,
    /// so any change to one usually needs the same change in the other.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbCTSCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbCTSCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbCTSCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbCTSCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbCTSCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbCTSCallback"));
            return handle;
        }

        /// <summary>
        /// Same single-release rule as the other invokers: free the global class reference, zero
        /// the field, then let the base class release the handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IUsbSerialInterfaceUsbCTSCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onCTSChanged_Z;
        static Delegate GetOnCTSChanged_ZHandler()
        {
            if (cb_onCTSChanged_Z == null)
                cb_onCTSChanged_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnCTSChanged_Z);
            return cb_onCTSChanged_Z;
        }

        /// <summary>
        /// Resolves the managed object behind the Java handle without taking ownership, then
        /// forwards the boolean.
        /// </summary>
        static void n_OnCTSChanged_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            IUsbSerialInterfaceUsbCTSCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbCTSCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnCTSChanged(p0);
        }

        IntPtr id_onCTSChanged_Z;
        /// <summary>
        /// Signature "(Z)V": one boolean in, nothing out; the method ID is resolved against this
        /// instance's class on first use.
        /// </summary>
        public unsafe void OnCTSChanged(bool p0)
        {
            if (id_onCTSChanged_Z == IntPtr.Zero)
                id_onCTSChanged_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onCTSChanged", "(Z)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new global::Android.Runtime.JValue(p0);
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onCTSChanged_Z, __args);
        }

    }

    /// <summary>
    /// Wraps a Java UsbBreakCallback, whose method takes no arguments, so no JValue array is built.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbBreakCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbBreakCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbBreakCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbBreakCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbBreakCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbBreakCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IUsbSerialInterfaceUsbBreakCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onBreakInterrupt;
        /// <summary>
        /// Delegate cached across all instances; its parameter list is just the JNI environment and
        /// the Java object, matching a method with no arguments.
        /// </summary>
        static Delegate GetOnBreakInterruptHandler()
        {
            if (cb_onBreakInterrupt == null)
                cb_onBreakInterrupt = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBreakInterrupt);
            return cb_onBreakInterrupt;
        }

        static void n_OnBreakInterrupt(IntPtr jnienv, IntPtr native__this)
        {
            IUsbSerialInterfaceUsbBreakCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbBreakCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnBreakInterrupt();
        }

        IntPtr id_onBreakInterrupt;
        /// <summary>
        /// Uses the CallVoidMethod overload without an argument array, which matches the "()V"
        /// signature; a missing onBreakInterrupt on the runtime class makes the lookup fail.
        /// </summary>
        public void OnBreakInterrupt()
        {
            if (id_onBreakInterrupt == IntPtr.Zero)
                id_onBreakInterrupt = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onBreakInterrupt", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onBreakInterrupt);
        }

    }

    /// <summary>
    /// Wraps a Java UsbFrameCallback with a single argument-free method, onFramingError, following
    /// the same pattern as the break invoker.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbFrameCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbFrameCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbFrameCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbFrameCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbFrameCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbFrameCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate has already confirmed the handle's type by the time this body reads Handle to
        /// fetch its class.
        /// </summary>
        public IUsbSerialInterfaceUsbFrameCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onFramingError;
        static Delegate GetOnFramingErrorHandler()
        {
            if (cb_onFramingError == null)
                cb_onFramingError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnFramingError);
            return cb_onFramingError;
        }

        /// <summary>
        /// Forwards a Java call with no payload to the managed implementation bound to the handle.
        /// </summary>
        static void n_OnFramingError(IntPtr jnienv, IntPtr native__this)
        {
            IUsbSerialInterfaceUsbFrameCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbFrameCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnFramingError();
        }

        IntPtr id_onFramingError;
        /// <summary>
        /// The method ID is cached per instance after the first lookup on class_ref, so later calls
        /// skip the lookup.
        /// </summary>
        public void OnFramingError()
        {
            if (id_onFramingError == IntPtr.Zero)
                id_onFramingError = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onFramingError", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onFramingError);
        }

    }

    /// <summary>
    /// Wraps a Java UsbOverrunCallback; same argument-free shape as the break and framing invokers.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbOverrunCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbOverrunCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbOverrunCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbOverrunCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbOverrunCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbOverrunCallback"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after deletion keeps a repeated Dispose from deleting the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IUsbSerialInterfaceUsbOverrunCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onOverrunError;
        static Delegate GetOnOverrunErrorHandler()
        {
            if (cb_onOverrunError == null)
                cb_onOverrunError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnOverrunError);
            return cb_onOverrunError;
        }

        /// <summary>
        /// The managed object is looked up from the Java handle on every call, without taking
        /// ownership of the reference.
        /// </summary>
        static void n_OnOverrunError(IntPtr jnienv, IntPtr native__this)
        {
            IUsbSerialInterfaceUsbOverrunCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbOverrunCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnOverrunError();
        }

        IntPtr id_onOverrunError;
        /// <summary>
        /// Calls onOverrunError with signature "()V"; the lookup runs only while the cached ID is
        /// still zero.
        /// </summary>
        public void OnOverrunError()
        {
            if (id_onOverrunError == IntPtr.Zero)
                id_onOverrunError = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onOverrunError", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onOverrunError);
        }

    }

    /// <summary>
    /// Wraps a Java UsbParityCallback, the last of the argument-free callbacks, built like the
    /// break invoker.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback", DoNotGenerateAcw = true)]
    internal class IUsbSerialInterfaceUsbParityCallbackInvoker : global::Java.Lang.Object, IUsbSerialInterfaceUsbParityCallback
    {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("cyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUsbSerialInterfaceUsbParityCallbackInvoker); }
        }

        public static new IUsbSerialInterfaceUsbParityCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbParityCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyleTec.UsbSerial.UsbSerialInterface.UsbParityCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class reference obtained here is the one used by OnParityError's method lookup and
        /// released in Dispose.
        /// </summary>
        public IUsbSerialInterfaceUsbParityCallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onParityError;
        static Delegate GetOnParityErrorHandler()
        {
            if (cb_onParityError == null)
                cb_onParityError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnParityError);
            return cb_onParityError;
        }

        /// <summary>
        /// Java-to-managed entry point: resolves the managed target from the handle and invokes
        /// OnParityError with no arguments.
        /// </summary>
        static void n_OnParityError(IntPtr jnienv, IntPtr native__this)
        {
            IUsbSerialInterfaceUsbParityCallback __this = global::Java.Lang.Object.GetObject<IUsbSerialInterfaceUsbParityCallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnParityError();
        }

        IntPtr id_onParityError;
        /// <summary>
        /// Calls onParityError through the method ID cached against this instance's runtime class.
        /// </summary>
        public void OnParityError()
        {
            if (id_onParityError == IntPtr.Zero)
                id_onParityError = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onParityError", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onParityError);
        }

    }

    /// <summary>
    /// Registered under the same Java name as UsbSerialInterface and derived from it, so its
    /// constants are reachable through this name too; the Obsolete attribute makes the compiler
    /// warn at each use and points callers to UsbSerialInterface.
    /// </summary>
    [global::Android.Runtime.Register("cyleTec/UsbSerial/UsbSerialInterface", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'UsbSerialInterface' type. This type will be removed in a future release.")]
    public abstract class UsbSerialInterfaceConsts : UsbSerialInterface
    {
        /// <summary>
        /// The private constructor means no instance or subclass of this type can be created, so it
        /// serves only as a name for reaching the inherited constants.
        /// </summary>
        private UsbSerialInterfaceConsts()
        {
        }
    }

}
