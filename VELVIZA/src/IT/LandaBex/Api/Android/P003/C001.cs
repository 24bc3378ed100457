/*
 * Wraps a Java class as a managed peer so that C# code can create it, call its one instance
 * method, and read or write its two int fields through JNI. The Java class handle and every method
 * or field ID are resolved on first use and kept in static fields, so later calls skip the lookup.
 * The public constructor builds a new Java object and binds its handle. The protected constructor
 * adopts an existing reference. A static callback path lets Java calls to m001 reach an override
 * in a managed subclass.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P003
{
    // Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']"
    [global::Android.Runtime.Register("it/custom/printer/api/android/p003/c001", DoNotGenerateAcw = true)]
    public class C001 : global::Java.Lang.Object
    {
        /// <summary>
        /// Cache for the Java class reference. It is zero until class_ref first runs, and new hides
        /// the base member of the same name.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref {
            get {
                // Passing the cache by ref lets FindClass store the handle on the first access and
                // return it on later ones.
                return global::Android.Runtime.JNIEnv.FindClass ("it/custom/printer/api/android/p003/c001", ref java_class_handle);
            }
        }

        /// <summary>
        /// M001 compares against this class and type to choose between a virtual and a nonvirtual
        /// Java call.
        /// </summary>
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (C001); }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists. The transfer value says whether this
        /// peer takes over the given reference.
        /// </summary>
        protected C001 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI ID of the (int, int) Java constructor. It is resolved only on the path that creates
        /// an exact C001.
        /// </summary>
        static nint id_ctor_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']/constructor[@name='c001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(II)V", "")]
        public unsafe C001 (int p0, int p1)
            : base (
                IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound to this object, no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments go into a stack JValue array in the order the (II)V signature
            // expects.
            var __p = stackalloc global::Android.Runtime.JValue [2];
            __p [0] = new global::Android.Runtime.JValue (p0);
            __p [1] = new global::Android.Runtime.JValue (p1);
            // For a managed subclass, creation goes by the subclass type so that the Java object
            // matches it. The signature string picks the constructor.
            if (GetType () != typeof (C001)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __p),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Finishing creation uses the handle that SetHandle just bound, so these calls
                // must stay in this order.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __p);
                return;
            }

            if (id_ctor_II == IntPtr.Zero)
                id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __p),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __p);
        }

        /// <summary>
        /// Callback delegate, built once by GetM001_IHandler. The Register attribute on M001 names
        /// that method as its connector.
        /// </summary>
        static Delegate cb_m001_I;
#pragma warning disable 0169
        static Delegate GetM001_IHandler ()
        {
            if (cb_m001_I == null)
                cb_m001_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_M001_I);
            return cb_m001_I;
        }

        /// <summary>
        /// Runs when Java calls m001. It finds the managed wrapper for native__this without taking
        /// over the reference, then calls M001 so that a subclass override runs.
        /// </summary>
        static void n_M001_I (nint jnienv, nint native__this, int p0)
        {
            global::IT.LandaBex.Api.Android.P003.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P003.C001> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.M001 (p0);
        }
#pragma warning restore 0169

        static nint id_m001_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("m001", "(I)V", "GetM001_IHandler")]
        public virtual unsafe void M001 (int p0)
        {
            if (id_m001_I == IntPtr.Zero)
                id_m001_I = JNIEnv.GetMethodID (class_ref, "m001", "(I)V");
            var __p = stackalloc global::Android.Runtime.JValue [1];
            __p [0] = new global::Android.Runtime.JValue (p0);
            // An exact C001 uses a virtual Java call. A subclass calls this class's m001
            // nonvirtually, so base.M001 inside an override does not dispatch back into that
            // override. The method ID on that branch is looked up on each call.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_m001_I, __p);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "m001", "(I)V"), __p);
        }

        /// <summary>
        /// Field ID shared by the getter and the setter. Whichever runs first resolves it.
        /// </summary>
        static nint m002_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']/field[@name='m002']"
        [global::Android.Runtime.Register ("m002")]
        public int M002 {
            get {
                if (m002_jfieldId == IntPtr.Zero)
                    m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "I");
                // Reads the value live from the Java object on every access. No copy is kept on
                // the managed side.
                return global::Android.Runtime.JNIEnv.GetIntField (Handle, m002_jfieldId);
            }
            set {
                if (m002_jfieldId == IntPtr.Zero)
                    m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "I");
                // Writes straight through to the Java object's field.
                global::Android.Runtime.JNIEnv.SetField (Handle, m002_jfieldId, value);
            }
        }

        /// <summary>
        /// Same lazy field-ID scheme, applied to the second int field.
        /// </summary>
        static nint m003_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']/field[@name='m003']"
        [global::Android.Runtime.Register ("m003")]
        public int M003 {
            get {
                if (m003_jfieldId == IntPtr.Zero)
                    m003_jfieldId = JNIEnv.GetFieldID (class_ref, "m003", "I");
                return global::Android.Runtime.JNIEnv.GetIntField (Handle, m003_jfieldId);
            }
            set {
                if (m003_jfieldId == IntPtr.Zero)
                    m003_jfieldId = JNIEnv.GetFieldID (class_ref, "m003", "I");
                global::Android.Runtime.JNIEnv.SetField (Handle, m003_jfieldId, value);
            }
        }

    }
}
