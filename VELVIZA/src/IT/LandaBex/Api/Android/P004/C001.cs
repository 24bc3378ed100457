/*
 * Exposes a Java class that has a parameterless constructor and three static methods: m001
 * overloaded for a boolean and a string, and m002 for a string. Each static call resolves its
 * method ID once, caches it in its own static, and invokes the method on the class handle, so no
 * instance is needed. The string overloads convert the managed string to a Java local reference
 * and release it after the call, whether or not the call throws. The constructor follows the same
 * bind-once pattern: it creates a Java object only when no handle is bound yet.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P004
{
    // Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p004']/class[@name='c001']"
    [global::Android.Runtime.Register("it/custom/printer/api/android/p004/c001", DoNotGenerateAcw = true)]
    public class C001 : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the class handle once FindClass has filled it in.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("it/custom/printer/api/android/p004/c001", ref java_class_handle);
            }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (C001); }
        }

        /// <summary>
        /// Wraps an existing Java reference with the given ownership transfer.
        /// </summary>
        protected C001 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ID of the no-argument Java constructor, looked up only when an exact C001 is created.
        /// </summary>
        static nint id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p004']/class[@name='c001']/constructor[@name='c001' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public C001 ()
            : base (
                IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // An already bound handle means a peer exists, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses are created by their managed type with the ()V signature. An empty
            // argument array is passed because there are no parameters.
            if (GetType () != typeof (C001)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<global::Android.Runtime.JValue>()),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completion uses the handle that was just bound, so it must follow SetHandle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<global::Android.Runtime.JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue>()),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue>());
        }

        /// <summary>
        /// Each overload keeps its own ID field, because the signatures differ: (Z)V versus
        /// (Ljava/lang/String;)V.
        /// </summary>
        static nint id_m001_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p004']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("m001", "(Z)V", "")]
        public static unsafe void M001 (bool p0)
        {
            // Static methods are looked up with GetStaticMethodID. An instance method ID would not
            // fit CallStaticVoidMethod.
            if (id_m001_Z == IntPtr.Zero)
                id_m001_Z = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Z)V");
            var __p = stackalloc global::Android.Runtime.JValue [1];
            __p [0] = new global::Android.Runtime.JValue (p0);
            // Called on the class handle rather than on an object, so there is no virtual dispatch
            // and no subclass check.
            global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_m001_Z, __p);
        }

        static nint id_m001_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p004']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("m001", "(Ljava/lang/String;)V", "")]
        public static unsafe void M001 (string p0)
        {
            if (id_m001_Ljava_lang_String_ == IntPtr.Zero)
                id_m001_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;)V");
            // The managed string becomes a Java string local reference that the method receives.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __p = stackalloc global::Android.Runtime.JValue [1];
                __p [0] = new global::Android.Runtime.JValue (native_p0);
                global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_m001_Ljava_lang_String_, __p);
            } finally {
                // Releasing the local reference in finally frees it even if the Java call throws,
                // so references do not pile up over repeated calls.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Separate cached ID for m002, resolved on its first call.
        /// </summary>
        static nint id_m002_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p004']/class[@name='c001']/method[@name='m002' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("m002", "(Ljava/lang/String;)V", "")]
        public static unsafe void M002 (string p0)
        {
            if (id_m002_Ljava_lang_String_ == IntPtr.Zero)
                id_m002_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "m002", "(Ljava/lang/String;)V");
            // Same conversion as the string overload of M001. The local reference lives only until
            // the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __p = stackalloc global::Android.Runtime.JValue [1];
                __p [0] = new global::Android.Runtime.JValue (native_p0);
                global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_m002_Ljava_lang_String_, __p);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
