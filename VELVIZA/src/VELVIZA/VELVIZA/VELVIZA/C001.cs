/*
 * Exposes a Java enum to managed code: seventeen static properties each read one enum constant
 * from the Java class, and ValueOf and Values call the enum's static lookup methods. Every member
 * finds the Java class through class_ref, which caches its handle in java_class_handle. Each
 * member then caches its own JNI field or method ID in a static IntPtr, which starts at
 * IntPtr.Zero and is filled on first use. Returned Java references are local references whose
 * ownership passes to Java.Lang.Object.GetObject or JNIEnv.GetArray, which wrap them as managed
 * C001 values. Managed instances come only from the internal handle constructor.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {
    [global::Android.Runtime.Register ("velviza/velviza/velviza/c001", DoNotGenerateAcw=true)]
    public sealed class C001 : global::Java.Lang.Enum {

        /// <summary>
        /// Cached JNI field ID for the static field m001. IntPtr.Zero means the lookup has not
        /// happened yet, so the first M001 access pays for GetStaticFieldID and later accesses
        /// reuse the ID.
        /// </summary>
        static IntPtr m001_jfieldId;

        [Register ("m001")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M001 {
            get {
                // The ID is resolved against class_ref, so the first read of this property also
                // forces the class lookup. The field name and type descriptor here must match the
                // Java field for the lookup to succeed.
                if (m001_jfieldId == IntPtr.Zero)
                    m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lp001/velviza/velviza/c001;");
                // Only the field ID is cached. The field value itself is read across JNI on every
                // access, which yields a new local reference each time.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
                // TransferLocalRef hands that local reference to GetObject, which becomes
                // responsible for releasing it once the managed wrapper is obtained, so the getter
                // itself frees nothing.
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each constant has its own ID field, so looking up one constant never resolves the IDs of
        /// the others. M002 through M017 repeat the M001 pattern with only the field name changed.
        /// </summary>
        static IntPtr m002_jfieldId;

        [Register ("m002")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M002 {
            get {
                if (m002_jfieldId == IntPtr.Zero)
                    m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m003_jfieldId;

        [Register ("m003")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M003 {
            get {
                if (m003_jfieldId == IntPtr.Zero)
                    m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m004_jfieldId;

        [Register ("m004")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M004 {
            get {
                if (m004_jfieldId == IntPtr.Zero)
                    m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m005_jfieldId;

        [Register ("m005")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M005 {
            get {
                if (m005_jfieldId == IntPtr.Zero)
                    m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m006_jfieldId;

        [Register ("m006")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M006 {
            get {
                if (m006_jfieldId == IntPtr.Zero)
                    m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m007_jfieldId;

        [Register ("m007")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M007 {
            get {
                if (m007_jfieldId == IntPtr.Zero)
                    m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m008_jfieldId;

        [Register ("m008")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M008 {
            get {
                if (m008_jfieldId == IntPtr.Zero)
                    m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m009_jfieldId;

        [Register ("m009")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M009 {
            get {
                if (m009_jfieldId == IntPtr.Zero)
                    m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m010_jfieldId;

        [Register ("m010")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M010 {
            get {
                if (m010_jfieldId == IntPtr.Zero)
                    m010_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m010", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m010_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m011_jfieldId;

        [Register ("m011")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M011 {
            get {
                if (m011_jfieldId == IntPtr.Zero)
                    m011_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m011", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m011_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m012_jfieldId;

        [Register ("m012")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M012 {
            get {
                if (m012_jfieldId == IntPtr.Zero)
                    m012_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m012", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m012_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m013_jfieldId;

        [Register ("m013")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M013 {
            get {
                if (m013_jfieldId == IntPtr.Zero)
                    m013_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m013", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m013_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m014_jfieldId;

        [Register ("m014")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M014 {
            get {
                if (m014_jfieldId == IntPtr.Zero)
                    m014_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m014", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m014_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m015_jfieldId;

        [Register ("m015")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M015 {
            get {
                if (m015_jfieldId == IntPtr.Zero)
                    m015_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m015", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m015_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr m016_jfieldId;

        [Register ("m016")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M016 {
            get {
                if (m016_jfieldId == IntPtr.Zero)
                    m016_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m016", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m016_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// m017 is the last constant with its own property. Any other constant the Java enum holds
        /// is reachable here only through Values.
        /// </summary>
        static IntPtr m017_jfieldId;

        [Register ("m017")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 M017 {
            get {
                if (m017_jfieldId == IntPtr.Zero)
                    m017_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m017", "Lp001/velviza/velviza/c001;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m017_jfieldId);
                return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class, filled in by JNIEnv.FindClass on the first class_ref access
        /// and reused afterwards. It is internal, so code elsewhere in this assembly can read it as
        /// well.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every JNI lookup in this class goes through this property. FindClass does the class
        /// lookup only while java_class_handle is still IntPtr.Zero.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("velviza/velviza/velviza/c001", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper binds. Both point at C001 itself, since the class is
        /// sealed.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (C001); }
        }

        /// <summary>
        /// Wraps an existing Java enum constant, and transfer says whether the wrapper takes over
        /// javaReference. Because it is internal, constants come to callers through GetObject
        /// rather than from callers constructing their own.
        /// </summary>
        internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID for the static valueOf(String) method, filled on the first ValueOf
        /// call.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        [Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c001;", "")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001 ValueOf (string p0)
        {
            // The unsafe block is required for the stackalloc'd JValue argument array below.
            unsafe {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c001;");
                // Converts the managed string into a new Java string local reference. This method
                // owns that reference and must delete it.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The try/finally deletes the Java string even when the Java call throws, as
                // Java's enum valueOf does for a name that matches no constant.
                try {
                    // One JValue slot holds the single String argument. The array lives on the
                    // stack and is only valid for the duration of this call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // GetObject takes ownership of the returned constant's local reference through
                    // TransferLocalRef, so only the argument string is left for the finally block.
                    var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
        
        /// <summary>
        /// Cached method ID for the static values() method, filled on the first Values call.
        /// </summary>
        static IntPtr id_values;
        [Register ("values", "()[Lp001/velviza/velviza/c001;", "")]
        public static global::VELVIZA.VELVIZA.VELVIZA.C001[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/c001;");
            // values() returns a Java array of every constant in declaration order.
            // JNIEnv.GetArray copies its elements into a new managed C001[] and, with
            // TransferLocalRef, releases the array reference, so each call hands back a separate
            // managed array.
            return (global::VELVIZA.VELVIZA.VELVIZA.C001[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.C001));
        }
    }
}
