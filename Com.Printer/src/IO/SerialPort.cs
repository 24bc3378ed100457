/*
 * Binds the Java serial port class, a PortManager subclass, so .NET code can create one from a
 * path, baud rate and flags and change those settings later. Java can reach managed overrides of
 * the setters through the n_ callbacks. It uses the same pattern as PortManager: cached delegates
 * created on first use, callbacks that find the managed peer, and virtual members that call Java
 * through this class's own _members table. Stream, open, close, read and write come from
 * PortManager.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.IO
{
    [Register ("com/printer/io/SerialPort", DoNotGenerateAcw = true)]
    public class SerialPort : PortManager
    {
        /// <summary>
        /// Filled by the Get…Handler methods below on first use, then reused.
        /// </summary>
        static Delegate cb_setBaudrate_I;
        static Delegate cb_setFlage_I;
        static Delegate cb_setSerialPortPath_Ljava_lang_String_;

        /// <summary>
        /// new hides PortManager.class_ref, so this type reports the serial port Java class instead
        /// of the base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes this class's _members, not PortManager's, to the runtime.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameterless constructor. Like PortManager's, it skips creation when a handle is
        /// already bound.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe SerialPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register (".ctor", "(Ljava/lang/String;II)V", "")]
        public unsafe SerialPort (string path, int baudrate, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;II)V";
            if (Handle != IntPtr.Zero)
                return;
            // The path becomes a Java string local reference. The finally block deletes it whether
            // or not construction succeeds.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_path);
                // Baud rate and flags are passed as plain ints, with no check on their values
                // here.
                __args [1] = new JniArgumentValue (baudrate);
                __args [2] = new JniArgumentValue (flags);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        static Delegate GetSetBaudrate_IHandler ()
        {
            if (cb_setBaudrate_I == null)
                cb_setBaudrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaudrate_I);
            return cb_setBaudrate_I;
        }

        /// <summary>
        /// Java callback. It finds the managed SerialPort for native__this and calls SetBaudrate,
        /// so a managed override takes effect.
        /// </summary>
        static void n_SetBaudrate_I (IntPtr jnienv, IntPtr native__this, int baudrate)
        {
            var __this = Java.Lang.Object.GetObject<SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBaudrate (baudrate);
        }

        [Register ("setBaudrate", "(I)V", "GetSetBaudrate_IHandler")]
        public unsafe virtual void SetBaudrate (int baudrate)
        {
            const string __id = "setBaudrate.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (baudrate);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetSetFlage_IHandler ()
        {
            if (cb_setFlage_I == null)
                cb_setFlage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlage_I);
            return cb_setFlage_I;
        }

        static void n_SetFlage_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            var __this = Java.Lang.Object.GetObject<SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFlage (flags);
        }

        /// <summary>
        /// Forwards flags to Java setFlage as a plain int.
        /// </summary>
        [Register ("setFlage", "(I)V", "GetSetFlage_IHandler")]
        public unsafe virtual void SetFlage (int flags)
        {
            const string __id = "setFlage.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetSetSerialPortPath_Ljava_lang_String_Handler ()
        {
            if (cb_setSerialPortPath_Ljava_lang_String_ == null)
                cb_setSerialPortPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSerialPortPath_Ljava_lang_String_);
            return cb_setSerialPortPath_Ljava_lang_String_;
        }

        static void n_SetSerialPortPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var __this = Java.Lang.Object.GetObject<SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is read without taking ownership, because the reference belongs to
            // the Java caller.
            var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            __this.SetSerialPortPath (path);
        }

        [Register ("setSerialPortPath", "(Ljava/lang/String;)V", "GetSetSerialPortPath_Ljava_lang_String_Handler")]
        public unsafe virtual void SetSerialPortPath (string path)
        {
            const string __id = "setSerialPortPath.(Ljava/lang/String;)V";
            // Same string handling as the constructor: a Java string is created just for the call
            // and deleted in finally afterwards.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        /// <summary>
        /// Binding table for com/printer/io/SerialPort, used by this class's members and its
        /// threshold properties.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/io/SerialPort", typeof (SerialPort));
    }
}
