/*
 * Wraps a Java object made of a type string and a payload map. Managed code can build one and read
 * both parts back. The constructor turns the string and the dictionary into Java local references,
 * passes them to the Java constructor, and then deletes both references. The Type and Payload
 * getters each make a JNI call and convert the result back to managed form. The n_ bridges go the
 * other way, so Java can read the values of managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Messengercard
{
    [global::Android.Runtime.Register("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewAction", DoNotGenerateAcw = true)]
    public class MessengerCardWebViewAction : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI lookup table for this class. The Java name must match the Register attribute.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewAction", typeof(MessengerCardWebViewAction));

        internal new static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java instance without calling a Java constructor.
        /// </summary>
        protected MessengerCardWebViewAction(IntPtr javaReference, JniHandleOwnership transfer) : base
            (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe MessengerCardWebViewAction(string type, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> payload) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_type = JNIEnv.NewString(type);
            // Converts the managed dictionary to a Java Map reference. That reference is deleted
            // in finally.
            IntPtr native_payload = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(payload);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue(native_type);
                __args [1] = new JniArgumentValue(native_payload);
                // Binds the allocated Java object before FinishCreateInstance completes it, so the
                // peer exists during the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_type);
                // Both local references are released once construction has ended or failed.
                // payload is kept alive in case its own Java peer supplied the handle.
                JNIEnv.DeleteLocalRef(native_payload);
                global::System.GC.KeepAlive(payload);
            }
        }

        /// <summary>
        /// Cached bridge delegate for getPayload, created on first request.
        /// </summary>
        static Delegate cb_getPayload;

        static Delegate GetGetPayloadHandler()
        {
            if (cb_getPayload == null)
                cb_getPayload = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPayload);
            return cb_getPayload;
        }

        /// <summary>
        /// Java-to-managed entry for getPayload. It reads the managed Payload and returns it to
        /// Java as a Map local reference.
        /// </summary>
        static IntPtr n_GetPayload(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.MessengerCardWebViewAction>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(__this.Payload);
        }

        /// <summary>
        /// Each read makes a new JNI call and wraps the returned Map, so callers that need the map
        /// repeatedly can read it once and keep it.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Payload
        {
            [global::Android.Runtime.Register("getPayload", "()Ljava/util/Map;", "GetGetPayloadHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPayload.()Ljava/util/Map;", this, null);
                    // TransferLocalRef lets the dictionary wrapper take over the returned
                    // reference.
                    return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached bridge delegate for getType, created on first request.
        /// </summary>
        static Delegate cb_getType;

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// This n_GetType serves the Java getType bridge and has nothing to do with object.GetType.
        /// </summary>
        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.MessengerCardWebViewAction>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed Type to Java as a new string local reference.
            return JNIEnv.NewString(__this.Type);
        }

        /// <summary>
        /// Reads the Java getType result. Because Type is a property, it does not clash with the
        /// inherited GetType method.
        /// </summary>
        public virtual unsafe string Type
        {
            [global::Android.Runtime.Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
                    // GetString takes over the returned local reference and releases it after
                    // copying the characters into a managed string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

    }
}
