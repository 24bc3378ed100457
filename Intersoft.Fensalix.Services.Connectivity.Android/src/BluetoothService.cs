using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Application = global::Android.App.Application;
using Exception = Java.Lang.Exception;
using Class = Java.Lang.Class;
using AndroidUtility = Intersoft.Fensalix.Android.AndroidUtility;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    /// <summary>
    /// Connectivity service over the default Bluetooth adapter. One shared receiver for adapter and
    /// bond events lives for the whole service, while a second discovery receiver exists only
    /// during a single discovery run.
    /// </summary>
    public class BluetoothService : ConnectivityService, IBluetoothService
    {
        private List<IBluetoothListener> listeners;

        public BluetoothService()
        {
            BluetoothReceiver = new BluetoothBroadcastReceiver { InnerService = this };

            IntentFilter intentFilter = new IntentFilter(
                BluetoothAdapter.ActionConnectionStateChanged);
            intentFilter.AddAction(BluetoothAdapter.ActionStateChanged);
            intentFilter.AddAction(BluetoothDevice.ActionBondStateChanged);
            intentFilter.AddAction(BluetoothDevice.ActionAclConnected);
            intentFilter.AddAction(BluetoothDevice.ActionAclDisconnected);

            //When a context is disposed, the registered receivers are also released (e.g. MainActivity).
            //Thus, the context couldn't be used reliably.
            //Therefore, the most recent and reliable android context is used.
            try
            {
                // Registered on the application context so that the receiver outlives any single
                // activity. If that lookup throws, the static Application.Context is used instead.
                AndroidUtility.GetApplicationContext().RegisterReceiver(BluetoothReceiver,
                    intentFilter);
            }
            catch
            {
                Application.Context.RegisterReceiver(BluetoothReceiver, intentFilter);
            }
        }


        private BluetoothBroadcastReceiver BluetoothReceiver
        {
            get;
            set;
        }

        private DiscoveryBroadcastReceiver DiscoveryBroadcastReceiver
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the bluetooth listeners.
        /// </summary>
        public List<IBluetoothListener> Listeners
        {
            get
            {
                // Created lazily on first access, so callers never see null.
                return listeners ??= new List<IBluetoothListener>();
            }
        }

        /// <summary>
        /// Dispatches the specified owner object to the exact Android context.
        /// </summary>
        protected virtual Context DispatchContext(object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }

        /// <summary>
        /// Gets the paired devices.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <returns></returns>
        public IEnumerable<PeripheralDevice> GetPairedDevices(string uuid = "")
        {
            List<PeripheralDevice> devices = new List<PeripheralDevice>();

            BluetoothAdapter defaultAdapter = BluetoothAdapter.DefaultAdapter;

            // With no adapter, or with Bluetooth off, the result is an empty list rather than an
            // exception.
            if (defaultAdapter != null && defaultAdapter.IsEnabled)
            {
                foreach (BluetoothDevice boundDevice in defaultAdapter.BondedDevices)
                {
                    ParcelUuid[] parcelUuids = boundDevice.GetUuids();

                    // A device is skipped only when a uuid filter is given and none of its cached
                    // UUIDs match. Devices with the two fixed printer names are always kept, even
                    // when they advertise no matching UUID.
                    if (!string.IsNullOrEmpty(uuid) && 
                        (parcelUuids == null || !parcelUuids.Any(p => p.Uuid != null && p.Uuid.ToString() == uuid)) &&
                        boundDevice.Name != "InnerPrinter" && boundDevice.Name != "Bluetooth Printer")
                    {
                        continue;
                    }

                    // Each device is tagged with the requested uuid, not with its own UUIDs, so an
                    // empty filter yields devices with an empty uuid.
                    devices.Add(new PeripheralDevice(
                        boundDevice.Name, boundDevice.Address, uuid) { IsPaired = true });
                }
            }

            return devices;
        }

        /// <summary>
        /// Starts the discovery.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <param name="listener">The listener.</param>
        public void StartDiscovery(string uuid, IBluetoothDiscoveryListener listener)
        {
            // Only one discovery receiver exists at a time, so a run already in progress is
            // cancelled and its receiver unregistered first.
            if (DiscoveryBroadcastReceiver != null)
                StopDiscovery();

            Context dispatchContext = DispatchContext(Owner);

            DiscoveryBroadcastReceiver = new DiscoveryBroadcastReceiver
            {
                Context = dispatchContext,
                UUID = uuid,
                Listener = listener
            };

            IntentFilter intentFilter = new IntentFilter(BluetoothDevice.ActionFound);
            intentFilter.AddAction(BluetoothDevice.ActionUuid);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            // The receiver is registered on the owner's dispatch context, and StopDiscovery must
            // unregister it from that same context.
            dispatchContext.RegisterReceiver(DiscoveryBroadcastReceiver, new IntentFilter(intentFilter));

            // Paired devices are reported first, through the listener, before the radio scan
            // starts. The scan itself only adds unbonded devices.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                foreach (PeripheralDevice peripheralDevice in GetPairedDevices(uuid))
                {
                    listener.OnDeviceFound(peripheralDevice);
                }

                //Important
                if (BluetoothAdapter.DefaultAdapter != null)
                {
                    BluetoothAdapter.DefaultAdapter.StartDiscovery();
                }
            });
        }

        /// <summary>
        /// Stops the discovery.
        /// </summary>
        public void StopDiscovery()
        {
            //Important
            BluetoothAdapter defaultAdapter = BluetoothAdapter.DefaultAdapter;
            // CancelDiscovery runs before the receiver is removed, so no further found events
            // arrive after OnCompleted has produced the result.
            if (defaultAdapter != null)
                defaultAdapter.CancelDiscovery();

            if (DiscoveryBroadcastReceiver != null)
            {
                var receiver = DiscoveryBroadcastReceiver;
                DispatchContext(Owner).UnregisterReceiver(receiver);
                // The property is cleared before OnCompleted, so a listener that starts the next
                // discovery from OnDiscoveryFinish starts it fresh. OnCompleted resolves the
                // pending task and cancels the timeout before the receiver is disposed.
                DiscoveryBroadcastReceiver = null;
                receiver.OnCompleted();
                receiver.Dispose();
            }
        }

        /// <summary>
        /// Adds the listener.
        /// </summary>
        /// <param name="listener">The listener.</param>
        public void AddListener(IBluetoothListener listener)
        {
            // Duplicates are ignored, so adding the same listener twice has the same effect as
            // adding it once.
            if (!Listeners.Contains(listener))
                Listeners.Add(listener);
        }

        /// <summary>
        /// Removes the listener.
        /// </summary>
        /// <param name="listener">The listener.</param>
        public void RemoveListener(IBluetoothListener listener)
        {
            if (Listeners.Contains(listener))
                Listeners.Remove(listener);
        }

        /// <summary>
        /// Gets the available devices.
        /// </summary>
        /// <param name="uuid">The UUID to discover.</param>
        /// <param name="timeout">The discovery timeout</param>
        /// <returns></returns>
        public Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(
            string uuid = "", int timeout = 5000)
        {
            if (DiscoveryBroadcastReceiver != null)
            {
                StopDiscovery();
            }

            //When a context is disposed, the registered receivers are also released (e.g. MainActivity).
            //Thus, the context couldn't be used reliably.
            //Therefore, the most recent and reliable android context is used.
            Context dispatchContext = DispatchContext(Owner);

            // The CancellationTokenSource starts counting down from timeout milliseconds as soon
            // as it is constructed. For example, the default of 5000 ends the scan after 5 seconds
            // unless the adapter finishes first.
            DiscoveryBroadcastReceiver = new DiscoveryBroadcastReceiver
            {
                Context = dispatchContext,
                UUID = uuid,
                TokenSource = new CancellationTokenSource(timeout),
                Task = new TaskCompletionSource<IEnumerable<PeripheralDevice>>()
            };

            // This callback runs when the timeout fires or when OnCompleted cancels the source.
            // Its body only runs while this receiver is still current and its source is still set.
            DiscoveryBroadcastReceiver receiver = DiscoveryBroadcastReceiver;
            DiscoveryBroadcastReceiver.TokenSource.Token.Register(() =>
            {
                if (DiscoveryBroadcastReceiver == receiver && receiver.TokenSource != null)
                {
                    receiver.TokenSource = null;

                    StopDiscovery();
                }
            });

            IntentFilter intentFilter = new IntentFilter(BluetoothDevice.ActionFound);
            intentFilter.AddAction(BluetoothDevice.ActionUuid);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);

            dispatchContext.RegisterReceiver(
                DiscoveryBroadcastReceiver, new IntentFilter(intentFilter));

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                // As in StartDiscovery, the scan only starts when a default adapter exists.
                if (BluetoothAdapter.DefaultAdapter != null)
                {
                    BluetoothAdapter.DefaultAdapter.StartDiscovery();
                }
            });

            // The task completes through OnCompleted, which StopDiscovery triggers, with paired
            // devices plus newly found ones merged by address.
            return DiscoveryBroadcastReceiver.Task.Task;
        }

        /// <inheritdoc />
        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Pairs the device.
        /// </summary>
        public bool PairDevice(PeripheralDevice device)
        {
            if (device != null)
            {
                try
                {
                    BluetoothDevice remoteDevice =
                        BluetoothAdapter.DefaultAdapter.GetRemoteDevice(
                            device.HardwareAddress);
                    if (remoteDevice != null)
                    {
                        // CreateBond only starts bonding asynchronously. True means the request
                        // was accepted, not that pairing has completed.
                        return remoteDevice.CreateBond();
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Unpairs the device.
        /// </summary>
        public bool UnpairDevice(PeripheralDevice device)
        {
            if (device != null)
            {
                try
                {
                    BluetoothDevice remoteDevice =
                        BluetoothAdapter.DefaultAdapter.GetRemoteDevice(
                            device.HardwareAddress);

                    if (remoteDevice != null)
                    {
                        // removeBond is not part of the public Android API, so it is invoked
                        // through Java reflection. Any failure, including a missing method, ends
                        // in the catch block and returns false.
                        var removeBondResult = remoteDevice.Class.GetMethod("removeBond", (Class[])null).Invoke(remoteDevice, (Java.Lang.Object[])null);
                        var removeResult = removeBondResult as Java.Lang.Boolean;
                        if (removeResult != null)
                        {
                            return removeResult.BooleanValue();
                        }
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is bluetooth on].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is bluetooth on]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsBluetoothOn()
        {
            BluetoothAdapter defaultAdapter = BluetoothAdapter.DefaultAdapter;

            if (defaultAdapter == null)
                return false;

            if (defaultAdapter.IsEnabled)
                return true;
            return false;
        }
    }
}
