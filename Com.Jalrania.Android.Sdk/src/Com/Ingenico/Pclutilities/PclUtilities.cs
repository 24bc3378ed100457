/*
 * Binds the Java class PclUtilities, which is built from an Android Context and two strings and
 * then used to find and activate companion devices. Instance members forward to the Java methods
 * through _members.InstanceMethods, converting .NET strings and Java objects to JNI references
 * before the call and releasing temporary string references in finally blocks. Overridable members
 * also register a handler factory and an n_ callback so Java calls reach a managed subclass, while
 * the two static checks have neither and cannot be overridden. Other partial declarations add the
 * nested Companion classes and the set-valued getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ingenico.Pclutilities
{
    [global::Android.Runtime.Register("com/ingenico/pclutilities/PclUtilities", DoNotGenerateAcw=true)]
    public partial class PclUtilities : global::Java.Lang.Object
    {
        /// <summary>
        /// Static JNI lookup table for the Java class; the nested companion classes declare their
        /// own with new, so this one serves only PclUtilities calls.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ingenico/pclutilities/PclUtilities", typeof (PclUtilities));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class and managed type used to choose virtual dispatch for exact
        /// instances and non-virtual dispatch for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the reference.
        /// </summary>
        protected PclUtilities (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PclUtilities(global::Android.Content.Context p0, string p1, string p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, so only the managed side is
            // being built and no Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become Java local references before the try; the finally deletes them
            // once the Java constructor has returned or thrown.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null Context is passed as a null JNI reference rather than being rejected
                // here.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // This top-level class has no outer instance, so unlike the companion classes the
                // signature is a fixed literal of Context, String, String.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                // Keeps the Context reachable until the Java constructor is done, so its handle
                // stays valid during the call.
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_getActivatedCompanion;

        static Delegate GetGetActivatedCompanionHandler ()
        {
            // Built on first request and cached; the Register attribute on ActivatedCompanion
            // names this factory.
            if (cb_getActivatedCompanion == null)
                cb_getActivatedCompanion = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetActivatedCompanion));
            return cb_getActivatedCompanion;
        }

        static IntPtr n_GetActivatedCompanion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed override's string into a new Java string local reference for
            // the caller.
            return JNIEnv.NewString (__this.ActivatedCompanion);
        }

        public virtual unsafe string ActivatedCompanion {
            [Register ("getActivatedCompanion", "()Ljava/lang/String;", "GetGetActivatedCompanionHandler")]
            get {
                // The String reference from Java is converted by GetString and released; the value
                // is passed through without interpretation.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getActivatedCompanion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_ActivateCompanion_Ljava_lang_String_;

        static Delegate GetActivateCompanion_Ljava_lang_String_Handler ()
        {
            if (cb_ActivateCompanion_Ljava_lang_String_ == null)
                cb_ActivateCompanion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_ActivateCompanion_Ljava_lang_String_));
            return cb_ActivateCompanion_Ljava_lang_String_;
        }

        static int n_ActivateCompanion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string argument belongs to the Java caller, so it is read with DoNotTransfer and
            // not deleted here.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ActivateCompanion (p0);
            return __ret;
        }

        [Register ("ActivateCompanion", "(Ljava/lang/String;)I", "GetActivateCompanion_Ljava_lang_String_Handler")]
        public virtual unsafe int ActivateCompanion (string p0)
        {
            // Created before the try so the finally deletes the temporary Java string whether the
            // call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Returns the Java int unchanged; this code attaches no meaning to its values.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("ActivateCompanion.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_activateUsbCompanion_Ljava_lang_String_;

        static Delegate GetActivateUsbCompanion_Ljava_lang_String_Handler ()
        {
            if (cb_activateUsbCompanion_Ljava_lang_String_ == null)
                cb_activateUsbCompanion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_ActivateUsbCompanion_Ljava_lang_String_));
            return cb_activateUsbCompanion_Ljava_lang_String_;
        }

        static int n_ActivateUsbCompanion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference is borrowed from the Java caller, so DoNotTransfer leaves its
            // release to Java.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ActivateUsbCompanion (p0);
            return __ret;
        }

        /// <summary>
        /// Registered under the lower-case Java name activateUsbCompanion, while
        /// ActivateCompanion's Java name starts with a capital; each Register entry must match its
        /// JNI lookup string.
        /// </summary>
        [Register ("activateUsbCompanion", "(Ljava/lang/String;)I", "GetActivateUsbCompanion_Ljava_lang_String_Handler")]
        public virtual unsafe int ActivateUsbCompanion (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Same pattern as ActivateCompanion: a one-element argument array holding the
                // temporary string, with the int result passed back unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("activateUsbCompanion.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_getUsbCompanion_Landroid_hardware_usb_UsbDevice_;

        static Delegate GetGetUsbCompanion_Landroid_hardware_usb_UsbDevice_Handler ()
        {
            if (cb_getUsbCompanion_Landroid_hardware_usb_UsbDevice_ == null)
                cb_getUsbCompanion_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetUsbCompanion_Landroid_hardware_usb_UsbDevice_));
            return cb_getUsbCompanion_Landroid_hardware_usb_UsbDevice_;
        }

        static IntPtr n_GetUsbCompanion_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both incoming references are borrowed from Java; only the returned companion is
            // handed back, as a fresh local reference.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUsbCompanion (p0));
            return __ret;
        }

        [Register ("getUsbCompanion", "(Landroid/hardware/usb/UsbDevice;)Lcom/ingenico/pclutilities/PclUtilities$UsbCompanion;", "GetGetUsbCompanion_Landroid_hardware_usb_UsbDevice_Handler")]
        public virtual unsafe UsbCompanion GetUsbCompanion (global::Android.Hardware.Usb.UsbDevice p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null device becomes a null JNI argument rather than being rejected here.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // GetObject returns the managed UsbCompanion wrapper for the result and takes over the
            // returned local reference.
            var __rm = global::Java.Lang.Object.GetObject<UsbCompanion> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsbCompanion.(Landroid/hardware/usb/UsbDevice;)Lcom/ingenico/pclutilities/PclUtilities$UsbCompanion;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the device reachable until the Java call is done so its handle stays valid.
            GC.KeepAlive (p0);
            return __rm;
        }

        static Delegate cb_getUsbSerialPort_Landroid_hardware_usb_UsbDevice_;

        static Delegate GetGetUsbSerialPort_Landroid_hardware_usb_UsbDevice_Handler ()
        {
            if (cb_getUsbSerialPort_Landroid_hardware_usb_UsbDevice_ == null)
                cb_getUsbSerialPort_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetUsbSerialPort_Landroid_hardware_usb_UsbDevice_));
            return cb_getUsbSerialPort_Landroid_hardware_usb_UsbDevice_;
        }

        static IntPtr n_GetUsbSerialPort_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUsbSerialPort (p0));
            return __ret;
        }

        [Register ("getUsbSerialPort", "(Landroid/hardware/usb/UsbDevice;)Lcom/hoho/android/usbserial/driver/UsbSerialPort;", "GetGetUsbSerialPort_Landroid_hardware_usb_UsbDevice_Handler")]
        public virtual unsafe global::Com.Hoho.Android.Usbserial.Driver.IUsbSerialPort GetUsbSerialPort (global::Android.Hardware.Usb.UsbDevice p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The Java return type is an interface, so GetObject resolves the result to an
            // IUsbSerialPort wrapper and takes over its local reference.
            var __rm = global::Java.Lang.Object.GetObject<global::Com.Hoho.Android.Usbserial.Driver.IUsbSerialPort> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsbSerialPort.(Landroid/hardware/usb/UsbDevice;)Lcom/hoho/android/usbserial/driver/UsbSerialPort;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __rm;
        }

        /// <summary>
        /// Static and registered with an empty connector, so there is no handler and Java calls are
        /// never routed to managed code; the Java static method is invoked on the class directly.
        /// </summary>
        [Register ("isIngenicoBtDevice", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsIngenicoBtDevice (string p0)
        {
            // The temporary Java string is deleted in finally after the static call returns or
            // throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isIngenicoBtDevice.(Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("isIngenicoUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z", "")]
        public static unsafe bool IsIngenicoUsbDevice (global::Android.Hardware.Usb.UsbDevice p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null device is passed as a null JNI argument rather than being rejected here.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("isIngenicoUsbDevice.(Landroid/hardware/usb/UsbDevice;)Z", __args);
            // Holds the device reachable until the static call has finished with its handle.
            GC.KeepAlive (p0);
            return __rm;
        }
    }
}
