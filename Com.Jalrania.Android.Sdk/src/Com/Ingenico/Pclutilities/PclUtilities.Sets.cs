/*
 * Adds three set-valued lookups to PclUtilities: paired Bluetooth companions, USB companions and
 * USB devices. Each getter invokes a Java method returning java.util.Set and wraps the result as
 * an ICollection through JavaSet<T>.FromJniHandle, taking over the local reference. The n_
 * callbacks run the other way, turning a managed override's collection into a Java Set handle with
 * JavaSet<T>.ToLocalJniHandle. Their delegates are built on first request and cached in static
 * fields.
 */
using System;
using System.Collections.Generic;
using Android.Hardware.Usb;
using Android.Runtime;
using Android.Bluetooth;

namespace Com.Ingenico.Pclutilities
{
    public partial class PclUtilities
    {
        /// <summary>
        /// Named in the Register attribute of PairedCompanions; stays null until the runtime first
        /// asks for the handler.
        /// </summary>
        static Delegate cb_GetPairedCompanions;

        static Delegate GetGetPairedCompanionsHandler ()
        {
            if (cb_GetPairedCompanions == null)
                cb_GetPairedCompanions = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPairedCompanions));
            return cb_GetPairedCompanions;
        }

        static IntPtr n_GetPairedCompanions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java caller receives a local reference to a Set built from whatever collection
            // the managed override returns.
            return JavaSet<BluetoothCompanion>.ToLocalJniHandle (__this.PairedCompanions);
        }

        public virtual unsafe ICollection<BluetoothCompanion> PairedCompanions
        {
            // The Java method is looked up under the exact name GetPairedCompanions, so the
            // Register entry and the JNI lookup string must keep the same spelling.
            [Register("GetPairedCompanions", "()Ljava/util/Set;", "GetGetPairedCompanionsHandler")]
            get
            {
                // TransferLocalRef hands the returned Set reference to the JavaSet wrapper, which
                // then owns its release.
                return JavaSet<BluetoothCompanion>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("GetPairedCompanions.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getUsbCompanions;

        static Delegate GetGetUsbCompanionsHandler ()
        {
            if (cb_getUsbCompanions == null)
                cb_getUsbCompanions = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUsbCompanions));
            return cb_getUsbCompanions;
        }

        static IntPtr n_GetUsbCompanions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same pattern as for paired companions, with UsbCompanion as the element type.
            return JavaSet<UsbCompanion>.ToLocalJniHandle (__this.UsbCompanions);
        }

        public virtual unsafe ICollection<UsbCompanion> UsbCompanions
        {
            [Register("getUsbCompanions", "()Ljava/util/Set;", "GetGetUsbCompanionsHandler")]
            get
            {
                // Elements are exposed as UsbCompanion wrappers of the Java objects in the set.
                return JavaSet<UsbCompanion>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getUsbCompanions.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getUsbDevices;

        static Delegate GetGetUsbDevicesHandler ()
        {
            if (cb_getUsbDevices == null)
                cb_getUsbDevices = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUsbDevices));
            return cb_getUsbDevices;
        }

        static IntPtr n_GetUsbDevices (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PclUtilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<UsbDevice>.ToLocalJniHandle (__this.UsbDevices);
        }

        public virtual unsafe ICollection<UsbDevice> UsbDevices
        {
            [Register("getUsbDevices", "()Ljava/util/Set;", "GetGetUsbDevicesHandler")]
            get
            {
                // Elements are exposed as Android UsbDevice wrappers; the Java method is
                // getUsbDevices with a lower-case g.
                return JavaSet<UsbDevice>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getUsbDevices.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
