/*
 * Wraps a Java class as a managed peer with a one-int constructor, one overridable instance method
 * and one int field, all reached through JNI. The class handle, the constructor and method IDs and
 * the field ID are each resolved on first use and cached in statics. A new object is created
 * through the public constructor and bound to this peer, while the protected constructor wraps an
 * existing reference. Java calls to m001 come back through a static callback, so managed overrides
 * take effect.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P003
{
    // Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c002']"
    [global::Android.Runtime.Register("it/custom/printer/api/android/p003/c002", DoNotGenerateAcw = true)]
    public class C002 : global::Java.Lang.Object
    {
        /// <summary>
        /// Zero until class_ref first runs. After that it holds the class handle that FindClass
        /// stored by reference.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("it/custom/printer/api/android/p003/c002", ref java_class_handle);
            }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (C002); }
        }

        /// <summary>
        /// Adopts an existing Java reference. The transfer value decides whether this peer owns it.
        /// </summary>
        protected C002 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static nint id_ctor_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c002']/constructor[@name='c002' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe C002 (int p0)
            : base (
                IntPtr.Zero,
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, constructing again would make a second Java object, so
            // the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            var __p = stackalloc global::Android.Runtime.JValue [1];
            // The single int is passed as the one argument that the (I)V signature names.
            __p [0] = new global::Android.Runtime.JValue (p0);
            // A managed subclass is created by its own type, so that its Java class rather than
            // this one is instantiated.
            if (GetType () != typeof (C002)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __p),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes creation on the handle that was just bound.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __p);
                return;
            }

            // Exact-type path: the constructor ID is looked up once and reused.
            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __p),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __p);
        }

        /// <summary>
        /// Delegate that Java invokes for m001. It is created lazily and then returned unchanged.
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
        /// Looks up the managed peer for the Java object without taking ownership and forwards to
        /// M001, so overrides are honoured.
        /// </summary>
        static void n_M001_I (nint jnienv, nint native__this, int p0)
        {
            global::IT.LandaBex.Api.Android.P003.C002 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P003.C002> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.M001 (p0);
        }
#pragma warning restore 0169

        static nint id_m001_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c002']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("m001", "(I)V", "GetM001_IHandler")]
        public virtual unsafe void M001 (int p0)
        {
            if (id_m001_I == IntPtr.Zero)
                id_m001_I = JNIEnv.GetMethodID (class_ref, "m001", "(I)V");
            var __p = stackalloc global::Android.Runtime.JValue [1];
            __p [0] = new global::Android.Runtime.JValue (p0);
            // A nonvirtual call for subclasses keeps base.M001 from re-entering the managed
            // override through Java dispatch. Exact instances use an ordinary virtual call.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_m001_I, __p);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "m001", "(I)V"), __p);
        }

        /// <summary>
        /// The field ID is resolved on first get or set and then reused by both.
        /// </summary>
        static nint m002_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c002']/field[@name='m002']"
        [global::Android.Runtime.Register ("m002")]
        public int M002 {
            get {
                if (m002_jfieldId == IntPtr.Zero)
                    m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "I");
                // Each read fetches the current Java value.
                return global::Android.Runtime.JNIEnv.GetIntField (Handle, m002_jfieldId);
            }
            set {
                if (m002_jfieldId == IntPtr.Zero)
                    m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "I");
                // Each write updates the Java field directly.
                global::Android.Runtime.JNIEnv.SetField (Handle, m002_jfieldId, value);
            }
        }

    }
}
