/*
 * Lists the USB devices attached to an Android device as peripheral devices and asks the user for
 * access to one, returning the answer as a task. Both permission methods get the system USB
 * manager and send a permission request whose reply is a broadcast with the UsbPermission action.
 * They then register a UsbPermissionBroadcastReceiver that is handed the task source and context,
 * so a request the user has not yet answered leaves the task open for that receiver.
 * GetAvailableDevices stores each device's system name as the hardware address, and the
 * PeripheralDevice overload matches on that name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Android.Hardware.Usb;
using Android.OS;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    public class UsbSerialService : ConnectivityService, IUsbSerialService
    {
        /// <summary>
        /// Action shared by the pending intent and the intent filter; the receiver only gets the
        /// permission reply when both use this same string.
        /// </summary>
        public const string UsbPermission = "com.fensalix.USB_PERMISSION";

        protected virtual Context DispatchContext(object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }

        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Builds one entry per attached device and returns an empty list when none are attached.
        /// For example, product "Reader" with manufacturer "Acme" is shown as "Reader - Acme", and
        /// with no manufacturer it is shown as just "Reader".
        /// </summary>
        public IEnumerable<PeripheralDevice> GetAvailableDevices()
        {
            var peripheralDevices = new List<PeripheralDevice>();
            var manager = (UsbManager)Application.Context.GetSystemService("usb");
            if (manager.DeviceList != null && manager.DeviceList.Any())
            {
                foreach (var device in manager.DeviceList)
                {
                    var usbDevice = device.Value;
                    var deviceName = usbDevice.ProductName;
                    if (!string.IsNullOrEmpty(usbDevice.ManufacturerName))
                    {
                        deviceName += " - " + usbDevice.ManufacturerName;
                    }

                    // The system device name becomes the hardware address, which
                    // RequestPermission(PeripheralDevice) later compares against.
                    var peripheralDevice = new PeripheralDevice(deviceName, usbDevice.DeviceName, ConnectionType.Usb);
                    peripheralDevices.Add(peripheralDevice);
                }
            }

            return peripheralDevices;
        }

        public Task<bool> RequestPermission(PeripheralDevice device)
        {
            var context = Application.Context;
            var usbManager = Application.Context.GetSystemService("usb") as UsbManager;
            var tcs = new TaskCompletionSource<bool>();

            var map = usbManager.DeviceList;
            if (map != null && usbManager.DeviceList.Any())
            {
                // When no device name matches, FirstOrDefault yields a default pair whose Value is
                // null, which the next check catches.
                var kvp = usbManager.DeviceList.FirstOrDefault(o => o.Value.DeviceName == device.HardwareAddress);
                if (kvp.Value != null)
                {
                    var usbDevice = kvp.Value;

                    // Request code and flags are both 0, and the intent carries only the
                    // UsbPermission action.
                    var permissionIntent = PendingIntent.GetBroadcast(context, 0, new Intent(UsbPermission), 0);
                    usbManager.RequestPermission(usbDevice, permissionIntent);

                    var usbReceiver = new UsbPermissionBroadcastReceiver();
                    usbReceiver.PermissionTask = tcs;
                    usbReceiver.Context = context;
                    var filter = new IntentFilter(UsbPermission);

                    // monitor for permission to be granted and perform action
                    var intent = context.RegisterReceiver(usbReceiver, new IntentFilter(filter));

                    // With no sticky broadcast returned, the task completes at once only when
                    // permission is already held; otherwise it stays open for the receiver
                    // holding it.
                    if (intent == null && usbManager.HasPermission(usbDevice))
                    {
                        var hasPermission = usbManager.HasPermission(usbDevice);
                        tcs.TrySetResult(hasPermission);
                    }
                }
                else
                {
                    // No attached device has this hardware address, so the task is completed with
                    // false at once.
                    tcs.SetResult(false);
                }
            }
            else
            {
                // An empty or null device list also gives false without any request.
                tcs.SetResult(false);
            }

            return tcs.Task;
        }

        public Task<bool> RequestPermission(UsbDevice usbDevice)
        {
            var context = Application.Context;
            var usbManager = Application.Context.GetSystemService("usb") as UsbManager;
            var tcs = new TaskCompletionSource<bool>();

            // A null device completes with false, and a device whose permission is already held
            // completes with true before any request is sent.
            if (usbDevice != null)
            {
                var hasPermission = usbManager.HasPermission(usbDevice);
                if (!hasPermission)
                {
                    // This path runs only when permission is missing, unlike the other overload,
                    // which always sends a request.
                    var permissionIntent = PendingIntent.GetBroadcast(context, 0, new Intent(UsbPermission), 0);
                    usbManager.RequestPermission(usbDevice, permissionIntent);

                    var usbReceiver = new UsbPermissionBroadcastReceiver();
                    usbReceiver.PermissionTask = tcs;
                    usbReceiver.Context = context;
                    var filter = new IntentFilter(UsbPermission);

                    // monitor for permission to be granted and perform action
                    var intent = context.RegisterReceiver(usbReceiver, new IntentFilter(filter));

                    if (intent == null && usbManager.HasPermission(usbDevice))
                    {
                        var hasPermissionNow = usbManager.HasPermission(usbDevice);
                        tcs.TrySetResult(hasPermissionNow);
                    }
                }
                else
                {
                    tcs.SetResult(hasPermission);
                }
            }
            else
            {
                tcs.SetResult(false);
            }

            return tcs.Task;
        }
    }
}
