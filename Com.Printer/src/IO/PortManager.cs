/*
 * Lets .NET code drive a Java port object over JNI, and lets Java call back into .NET overrides of
 * it. Each Java method is paired with a cached static delegate, a Get…Handler that creates that
 * delegate on first request, an n_ callback, and a virtual member. The n_ callback finds the
 * managed peer for the incoming handle and calls the virtual member. The virtual member calls the
 * Java method through _members, using a "name.signature" id. Stream members convert between Java
 * streams and System.IO.Stream in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Stream = System.IO.Stream;

namespace Com.Printer.IO
{
    [Register ("com/printer/io/PortManager", DoNotGenerateAcw = true)]
    public class PortManager : Java.Lang.Object
    {
        /// <summary>
        /// These start null and are filled by the matching Get…Handler the first time it runs, then
        /// reused. The third argument of each Register attribute names that handler.
        /// </summary>
        static Delegate cb_getInputStream;
        static Delegate cb_getOutputStream;
        static Delegate cb_closePort;
        static Delegate cb_convertVectorByteToBytes_Ljava_util_Vector_;
        static Delegate cb_openPort;
        static Delegate cb_readData_arrayB;
        static Delegate cb_writeDataImmediately_Ljava_util_Vector_;
        static Delegate cb_writeDataImmediately_Ljava_util_Vector_II;

        /// <summary>
        /// JNI class handle for com/printer/io/PortManager, read from the _members table declared
        /// at the end of the class.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the runtime the Java class and managed type
        /// this wrapper binds. Both are taken from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object handle that already exists. transfer says whether this wrapper takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected PortManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe PortManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle here means a Java instance is already bound to this wrapper, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            // Creation runs in three steps: StartCreateInstance obtains the Java object for
            // GetType(), SetHandle takes ownership of its local reference, and
            // FinishCreateInstance completes construction against this wrapper. The order matters
            // because the last step needs the handle to be set.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Creates the delegate on the first request and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetInputStreamHandler ()
        {
            if (cb_getInputStream == null)
                cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
            return cb_getInputStream;
        }

        /// <summary>
        /// Entry point when Java calls getInputStream. It looks up the managed PortManager without
        /// taking ownership of the caller's reference and reads the InputStream property, which may
        /// be overridden.
        /// </summary>
        static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The .NET Stream is wrapped as a Java InputStream, and a local reference to that
            // wrapper is returned to Java.
            return InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
        }

        public unsafe virtual Stream InputStream {
            [Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
            get {
                // The Java result is wrapped as a .NET Stream. TransferLocalRef lets the wrapper
                // take over the local reference returned by the call.
                return Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputStream.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetOutputStreamHandler ()
        {
            if (cb_getOutputStream == null)
                cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
            return cb_getOutputStream;
        }

        static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
        }

        /// <summary>
        /// Mirrors InputStream for getOutputStream. OutputStreamInvoker wraps the Java result, and
        /// n_GetOutputStream uses OutputStreamAdapter to hand a managed Stream to Java callers.
        /// </summary>
        public unsafe virtual Stream OutputStream {
            [Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
            get {
                return Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputStream.()Ljava/io/OutputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetClosePortHandler ()
        {
            if (cb_closePort == null)
                cb_closePort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ClosePort);
            return cb_closePort;
        }

        static bool n_ClosePort (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ClosePort ();
        }

        /// <summary>
        /// Returns the boolean from Java closePort. Through n_ClosePort, a managed override can
        /// answer Java callers instead.
        /// </summary>
        [Register ("closePort", "()Z", "GetClosePortHandler")]
        public unsafe virtual bool ClosePort ()
        {
            const string __id = "closePort.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        static Delegate GetConvertVectorByteToBytes_Ljava_util_Vector_Handler ()
        {
            if (cb_convertVectorByteToBytes_Ljava_util_Vector_ == null)
                cb_convertVectorByteToBytes_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertVectorByteToBytes_Ljava_util_Vector_);
            return cb_convertVectorByteToBytes_Ljava_util_Vector_;
        }

        static IntPtr n_ConvertVectorByteToBytes_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Vector is wrapped without taking ownership, because the reference belongs to the
            // Java caller.
            var data = Java.Lang.Object.GetObject<Java.Util.Vector> (native_data, JniHandleOwnership.DoNotTransfer);
            // The managed byte[] is copied into a new Java byte array, and that array's local
            // reference goes back to Java.
            return JNIEnv.NewArray (__this.ConvertVectorByteToBytes (data));
        }

        [Register ("convertVectorByteToBytes", "(Ljava/util/Vector;)[B", "GetConvertVectorByteToBytes_Ljava_util_Vector_Handler")]
        protected unsafe virtual byte[] ConvertVectorByteToBytes (Java.Util.Vector data)
        {
            const string __id = "convertVectorByteToBytes.(Ljava/util/Vector;)[B";
            // A null Vector reaches Java as a null reference (IntPtr.Zero) rather than failing
            // here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The Java byte[] result is copied into a managed array. TransferLocalRef hands the
            // returned local reference to GetArray.
            var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            // Keeps data reachable until the Java call has returned, so its handle stays valid
            // while Java uses it.
            GC.KeepAlive (data);
            return __ret;
        }

        static Delegate GetOpenPortHandler ()
        {
            if (cb_openPort == null)
                cb_openPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OpenPort);
            return cb_openPort;
        }

        static bool n_OpenPort (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OpenPort ();
        }

        /// <summary>
        /// Returns the boolean from Java openPort. n_OpenPort routes Java calls to a managed
        /// override.
        /// </summary>
        [Register ("openPort", "()Z", "GetOpenPortHandler")]
        public unsafe virtual bool OpenPort ()
        {
            const string __id = "openPort.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        static Delegate GetReadData_arrayBHandler ()
        {
            if (cb_readData_arrayB == null)
                cb_readData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadData_arrayB);
            return cb_readData_arrayB;
        }

        /// <summary>
        /// Java-to-.NET path for readData. The Java array is copied into a managed byte[], and the
        /// managed ReadData fills it and returns a count. The bytes are then copied back into the
        /// Java array so the Java caller sees them. A null array skips the copy back.
        /// </summary>
        static int n_ReadData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.ReadData (bytes);
            if (bytes != null)
                JNIEnv.CopyArray (bytes, native_bytes);
            return __ret;
        }

        [Register ("readData", "([B)I", "GetReadData_arrayBHandler")]
        public unsafe virtual int ReadData (byte[] bytes)
        {
            const string __id = "readData.([B)I";
            // Java cannot write into a managed array, so the bytes go into a temporary Java array
            // first. After the call, the finally block copies what Java wrote back into bytes and
            // frees the temporary, even if the call throws. When bytes is null, neither step runs.
            IntPtr native_bytes = JNIEnv.NewArray (bytes);
            int __ret;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_bytes);
                __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                if (bytes != null) {
                    JNIEnv.CopyArray (native_bytes, bytes);
                    JNIEnv.DeleteLocalRef (native_bytes);
                }
            }
            // Keeps bytes reachable until the call and the copy back are done.
            GC.KeepAlive (bytes);
            return __ret;
        }

        static Delegate GetWriteDataImmediately_Ljava_util_Vector_Handler ()
        {
            if (cb_writeDataImmediately_Ljava_util_Vector_ == null)
                cb_writeDataImmediately_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteDataImmediately_Ljava_util_Vector_);
            return cb_writeDataImmediately_Ljava_util_Vector_;
        }

        static void n_WriteDataImmediately_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = Java.Lang.Object.GetObject<Java.Util.Vector> (native_data, JniHandleOwnership.DoNotTransfer);
            __this.WriteDataImmediately (data);
        }

        /// <summary>
        /// Sends the whole Vector to Java writeDataImmediately, with a null data becoming a Java
        /// null. No length or bounds check happens on this side.
        /// </summary>
        [Register ("writeDataImmediately", "(Ljava/util/Vector;)V", "GetWriteDataImmediately_Ljava_util_Vector_Handler")]
        public unsafe virtual void WriteDataImmediately (Java.Util.Vector data)
        {
            const string __id = "writeDataImmediately.(Ljava/util/Vector;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (data);
        }

        static Delegate GetWriteDataImmediately_Ljava_util_Vector_IIHandler ()
        {
            if (cb_writeDataImmediately_Ljava_util_Vector_II == null)
                cb_writeDataImmediately_Ljava_util_Vector_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_WriteDataImmediately_Ljava_util_Vector_II);
            return cb_writeDataImmediately_Ljava_util_Vector_II;
        }

        /// <summary>
        /// Java callback for the offset/len overload. The two ints arrive as plain values and are
        /// forwarded unchanged.
        /// </summary>
        static void n_WriteDataImmediately_Ljava_util_Vector_II (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len)
        {
            var __this = Java.Lang.Object.GetObject<PortManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = Java.Lang.Object.GetObject<Java.Util.Vector> (native_data, JniHandleOwnership.DoNotTransfer);
            __this.WriteDataImmediately (data, offset, len);
        }

        /// <summary>
        /// Passes offset and len straight through to Java, so a range such as offset 2, len 5 is
        /// not checked here.
        /// </summary>
        [Register ("writeDataImmediately", "(Ljava/util/Vector;II)V", "GetWriteDataImmediately_Ljava_util_Vector_IIHandler")]
        public unsafe virtual void WriteDataImmediately (Java.Util.Vector data, int offset, int len)
        {
            const string __id = "writeDataImmediately.(Ljava/util/Vector;II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
            __args [1] = new JniArgumentValue (offset);
            __args [2] = new JniArgumentValue (len);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (data);
        }

        /// <summary>
        /// Binding table behind the members above. It resolves com/printer/io/PortManager and looks
        /// up methods by their "name.signature" ids. As a static readonly field, it is set before
        /// any member of the class can run.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/io/PortManager", typeof (PortManager));
    }
}
