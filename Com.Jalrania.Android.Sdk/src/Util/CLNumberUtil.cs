/*
 * Passes a double to static Java formatting methods and returns their string results. A primitive
 * argument goes straight into the JNI argument block, so unlike the wrappers that take strings
 * there is no local reference to create or delete, and no try/finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Util
{
    [Register("com/jalrania/android/sdk/util/CLNumberUtil", DoNotGenerateAcw = true)]
    public class CLNumberUtil : global::Java.Lang.Object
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

        protected CLNumberUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("commaFormatter", "(D)Ljava/lang/String;", "")]
        public static unsafe string CommaFormatter(double number)
        {
            const string __id = "commaFormatter.(D)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The double is copied by value into the argument slot and arrives in Java as a
            // jdouble, matching the D in the signature.
            __args [0] = new JniArgumentValue(number);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // The returned Java string is copied and its local reference released; a null result
            // becomes a null string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("commaFormatterBNI", "(D)Ljava/lang/String;", "")]
        public static unsafe string CommaFormatterBNI(double number)
        {
            const string __id = "commaFormatterBNI.(D)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same call path as CommaFormatter, reaching a differently named Java method.
            __args [0] = new JniArgumentValue(number);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/CLNumberUtil", typeof(CLNumberUtil));
    }
}
