/*
 * Lets managed code drive a Java Bluetooth LE device object through JNI: opening, connecting,
 * disconnecting, scanning, sending bytes, stopping a scan and closing, and lets Java call back
 * into managed overrides of those methods. Each public method looks up its Java method ID once,
 * caches it in a static field and invokes it on the wrapped instance's Handle. When the runtime
 * type is a managed subclass, the call goes nonvirtually to this class's Java implementation
 * instead. Each Register attribute names a Get...Handler method, which builds a cached delegate
 * around an n_ method; that method finds the managed wrapper for the Java instance and calls the
 * matching virtual method.
 */
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Obrazo.Sdk.Lib.Interfaces;
using System;

namespace Obrazo.Sdk.Lib.Bluetooth
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is generated for this type; it binds
    /// the existing Java class named here.
    /// </summary>
    [Register("obrazo/sdk/lib/bluetooth/BLEdevice", DoNotGenerateAcw = true)]
    public class BLEdevice : Device
    {
        /// <summary>
        /// Registered under its Java field name, so the binding maps this value to the Java
        /// constant of that name.
        /// </summary>
        [Register("ServerBufferSize")]
        public const int ServerBufferSize = 20;

        /// <summary>
        /// Filled by JNIEnv.FindClass through the ref parameter on the first read of class_ref, so
        /// later reads skip the class lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each id_ field stays IntPtr.Zero until its method's first call and then holds the
        /// resolved JNI method ID. Each cb_ field holds the delegate created the first time Java
        /// needs to reach a managed override. All of them are static, so every instance shares
        /// them.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_Lmr5_sdk_lib_interfaces_DataListener_;
        private static Delegate cb_close;
        private static IntPtr id_close;
        private static Delegate cb_connect_Landroid_bluetooth_BluetoothDevice_;
        private static IntPtr id_connect_Landroid_bluetooth_BluetoothDevice_;
        private static Delegate cb_disconnect;
        private static IntPtr id_disconnect;
        private static Delegate cb_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_;
        private static IntPtr id_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_;
        private static Delegate cb_send_arrayB;
        private static IntPtr id_send_arrayB;
        private static Delegate cb_stopscan;
        private static IntPtr id_stopscan;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("obrazo/sdk/lib/bluetooth/BLEdevice", ref java_class_handle); }
        }

        /// <summary>
        /// If GetType() differs from ThresholdType, a managed subclass is involved, and the methods
        /// below call the Java implementation in ThresholdClass directly instead of dispatching
        /// virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(BLEdevice); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the given JNI reference.
        /// </summary>
        protected BLEdevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lmr5/sdk/lib/interfaces/DataListener;)V", "")]
        public unsafe BLEdevice(Context p0, IDataListener p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lmr5/sdk/lib/interfaces/DataListener;)V";

            // A nonzero Handle means the Java object already exists, for example when Java created
            // it and the runtime bound this wrapper to it, so no second Java instance is built.
            if (Handle != IntPtr.Zero)
                return;

            // The two arguments go to Java in declaration order, matching the Context and
            // DataListener parameters in the signature.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            // For a managed subclass, the instance is created from the subclass's own type, so
            // Java builds the subclass's Java peer and not a plain BLEdevice.
            if (GetType() != typeof(BLEdevice))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Lmr5_sdk_lib_interfaces_DataListener_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lmr5_sdk_lib_interfaces_DataListener_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);

            // TransferLocalRef lets SetHandle take over the local reference from
            // StartCreateInstance and release it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lmr5_sdk_lib_interfaces_DataListener_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lmr5_sdk_lib_interfaces_DataListener_, args);
            // Keeps both arguments reachable until the JNI calls above have used the references
            // stored in args.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// The delegate is created once and cached in cb_close, so it stays referenced while native
        /// code may call it.
        /// </summary>
        private static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Close));
            return cb_close;
        }

        /// <summary>
        /// Called from Java: it looks up the managed wrapper for the Java this pointer without
        /// taking over its reference, then runs the virtual Close, so a subclass override takes
        /// effect.
        /// </summary>
        private static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Close();
        }

        [Register("close", "()V", "GetCloseHandler")]
        public virtual void Close()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");

            // If a subclass overrides Close and calls base.Close(), a virtual Java call would
            // return through the Java peer into that override and recurse. The nonvirtual call on
            // ThresholdClass runs only this class's Java code.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_close);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "close", "()V"));
        }

        private static Delegate GetConnect_Landroid_bluetooth_BluetoothDevice_Handler()
        {
            if (cb_connect_Landroid_bluetooth_BluetoothDevice_ == null)
                cb_connect_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Connect_Landroid_bluetooth_BluetoothDevice_));
            return cb_connect_Landroid_bluetooth_BluetoothDevice_;
        }

        private static bool n_Connect_Landroid_bluetooth_BluetoothDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java BluetoothDevice argument is wrapped without taking over its reference,
            // because the Java caller still owns it.
            var device = Java.Lang.Object.GetObject<BluetoothDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.Connect(device);
        }

        [Register("connect", "(Landroid/bluetooth/BluetoothDevice;)Z", "GetConnect_Landroid_bluetooth_BluetoothDevice_Handler")]
        public virtual unsafe bool Connect(BluetoothDevice p0)
        {
            if (id_connect_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
                id_connect_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID(class_ref, "connect", "(Landroid/bluetooth/BluetoothDevice;)Z");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            bool result;
            // The same rule as in Close applies: a virtual call only when the object is exactly a
            // BLEdevice, otherwise the Java base implementation.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallBooleanMethod(Handle, id_connect_Landroid_bluetooth_BluetoothDevice_, args);
            else
                result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connect", "(Landroid/bluetooth/BluetoothDevice;)Z"), args);

            // Keeps p0 alive until Java has finished with the reference passed in args.
            GC.KeepAlive(p0);
            return result;
        }

        private static Delegate GetDisconnectHandler()
        {
            if (cb_disconnect == null)
                cb_disconnect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Disconnect));
            return cb_disconnect;
        }

        private static void n_Disconnect(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Disconnect();
        }

        [Register("disconnect", "()V", "GetDisconnectHandler")]
        public virtual void Disconnect()
        {
            if (id_disconnect == IntPtr.Zero)
                id_disconnect = JNIEnv.GetMethodID(class_ref, "disconnect", "()V");

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_disconnect);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "disconnect", "()V"));
        }

        private static Delegate GetScan_Lmr5_sdk_lib_interfaces_ScanStateListener_Handler()
        {
            if (cb_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_ == null)
                cb_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Scan_Lmr5_sdk_lib_interfaces_ScanStateListener_));
            return cb_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_;
        }

        private static void n_Scan_Lmr5_sdk_lib_interfaces_ScanStateListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IScanStateListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Scan(listener);
        }

        [Register("scan", "(Lmr5/sdk/lib/interfaces/ScanStateListener;)V", "GetScan_Lmr5_sdk_lib_interfaces_ScanStateListener_Handler")]
        public virtual unsafe void Scan(IScanStateListener p0)
        {
            if (id_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_ == IntPtr.Zero)
                id_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_ = JNIEnv.GetMethodID(class_ref, "scan", "(Lmr5/sdk/lib/interfaces/ScanStateListener;)V");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_scan_Lmr5_sdk_lib_interfaces_ScanStateListener_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scan", "(Lmr5/sdk/lib/interfaces/ScanStateListener;)V"), args);
            GC.KeepAlive(p0);
        }

        private static Delegate GetSend_arrayBHandler()
        {
            if (cb_send_arrayB == null)
                cb_send_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Send_arrayB));
            return cb_send_arrayB;
        }

        private static void n_Send_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte array into a new managed array before the managed Send runs.
            var data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.Send(data);
            // Writes the managed array back into the Java array, so changes the managed Send makes
            // to the bytes reach the Java caller.
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        [Register("send", "([B)V", "GetSend_arrayBHandler")]
        public override unsafe void Send(byte[] p0)
        {
            if (id_send_arrayB == IntPtr.Zero)
                id_send_arrayB = JNIEnv.GetMethodID(class_ref, "send", "([B)V");

            // Creates a Java byte array from p0's contents, because Java cannot read the managed
            // array directly.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeArray);

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_send_arrayB, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "send", "([B)V"), args);
            }
            finally
            {
                // Runs after either call path, including the early return, and copies the Java
                // array back into p0 so that changes the Java send makes to the bytes show up in
                // the caller's array.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    // Frees the local reference from NewArray once its contents are copied back.
                    JNIEnv.DeleteLocalRef(nativeArray);
                    GC.KeepAlive(p0);
                }
            }
        }

        private static Delegate GetStopscanHandler()
        {
            if (cb_stopscan == null)
                cb_stopscan = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stopscan));
            return cb_stopscan;
        }

        private static void n_Stopscan(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<BLEdevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Stopscan();
        }

        [Register("stopscan", "()V", "GetStopscanHandler")]
        public virtual void Stopscan()
        {
            if (id_stopscan == IntPtr.Zero)
                id_stopscan = JNIEnv.GetMethodID(class_ref, "stopscan", "()V");

            // Same dispatch as Close: a direct virtual call for a plain BLEdevice, otherwise a
            // nonvirtual call to the ThresholdClass implementation.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_stopscan);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopscan", "()V"));
        }
    }
}
