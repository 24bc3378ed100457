/*
 * Wraps the Java inner class PclUtilities$BluetoothCompanion so managed code can create one for an
 * outer PclUtilities and a BluetoothDevice, read back that device and call activate. Each managed
 * call goes through the static _members table, which looks up the Java method by name and
 * signature and invokes it on this object's JNI handle. In the other direction, each Register
 * attribute names a handler factory whose cached delegate lets Java reach a managed override: the
 * n_ callback maps the incoming reference back to its managed peer and calls the virtual member.
 * Name and activation state come from the Companion base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ingenico.Pclutilities
{
    public partial class PclUtilities
    {
        [Register ("com/ingenico/pclutilities/PclUtilities$BluetoothCompanion", DoNotGenerateAcw=true)]
        public partial class BluetoothCompanion : Companion
        {
            /// <summary>
            /// Hides Companion's table with one bound to this nested Java class, so method lookups
            /// here resolve against BluetoothCompanion rather than its base.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ingenico/pclutilities/PclUtilities$BluetoothCompanion", typeof (BluetoothCompanion));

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
            /// ThresholdClass and ThresholdType report this binding's Java class and managed type
            /// from _members; the InvokeVirtual calls below dispatch virtually only when the object
            /// is exactly this type, and non-virtually to this class's Java method for a managed
            /// subclass, so an override that calls base does not recurse.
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
            /// Used by the runtime to wrap a Java object that already exists; transfer says whether
            /// the wrapper takes over the given reference.
            /// </summary>
            protected BluetoothCompanion (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "(Lcom/ingenico/pclutilities/PclUtilities;Landroid/bluetooth/BluetoothDevice;)V", "")]
            protected unsafe BluetoothCompanion (global::Com.Ingenico.Pclutilities.PclUtilities __self, global::Android.Bluetooth.BluetoothDevice p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The Java constructor of a non-static inner class takes the outer instance first,
                // so the signature is built from the declaring type's JNI name followed by the
                // BluetoothDevice descriptor.
                string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";Landroid/bluetooth/BluetoothDevice;)V";
                // A non-zero Handle means a Java peer is already attached, so no second Java
                // instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                __args [1] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // StartCreateInstance allocates the Java object, SetHandle takes ownership of its
                // local reference, and only then does FinishCreateInstance run the Java
                // constructor with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                // Keeps both managed arguments reachable until the JNI calls above are done, so
                // their handles stay valid while Java uses them.
                GC.KeepAlive (__self);
                GC.KeepAlive (p0);
            }

            static Delegate cb_getBluetoothDevice;

            /// <summary>
            /// Named in the Register attribute on BluetoothDevice; the delegate is created on first
            /// request and then reused from cb_getBluetoothDevice.
            /// </summary>
            static Delegate GetGetBluetoothDeviceHandler ()
            {
                if (cb_getBluetoothDevice == null)
                    cb_getBluetoothDevice = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBluetoothDevice));
                return cb_getBluetoothDevice;
            }

            static IntPtr n_GetBluetoothDevice (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because the reference belongs to the Java caller; the device is
                // returned as a new local reference for Java to own.
                var __this = global::Java.Lang.Object.GetObject<BluetoothCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.BluetoothDevice);
            }

            public virtual unsafe global::Android.Bluetooth.BluetoothDevice BluetoothDevice {
                [Register ("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler")]
                get {
                    // TransferLocalRef lets the returned wrapper take over and release the local
                    // reference produced by the call.
                    return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBluetoothDevice.()Landroid/bluetooth/BluetoothDevice;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_activate;

            static Delegate GetActivateHandler ()
            {
                if (cb_activate == null)
                    cb_activate = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_Activate));
                return cb_activate;
            }

            static bool n_Activate (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BluetoothCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Java's activate reaches a managed override through here; the bool result is
                // passed back unchanged.
                return __this.Activate ();
            }

            [Register ("activate", "()Z", "GetActivateHandler")]
            public virtual unsafe bool Activate ()
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("activate.()Z", this, null);
            }
        }
    }
}
