/*
 * Binds a sealed subclass of C015 whose only added member is the static M001, which calls a static
 * Java method and wraps the returned object as a C004.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {
    [global::Android.Runtime.Register ("velviza/velviza/velviza/c004", DoNotGenerateAcw=true)]
    public sealed class C004 : global::VELVIZA.VELVIZA.VELVIZA.C015 {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("velviza/velviza/velviza/c004", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (C004); }
        }

        /// <summary>
        /// Wraps existing Java objects only; no public constructor exists.
        /// </summary>
        internal C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static IntPtr id_m001_Lp001_velviza_velviza_c004_;
        [Register ("m001", "()Lp001/velviza/velviza/c004;", "")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C004 M001 ()
        {
            // The static method ID is cached on first use. The call needs only class_ref, not an
            // instance, and GetObject takes ownership of the returned local reference.
            if (id_m001_Lp001_velviza_velviza_c004_ == IntPtr.Zero)
                id_m001_Lp001_velviza_velviza_c004_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "()Lp001/velviza/velviza/c004;");
            return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Lp001_velviza_velviza_c004_), JniHandleOwnership.TransferLocalRef);
        }
    }
}
