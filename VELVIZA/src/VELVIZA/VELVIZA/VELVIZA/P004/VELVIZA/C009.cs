/*
 * Exposes one static Java method of class c009 to managed code. M001 converts a string to a Java
 * string, passes it with a C011 object to Java m001, and turns the returned Java string back into
 * a managed string. The class has no public constructor, so instances only wrap Java references
 * that already exist.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P004.VELVIZA
{
    [Register ("velviza/velviza/velviza/p004/velviza/c009", DoNotGenerateAcw = true)]
    public sealed class C009 : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_p004_velviza_c011_;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("velviza/velviza/velviza/p004/velviza/c009", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (C009); }
        }

        internal C009 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register("m001", "(Ljava/lang/String;Lp001/velviza/velviza/p004/velviza/c011;)Ljava/lang/String;", "")]
        public unsafe static string M001(string p0, C011 p1)
        {
            // A static method ID is needed here because m001 is called on the class, not on an
            // instance.
            if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_p004_velviza_c011_ == IntPtr.Zero)
                id_m001_Ljava_lang_String_Lp001_velviza_velviza_p004_velviza_c011_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/p004/velviza/c011;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                // TransferLocalRef lets GetString release the local reference to the returned Java
                // string after copying it.
                var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Ljava_lang_String_Lp001_velviza_velviza_p004_velviza_c011_, __args), JniHandleOwnership.TransferLocalRef);
                // Only p1's handle went into the arguments, so p1 is kept alive until the Java
                // call has returned.
                GC.KeepAlive (p1);
                return __rm;
            } finally {
                // The Java copy of p0 is released whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
