/*
 * Binds the Java USB port class, a PortManager subclass, so .NET code can build one from an
 * Android Context and UsbDevice and can read or replace its UsbDevice. Java reaches managed
 * overrides of that property through the n_ callbacks, and calls go through this class's own
 * _members table. Port operations are inherited from PortManager.
 */
using System;
using Android.Content;
using Android.Hardware.Usb;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.IO
{
    [Register ("com/printer/io/UsbPort", DoNotGenerateAcw = true)]
    public class UsbPort : PortManager
    {
        /// <summary>
        /// Filled on the first request by the matching Get…Handler and reused afterwards.
        /// </summary>
        static Delegate cb_getUsbDevice;
        static Delegate cb_setUsbDevice_Landroid_hardware_usb_UsbDevice_;

        /// <summary>
        /// Hides the base class_ref so this type reports the USB port Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected UsbPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/content/Context;Landroid/hardware/usb/UsbDevice;)V", "")]
        public unsafe UsbPort (Context context, UsbDevice usbDevice) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/hardware/usb/UsbDevice;)V";
            // Skips creating a Java object when a handle is already bound.
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null context or device is passed to Java as a null reference.
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
            __args [1] = new JniArgumentValue (usbDevice == null ? IntPtr.Zero : usbDevice.Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Both arguments stay reachable until construction finishes, so their handles remain
            // valid during the Java constructor.
            GC.KeepAlive (context);
            GC.KeepAlive (usbDevice);
        }

        static Delegate GetGetUsbDeviceHandler ()
        {
            if (cb_getUsbDevice == null)
                cb_getUsbDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsbDevice);
            return cb_getUsbDevice;
        }

        /// <summary>
        /// Java callback for getUsbDevice. It returns a local reference to whatever device the
        /// managed property reports, which may come from an override.
        /// </summary>
        static IntPtr n_GetUsbDevice (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<UsbPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.UsbDevice);
        }

        static Delegate GetSetUsbDevice_Landroid_hardware_usb_UsbDevice_Handler ()
        {
            if (cb_setUsbDevice_Landroid_hardware_usb_UsbDevice_ == null)
                cb_setUsbDevice_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsbDevice_Landroid_hardware_usb_UsbDevice_);
            return cb_setUsbDevice_Landroid_hardware_usb_UsbDevice_;
        }

        static void n_SetUsbDevice_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usbDevice)
        {
            var __this = Java.Lang.Object.GetObject<UsbPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The device reference belongs to the Java caller, so it is wrapped without taking
            // ownership before being assigned.
            var usbDevice = Java.Lang.Object.GetObject<UsbDevice> (native_usbDevice, JniHandleOwnership.DoNotTransfer);
            __this.UsbDevice = usbDevice;
        }

        public unsafe virtual UsbDevice UsbDevice {
			[Register ("getUsbDevice", "()Landroid/hardware/usb/UsbDevice;", "GetGetUsbDeviceHandler")]
			get {
				const string __id = "getUsbDevice.()Landroid/hardware/usb/UsbDevice;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned device and takes over its local reference. A null Java result
				// gives null.
				return Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsbDevice", "(Landroid/hardware/usb/UsbDevice;)V", "GetSetUsbDevice_Landroid_hardware_usb_UsbDevice_Handler")]
			set {
				const string __id = "setUsbDevice.(Landroid/hardware/usb/UsbDevice;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting null passes a Java null. The value is kept alive until the call returns.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

        /// <summary>
        /// Binding table for com/printer/io/UsbPort, used by this class's constructor, its
        /// UsbDevice property and its threshold properties.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/io/UsbPort", typeof (UsbPort));
    }
}
