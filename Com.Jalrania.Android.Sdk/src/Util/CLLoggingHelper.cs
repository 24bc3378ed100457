/*
 * Forwards logging calls from C# to the static verbose methods of a Java helper class. It converts
 * the tag and message strings to JNI local references and frees them after each call. Unlike the
 * other utility wrappers, it also has a public constructor that creates a matching Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Util
{
    [Register("com/jalrania/android/sdk/util/CLLoggingHelper", DoNotGenerateAcw = true)]
    public class CLLoggingHelper : global::Java.Lang.Object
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

        protected CLLoggingHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor and binds it to this
        /// wrapper.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe CLLoggingHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means the Java object already exists, for example when the runtime
            // is wrapping a Java-created instance, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            // The three steps must stay in this order: create the Java object, bind its handle to
            // this wrapper and take over the local reference, then finish creation with this
            // wrapper as its peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register("verbose", "(Ljava/lang/String;)V", "")]
        public static unsafe void Verbose(string tag)
        {
            // The key carries the one-string signature, so this overload reaches a different Java
            // method from the two-string overload.
            const string __id = "verbose.(Ljava/lang/String;)V";
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_tag);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        [Register("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Verbose(string tag, string message)
        {
            const string __id = "verbose.(Ljava/lang/String;Ljava/lang/String;)V";
            // Both strings are converted before the call, and both local references are deleted in
            // finally even if the Java method throws.
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_tag);
                __args [1] = new JniArgumentValue (native_message);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Per-class cache of the Java class and method IDs that both verbose overloads and the
        /// constructor resolve through.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/CLLoggingHelper", typeof(CLLoggingHelper));
    }
}
