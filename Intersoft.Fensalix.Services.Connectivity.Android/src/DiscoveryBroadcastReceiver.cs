/*
 * Collects the Bluetooth devices reported during one discovery scan and hands them to an optional
 * listener and an optional pending task. OnReceive handles the discovery-started, device-found and
 * discovery-finished broadcasts and adds matching unbonded devices to Found. StopDiscovery on the
 * IBluetoothService from ServiceProvider unregisters the receiver and then calls OnCompleted.
 * OnCompleted tells the listener the scan is over, merges paired devices with Found into the task
 * result and cancels the timeout source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.OS;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    [BroadcastReceiver]
    public class DiscoveryBroadcastReceiver : BroadcastReceiver
    {
        internal Context Context;
        /// <summary>
        /// Each found broadcast appends, so one address can be added twice; OnCompleted keeps only
        /// the first entry per address.
        /// </summary>
        internal List<PeripheralDevice> Found;
        internal IBluetoothDiscoveryListener Listener;
        /// <summary>
        /// Set only for timed scans; it is cleared once it has been cancelled or once its timeout
        /// has fired.
        /// </summary>
        internal CancellationTokenSource TokenSource;
        internal string UUID;
        /// <summary>
        /// Null for listener-only scans, which produce no result list.
        /// </summary>
        internal TaskCompletionSource<IEnumerable<PeripheralDevice>> Task;

        public DiscoveryBroadcastReceiver()
        {
            Found = new List<PeripheralDevice>();
        }

        /// <summary>
        /// Resolved again on each access rather than stored.
        /// </summary>
        private IBluetoothService Service
        {
            get
            {
                return ServiceProvider.GetService<IBluetoothService>();
            }
        }

        internal void OnCompleted()
        {
            if (Listener != null)
                Listener.OnDiscoveryFinish();

            if (Task != null)
            {
                // Paired devices come first; for example, paired A plus found A and B gives A
                // (paired), then B.
                var pairedPlusDiscovered = Service.GetPairedDevices(UUID).ToList();

                if (Found.Any())
                {
                    //Adding the other devices as not paired, they are found too.
                    foreach (var discoverdDevice in Found)
                    {
                        if (!pairedPlusDiscovered.Any(o => o.Address == discoverdDevice.Address))
                            pairedPlusDiscovered.Add(discoverdDevice);
                    }
                }

                // TrySetResult leaves an earlier result in place if the task was already
                // completed.
                Task.TrySetResult(pairedPlusDiscovered);
            }

            if (TokenSource != null)
            {
                // Cancel runs the registered timeout callback, which does nothing because the
                // service has already cleared its current receiver.
                TokenSource.Cancel();

                TokenSource = null;
            }
        }

        /// <summary>
        /// This method is called when the BroadcastReceiver is receiving an Intent broadcast.
        /// </summary>
        public override void OnReceive(global::Android.Content.Context context, Intent intent)
        {
            bool discoveryStarted =
                intent.Action == BluetoothAdapter.ActionDiscoveryStarted;

            if (intent.Action == BluetoothAdapter.ActionDiscoveryFinished)
            {
                // A timed scan with no finds keeps running when the adapter finishes, so the
                // timeout ends it instead.
                if (Found.Count > 0 || (TokenSource == null && Task == null))
                {
                    Service.StopDiscovery();
                }
            }

            if (intent.Action == BluetoothDevice.ActionFound)
            {
                BluetoothDevice device = intent.GetParcelableExtra(
                    BluetoothDevice.ExtraDevice) as BluetoothDevice;
                // Bonded devices are skipped here because GetPairedDevices supplies them.
                if (device != null && device.BondState != Bond.Bonded)
                {
                    ParcelUuid[] deviceUuids = device.GetUuids();

                    // A device that reports no UUIDs is accepted whatever the filter and gets an
                    // empty UUID.
                    if (deviceUuids != null)
                    {
                        if (string.IsNullOrEmpty(UUID) || 
                            deviceUuids.Any(p => p.Uuid.ToString() == UUID))
                        {
                            PeripheralDevice peripheralDevice =
                                new PeripheralDevice(device.Name, device.Address, UUID);

                            Found.Add(peripheralDevice);

                            if (Listener != null)
                            {
                                Listener.OnDeviceFound(peripheralDevice);
                            }
                        }
                    }
                    else
                    {
                        PeripheralDevice peripheralDevice =
                            new PeripheralDevice(device.Name, device.Address, string.Empty);

                        Found.Add(peripheralDevice);

                        if (Listener != null)
                        {
                            Listener.OnDeviceFound(peripheralDevice);
                        }
                    }
                }
            }

            // Computed at the top, but the start callback runs after the other checks.
            if (discoveryStarted)
            {
                if (Listener != null)
                    Listener.OnDiscoveryStart();
            }
        }
    }
}
