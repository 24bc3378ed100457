/*
 * Binds the Java inner class PclUtilities$UsbCompanion, a Companion tied to a USB device, so
 * managed code can create it, read its UsbDevice and call activate. The constructor builds the
 * Java object from the outer PclUtilities, a UsbDevice and a String, then attaches the new handle
 * to this wrapper. UsbDevice and Activate forward to the Java virtual methods through this class's
 * static _members. Each Get…Handler lazily caches a delegate to an n_ method, so Java calls can
 * reach managed overrides.
 */
using global::System;
using global::Android.Runtime;
using global::Java.Interop;
using Android.Hardware.Usb;

namespace Com.Ingenico.Pclutilities
{
    public partial class PclUtilities {
        [global::Android.Runtime.Register ("com/ingenico/pclutilities/PclUtilities$UsbCompanion", DoNotGenerateAcw=true)]
        public partial class UsbCompanion : Companion {
            /// <summary>
            /// Hides Companion's _members, so calls resolve against the UsbCompanion Java class.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ingenico/pclutilities/PclUtilities$UsbCompanion", typeof (UsbCompanion));

            /// <summary>
            /// Reads from this type's own _members, so the handle is UsbCompanion's Java class and
            /// not Companion's.
            /// </summary>
            internal static new IntPtr class_ref {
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
            /// Together with ThresholdType, tells the runtime which Java class and managed type
            /// this binding stands for, so a managed subclass instance can be told apart from a
            /// plain one.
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
            /// Wraps a Java UsbCompanion that already exists; no new Java object is created here.
            /// </summary>
            protected UsbCompanion (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/ingenico/pclutilities/PclUtilities;Landroid/hardware/usb/UsbDevice;Ljava/lang/String;)V", "")]
            protected unsafe UsbCompanion (global::Com.Ingenico.Pclutilities.PclUtilities __self, global::Android.Hardware.Usb.UsbDevice p0, string p1)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // For this type the resulting signature is
                // "(Lcom/ingenico/pclutilities/PclUtilities;Landroid/hardware/usb/UsbDevice;Ljava/lang/String;)V".
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";Landroid/hardware/usb/UsbDevice;Ljava/lang/String;)V";
                // A handle that is already set means a Java object exists for this peer, so a
                // second one must not be made.
                if (Handle != IntPtr.Zero)
                    return;

                // A null p1 becomes a null Java reference.
                IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // The outer instance goes first because the Java constructor of an inner class
                    // takes it as a hidden argument; a null outer instance is passed as a null
                    // reference.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                    __args [1] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [2] = new JniArgumentValue (native_p1);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    // SetHandle has to run between StartCreateInstance and FinishCreateInstance,
                    // so the peer already has its handle when the Java constructor runs.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // The string reference is freed and both managed arguments are kept alive in
                    // finally, so this happens even if construction throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                    global::System.GC.KeepAlive (__self);
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Filled on first use by GetGetUsbDeviceHandler, which the getter's Register attribute
            /// names. Keeping the delegate referenced stops it from being collected while Java
            /// still holds it.
            /// </summary>
            static Delegate cb_getUsbDevice;

            static Delegate GetGetUsbDeviceHandler ()
            {
                if (cb_getUsbDevice == null)
                    cb_getUsbDevice = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUsbDevice));
                return cb_getUsbDevice;
            }

            /// <summary>
            /// Runs when Java calls getUsbDevice on a managed subclass. DoNotTransfer leaves the
            /// caller's reference alone, and the result is returned as a new local reference, with
            /// null staying null.
            /// </summary>
            static IntPtr n_GetUsbDevice (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<UsbCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.UsbDevice);
            }

            public virtual unsafe UsbDevice UsbDevice
            {
                [global::Android.Runtime.Register("getUsbDevice", "()Landroid/hardware/usb/UsbDevice;", "GetGetUsbDeviceHandler")]
                get
                {
                    // TransferLocalRef hands the returned reference to the wrapper; a Java null
                    // gives null.
                    return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsbDevice.()Landroid/hardware/usb/UsbDevice;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The Register attribute on Activate names this class's GetActivateHandler, so calls
            /// from Java reach UsbCompanion's n_Activate and not BluetoothCompanion's.
            /// </summary>
            static Delegate cb_activate;

            static Delegate GetActivateHandler ()
            {
                if (cb_activate == null)
                    cb_activate = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_Activate));
                return cb_activate;
            }

            static bool n_Activate (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<UsbCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Activate ();
            }

            [Register ("activate", "()Z", "GetActivateHandler")]
            public virtual unsafe bool Activate ()
            {
                // The boolean comes straight from the Java activate method and is passed through
                // unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("activate.()Z", this, null);
            }
        }
    }
}
