/*
 * Lists attached USB devices and asks the user for access to one of them, completing a Task<bool>
 * with the answer. GetAvailableDevices turns each entry in UsbManager's device list into a
 * PeripheralDevice whose hardware address is the device name. RequestPermission(PeripheralDevice)
 * then looks that name up again. Both RequestPermission overloads send a broadcast PendingIntent
 * with the UsbPermission action and register a UsbPermissionBroadcastReceiver for the same action.
 * That receiver completes the task and unregisters itself. The PeripheralDevice overload registers
 * on the owner's dispatched context, and the UsbDevice overload registers on the application
 * context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services;
using Application = Android.App.Application;
using AndroidUtility = Intersoft.Fensalix.Android.AndroidUtility;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    public class UsbService : ConnectivityService, IUsbService
    {
        /// <summary>
        /// Action shared by the pending intent, the receiver's filter and the receiver's own action
        /// check; all three must stay equal.
        /// </summary>
        public const string UsbPermission = "com.fensalix.USB_PERMISSION";

        /// <summary>
        /// Dispatches the specified owner object to the exact Android context.
        /// </summary>
        protected virtual global::Android.Content.Context DispatchContext(object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }

        /// <inheritdoc />
        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Gets the available devices.
        /// </summary>
        public IEnumerable<PeripheralDevice> GetAvailableDevices()
        {
            var peripherals = new List<PeripheralDevice>();

            // The application context is used here, not the dispatched owner context.
            var usbManager = (UsbManager)Application.Context.GetSystemService(Context.UsbService);

            if (usbManager.DeviceList != null && 
                usbManager.DeviceList.Any())
            {
                foreach (var device in usbManager.DeviceList)
                {
                    var usbDevice = device.Value;

                    // A manufacturer name M gives "USB Printer - M"; with no name the label stays
                    // "USB Printer".
                    var name = "USB Printer";
                    if (!string.IsNullOrEmpty(usbDevice.ManufacturerName))
                        name += $" - {usbDevice.ManufacturerName}";

                    // DeviceName is stored as the hardware address, so RequestPermission can match
                    // on it later.
                    var peripheral = new PeripheralDevice(name, usbDevice.DeviceName);

                    peripherals.Add(peripheral);
                }
            }

            return peripherals;
        }

        /// <summary>
        /// Requests the permission.
        /// </summary>
        public Task<bool> RequestPermission(PeripheralDevice device)
        {
            //When a context is disposed, the registered receivers are also released (e.g. MainActivity).
            //Thus, the context couldn't be used reliably.
            //Therefore, the most recent android context is used.
            var context = DispatchContext(Owner);

            var usbManager = Application.Context.GetSystemService(Context.UsbService) as UsbManager;

            var permissionResult = new TaskCompletionSource<bool>();

            var devices = usbManager.DeviceList;
            if (devices != null && devices.Any())
            {
                // When nothing matches, FirstOrDefault returns a default pair whose Value is null,
                // and the check below handles that case.
                var pair = devices.FirstOrDefault(o => o.Value.DeviceName == device.HardwareAddress);
                var usbDevice = pair.Value;

                //If a destination device has been found
                if (pair.Value != null)
                {
                    var permissionIntent = PendingIntent.GetBroadcast(
                        context, 0, new Intent(UsbPermission), 0);

                    // The user's answer arrives later as a broadcast with the UsbPermission
                    // action.
                    usbManager.RequestPermission(usbDevice, permissionIntent);

                    var permissionReceiver = new UsbPermissionBroadcastReceiver();
                    permissionReceiver.PermissionTask = permissionResult;
                    // The receiver needs the context that registered it so that it can unregister
                    // itself from that same context.
                    permissionReceiver.Context = context;

                    var filter = new IntentFilter(UsbPermission);

                    // RegisterReceiver returns null when no sticky broadcast matches. In that case
                    // the task is completed right away only if permission is already granted;
                    // otherwise the receiver completes it when the user answers.
                    if (context.RegisterReceiver(permissionReceiver, new IntentFilter(filter)) == null)
                    {
                        var hasPermission = usbManager.HasPermission(usbDevice);
                        if (hasPermission)
                            permissionResult.TrySetResult(hasPermission);
                    }
                }
                else
                {
                    // The device name is not attached any more, so the task completes with false
                    // at once.
                    permissionResult.SetResult(false);
                }
            }
            else
            {
                permissionResult.SetResult(false);
            }

            // This task may still be pending, and it completes only when the receiver hears the
            // answer.
            return permissionResult.Task;
        }

        /// <summary>
        /// Requests the permission.
        /// </summary>
        public Task<bool> RequestPermission(global::Android.Hardware.Usb.UsbDevice usbDevice)
        {
            // The application context is used for the pending intent, the registration and the
            // receiver's later unregistration.
            var context = Application.Context;

            var usbManager = Application.Context.GetSystemService(Context.UsbService) as UsbManager;

            var permissionResult = new TaskCompletionSource<bool>();

            if (usbDevice != null)
            {
                // An existing grant resolves the task with true without a dialog or a receiver.
                var isPermissionGranted = usbManager.HasPermission(usbDevice);

                if (!isPermissionGranted)
                {
                    var permissionIntent = PendingIntent.GetBroadcast(
                        context, 0, new Intent(UsbPermission), 0);

                    usbManager.RequestPermission(usbDevice, permissionIntent);

                    var permissionReceiver = new UsbPermissionBroadcastReceiver();
                    permissionReceiver.PermissionTask = permissionResult;
                    permissionReceiver.Context = context;

                    var filter = new IntentFilter(UsbPermission);
                    if (context.RegisterReceiver(permissionReceiver, new IntentFilter(filter)) == null)
                    {
                        var permission = usbManager.HasPermission(usbDevice);
                        if (permission)
                            permissionResult.TrySetResult(permission);
                    }
                }
                else
                {
                    permissionResult.SetResult(isPermissionGranted);
                }
            }
            else
            {
                // A null device completes the task with false at once.
                permissionResult.SetResult(false);
            }

            return permissionResult.Task;
        }
    }
}
