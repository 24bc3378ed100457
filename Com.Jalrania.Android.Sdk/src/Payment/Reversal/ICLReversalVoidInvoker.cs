/*
 * Wraps a Java object that implements ICLReversalVoid so managed code can call its doReversalVoid
 * method through JNI. The constructor first checks that the handle is an instance of the
 * interface, then keeps a global reference to the object's concrete class, which method lookup and
 * ThresholdClass use and Dispose releases. DoReversalVoid turns the string into a Java string,
 * calls the Java method by a method ID looked up on first use and frees the local string
 * reference. The static n_ method and its cached delegate serve the other direction, from Java
 * into a managed implementation.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalVoid", DoNotGenerateAcw=true)]
    internal class ICLReversalVoidInvoker : global::Java.Lang.Object, ICLReversalVoid, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Keyed to the interface name; the concrete class used for calls is held separately in
        /// class_ref.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/reversal/ICLReversalVoid", typeof (ICLReversalVoidInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to this object's concrete Java class, set in the constructor and
        /// cleared in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ICLReversalVoid? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLReversalVoid> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of any other class is rejected with both
        /// class names before this wrapper takes ownership of it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.reversal.ICLReversalVoid"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference only once; setting it to zero keeps a repeated
            // Dispose from deleting it again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICLReversalVoidInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which would be invalid once the current
            // JNI frame ends, so it is promoted to a global one and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_doReversalVoid_Ljava_lang_String_;

        static Delegate GetDoReversalVoid_Ljava_lang_String_Handler ()
        {
            if (cb_doReversalVoid_Ljava_lang_String_ == null)
                cb_doReversalVoid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_DoReversalVoid_Ljava_lang_String_));
            return cb_doReversalVoid_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry: the Java string is copied into a managed string before the
        /// managed implementation is called.
        /// </summary>
        static void n_DoReversalVoid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ICLReversalVoid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DoReversalVoid (p0);
        }

        /// <summary>
        /// Method ID cached per instance and resolved against the object's concrete class on the
        /// first call.
        /// </summary>
        IntPtr id_doReversalVoid_Ljava_lang_String_;
        public unsafe void DoReversalVoid (string? p0)
		{
            if (id_doReversalVoid_Ljava_lang_String_ == IntPtr.Zero)
                id_doReversalVoid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doReversalVoid", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_doReversalVoid_Ljava_lang_String_, __args);
			// Frees the local Java string right after the call, so repeated calls from one native
			// frame do not fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
