/*
 * Binds two static Java helpers through JNI. ValueOrDefault passes a boxed Java Boolean handle
 * alongside a primitive default and returns the Java primitive result directly. ValueOrEmpty
 * converts a string to a Java string and converts the result back. Which value comes back, for
 * null input or any other, is decided in Java; this side only marshals.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
    [global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/NullSafety", DoNotGenerateAcw=true)]
    public class NullSafety : global::Java.Lang.Object {
        /// <summary>
        /// Caches the Java class lookup and the method IDs for both helpers, keyed by name plus JNI
        /// signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/NullSafety", typeof (NullSafety));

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

        protected NullSafety (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NullSafety']"
        [Register (".ctor", "()V", "")]
        public unsafe NullSafety () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound to this peer, construction is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NullSafety']/method[@name='valueOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='boolean']]"
        [Register ("valueOrDefault", "(Ljava/lang/Boolean;Z)Z", "")]
        public static unsafe bool ValueOrDefault (global::Java.Lang.Boolean value, bool defaultValue)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The boxed Boolean goes as an object handle (Ljava/lang/Boolean;) and is zero for
                // null, while defaultValue goes as a primitive (Z), so the two arguments cannot be
                // swapped.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                __args [1] = new JniArgumentValue (defaultValue);
                // InvokeBooleanMethod matches the Z return type; a primitive result needs no
                // wrapper and no reference cleanup.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("valueOrDefault.(Ljava/lang/Boolean;Z)Z", __args);
                return __rm;
            } finally {
                // Keeps the boxed Boolean reachable until the call returns, so its handle stays
                // valid.
                GC.KeepAlive (value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NullSafety']/method[@name='valueOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOrEmpty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ValueOrEmpty (string s)
        {
            // The Java string's local reference is deleted in finally after the call.
            IntPtr native_s = JNIEnv.NewString (s);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_s);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOrEmpty.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // Converts the returned Java string and releases its local reference at the same
                // time.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_s);
            }
        }

    }
}
