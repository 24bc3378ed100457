/*
 * Moves data between managed strings and byte arrays through two static Java helpers.
 * StringToByteArray returns a fresh managed copy of the Java byte array. ByteArrayToString copies
 * the caller's array into Java, and after the call copies the Java array back over the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Util.Encryption
{
    [Register("com/jalrania/android/sdk/util/encryption/CLMathUtil", DoNotGenerateAcw = true)]
    public class CLMathUtil : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected CLMathUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("StringToByteArray", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] StringToByteArray(string s)
        {
            const string __id = "StringToByteArray.(Ljava/lang/String;)[B";
            IntPtr native_s = JNIEnv.NewString (s);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_s);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetArray copies the Java byte array into a new managed byte array and frees the
                // local reference; a null result gives null.
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_s);
            }
        }

        [Register("byteArrayToString", "([BZ)Ljava/lang/String;", "")]
        public static unsafe string ByteArrayToString(byte[] b, bool trim)
        {
            const string __id = "byteArrayToString.([BZ)Ljava/lang/String;";
            // NewArray copies b into a new Java byte array; for b = {0x01, 0x02}, Java receives
            // its own two-element array rather than a view of the managed one.
            IntPtr native_b = JNIEnv.NewArray (b);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_b);
                // trim is passed as a jboolean, matching the Z in the signature.
                __args [1] = new JniArgumentValue (trim);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                string __retval = JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                // Copy-back happens only for a non-null array; any change Java made to its copy is
                // written into b, so b can differ after the call.
                if (b != null) {
                    JNIEnv.CopyArray (native_b, b);
                    JNIEnv.DeleteLocalRef (native_b);
                }
            }
        }

        /// <summary>
        /// Per-class cache of the Java class and method IDs for both conversion methods.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/encryption/CLMathUtil", typeof(CLMathUtil));
    }
}
