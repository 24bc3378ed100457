/*
 * Wraps the Java class c005 so managed code can create instances and call two of its instance
 * methods through JNI. The class handle is looked up once and reused, and each Java method or
 * constructor ID is resolved on first use and kept in a static field. The public constructor
 * builds the Java object and attaches its handle, and later M001 and M004 calls run against that
 * handle.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P004.VELVIZA
{
    [Register ("velviza/velviza/velviza/p004/velviza/c005", DoNotGenerateAcw = true)]
    public class C005 : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_II;
        static IntPtr id_m001_II;
        static IntPtr id_m004;

        internal static IntPtr class_ref {
            get {
                // Passing java_class_handle by reference lets the class be looked up once and
                // reused on later calls.
                return JNIEnv.FindClass ("velviza/velviza/velviza/p004/velviza/c005", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (C005); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object; transfer decides
        /// who owns that reference.
        /// </summary>
        protected C005 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/lang/String;II)V", "")]
        public unsafe C005 (string p0, int p1, int p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object exists, so no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // A subclass is created by its own runtime type, so the Java object made is the
                // subclass's own rather than plain c005.
                if (GetType () != typeof (C005)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
            } finally {
                // The local reference to the Java string is released on every path, including when
                // creation throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("m001", "(II)Z", "")]
        public unsafe bool M001 (int p0, int p1)
        {
            // The boolean comes straight from Java m001 called with the two ints on this object's
            // handle.
            if (id_m001_II == IntPtr.Zero)
                id_m001_II = JNIEnv.GetMethodID (class_ref, "m001", "(II)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            return JNIEnv.CallBooleanMethod (Handle, id_m001_II, __args);
        }

        [Register ("m004", "()V", "")]
        public void M004 ()
        {
            if (id_m004 == IntPtr.Zero)
                id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()V");
            // Invokes the Java m004 method on this object, with no arguments and no result.
            JNIEnv.CallVoidMethod (Handle, id_m004);
        }
    }
}
