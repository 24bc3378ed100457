/*
 * Calls the Java static getInitial through JNI. The display name is converted to a Java string and
 * passed as the only argument. The returned Java string is then converted back to a .NET string
 * and its local reference is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
    [global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/NameUtils", DoNotGenerateAcw=true)]
    public class NameUtils : global::Java.Lang.Object {
        /// <summary>
        /// Caches the Java class lookup and the method ID for getInitial, keyed by name plus
        /// signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/NameUtils", typeof (NameUtils));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected NameUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NameUtils']"
        [Register (".ctor", "()V", "")]
        public unsafe NameUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already bound to this peer means the Java object exists, so construction is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NameUtils']/method[@name='getInitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getInitial", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetInitial (string displayName)
        {
            // The local reference made here is deleted in finally, whether the call returns or
            // throws.
            IntPtr native_displayName = JNIEnv.NewString (displayName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_displayName);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getInitial.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // GetString with TransferLocalRef converts the result and frees its local
                // reference in one step, so nothing builds up per call.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_displayName);
            }
        }

    }
}
