/*
 * Exposes a Java printer-command class to C# so managed code can read its byte-array constants and
 * call its static methods that build byte-array commands. The three properties each read a static
 * Java field by name and JNI type, and the static methods pass one argument through JNI and turn
 * the returned Java byte array into a managed byte[]. The static _members table resolves the
 * class, its fields and its methods, and every member goes through it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Printer.Command
{
    [Register("com/printer/command/FactoryCommand", DoNotGenerateAcw=true)]
    public class FactoryCommand : Java.Lang.Object
    {
        [Register("ESC_SELFTEST")]
        public static System.Collections.Generic.IList<byte> EscSelftest {
            get {
                // The field is found by name plus the JNI type "[B" (byte array) on each get, so
                // every read goes back to Java; TransferLocalRef hands the local reference to the
                // returned wrapper.
                return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ESC_SELFTEST.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("POWER")]
        public static System.Collections.Generic.IList<byte> Power {
            get {
                return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("POWER.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TSC_SELFTEST")]
        public static System.Collections.Generic.IList<byte> TscSelftest {
            get {
                return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("TSC_SELFTEST.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java class handle comes from the same _members table that the field and method
        /// lookups use.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object; transfer says whether this
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected FactoryCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe FactoryCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound, so creating a second one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // GetType() is passed rather than typeof(FactoryCommand), so a managed subclass
            // creates an instance of its own Java type.
            var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle must be bound before FinishCreateInstance receives this, which completes
            // construction with the "()V" constructor.
            SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Each lookup in this class is keyed by this Java class name, so the name must match the
        /// Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/FactoryCommand", typeof (FactoryCommand));

        [Register ("changeWorkMode", "(I)[B", "")]
        public static unsafe byte[] ChangeWorkMode (int type)
        {
            // A single argument slot is enough for the one int parameter; the "(I)[B" signature
            // means an int goes in and a byte array comes back.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("changeWorkMode.(I)[B", __args);
            // GetArray takes ownership of the returned local reference and yields a managed byte
            // array.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [Register ("getSelfTest", "(I)[B", "")]
        public static unsafe byte[] GetSelfTest (int type)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("getSelfTest.(I)[B", __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [Register ("searchPower", "(I)[B", "")]
        public static unsafe byte[] SearchPower (int type)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("searchPower.(I)[B", __args);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [Register ("updateBluetoothName", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] UpdateBluetoothName (string name)
        {
            // The managed string becomes a Java string local reference, which the finally block
            // deletes even if the call throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("updateBluetoothName.(Ljava/lang/String;)[B", __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("updateBluetoothPIN", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] UpdateBluetoothPIN (string PIN)
        {
            // The PIN follows the same path as the name: it is turned into a Java string and
            // released in finally after the call.
            IntPtr native_PIN = JNIEnv.NewString (PIN);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_PIN);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("updateBluetoothPIN.(Ljava/lang/String;)[B", __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_PIN);
            }
        }
    }
}
