/*
 * ICLGetPhoto is a Java interface with three download callbacks. ICLGetPhotoInvoker is the managed
 * wrapper used when a Java object implementing that interface reaches managed code. Calls from
 * managed code go through method IDs that are looked up lazily on the object's concrete Java class
 * and invoked with JNIEnv. Calls from Java into a managed implementation go through the static n_
 * methods. The interface's Register attributes name those methods together with the invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']"
    [Register ("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", DoNotGenerateAcw=true)]
    internal class ICLGetPhotoInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto
    {
        /// <summary>
        /// Lookup table for the interface type itself. It is used for the instance check in
        /// Validate, while the calls below use class_ref.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", typeof (ICLGetPhotoInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike the concrete classes, this returns the per-instance class_ref, which holds the
        /// object's actual Java class rather than the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to this object's runtime Java class. It is set in the constructor and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a Java object implementing ICLGetPhoto. The transfer
        /// value decides who owns the handle.
        /// </summary>
        public static ICLGetPhoto GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLGetPhoto> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement the
        /// interface is rejected before any wrapper takes ownership of it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The exception message names the object's actual Java class next to the interface
            // name.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLGetPhoto"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base dispose. Zeroing it afterwards means a
        /// second Dispose call skips the deletion.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handles pass through Validate first. Only handles of objects that implement the
        /// interface get a wrapper.
        /// </summary>
        public ICLGetPhotoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame. It is promoted to a global reference so class_ref can be used in later calls,
            // and the local one is then deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        /// <summary>
        /// Method ID for onDownloadFailed, cached per instance. It stays zero until the first call,
        /// because the class it is looked up on is known only per object.
        /// </summary>
        IntPtr id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        /// <summary>
        /// Connector named in the interface's Register attribute for onDownloadFailed. It creates
        /// the native callback delegate once and keeps it in a static field.
        /// </summary>
        private static Delegate GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
        {
            if (cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
                cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
            return cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        }

        /// <summary>
        /// Called when Java invokes onDownloadFailed on a managed implementation. It resolves that
        /// implementation and the response without taking ownership, then forwards the call.
        /// </summary>
        private static void n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloadFailed (p0);
        }

        public unsafe void OnDownloadFailed (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
        {
            // On the first call, the method ID is looked up on class_ref; later calls reuse the
            // cached ID.
            if (id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
                id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A virtual call on this object's handle, so the concrete class's implementation of
            // onDownloadFailed runs.
            JNIEnv.CallVoidMethod (Handle, id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
        }

        static Delegate cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        /// <summary>
        /// Method ID for onDownloaded, cached per instance on first use.
        /// </summary>
        IntPtr id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        private static Delegate GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
        {
            if (cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
                cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
            return cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        }

        /// <summary>
        /// Java-to-managed path for onDownloaded. It wraps the implementation and the response,
        /// then calls OnDownloaded.
        /// </summary>
        private static void n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloaded (p0);
        }

        public unsafe void OnDownloaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
        {
            // Looks up the onDownloaded ID once per instance on the concrete class, then reuses
            // it.
            if (id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
                id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Invokes onDownloaded on the wrapped Java object, with the response as its only
            // argument.
            JNIEnv.CallVoidMethod (Handle, id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
        }

        static Delegate cb_onDownloading_arrayLjava_lang_Void_;
        /// <summary>
        /// Method ID for onDownloading, filled in on first call.
        /// </summary>
        IntPtr id_onDownloading_arrayLjava_lang_Void_;
        private static Delegate GetOnDownloading_arrayLjava_lang_Void_Handler ()
        {
            if (cb_onDownloading_arrayLjava_lang_Void_ == null)
                cb_onDownloading_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloading_arrayLjava_lang_Void_);
            return cb_onDownloading_arrayLjava_lang_Void_;
        }

        /// <summary>
        /// Java-to-managed path for onDownloading. It copies the Java array into a managed one and
        /// calls the implementation. Unless the array is null, it then copies the elements back so
        /// the Java caller sees any changes.
        /// </summary>
        static void n_OnDownloading_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
            __this.OnDownloading (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        public unsafe void OnDownloading (global::Java.Lang.Void[] p0)
        {
            // Resolves the onDownloading ID lazily, like the other two callbacks.
            if (id_onDownloading_arrayLjava_lang_Void_ == IntPtr.Zero)
                id_onDownloading_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "onDownloading", "([Ljava/lang/Void;)V");
            // Builds a Java array holding p0's elements, to be passed as the single argument.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onDownloading_arrayLjava_lang_Void_, __args);
            // When p0 is not null, element changes made by the Java method are copied back into
            // p0. Then the temporary array's local reference is deleted.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']"
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", DoNotGenerateAcw=true)]
    public interface ICLGetPhoto : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']/method[@name='onDownloadFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
        [global::Android.Runtime.Register ("onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
        void OnDownloadFailed (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']/method[@name='onDownloaded' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
        [global::Android.Runtime.Register ("onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
        void OnDownloaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']/method[@name='onDownloading' and count(parameter)=1 and parameter[1][@type='java.lang.Void[]']]"
        [global::Android.Runtime.Register ("onDownloading", "([Ljava/lang/Void;)V", "GetOnDownloading_arrayLjava_lang_Void_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
        void OnDownloading (global::Java.Lang.Void[] p0);

    }
}
