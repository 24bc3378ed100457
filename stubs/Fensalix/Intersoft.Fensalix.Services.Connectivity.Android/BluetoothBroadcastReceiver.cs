// Stand-in for the Fensalix framework's Bluetooth adapter and bond event receiver: written from its callers.
using System.Linq;
using Android.Bluetooth;
using Android.Content;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    /// <summary>
    /// Receives the adapter, connection, bond and ACL broadcasts that BluetoothService registers it for, and tells the
    /// service's listeners.
    /// </summary>
    [BroadcastReceiver]
    public class BluetoothBroadcastReceiver : BroadcastReceiver
    {
        internal BluetoothService InnerService;

        public override void OnReceive(Context context, Intent intent)
        {
            if (InnerService == null || intent == null)
                return;

            var listeners = InnerService.Listeners.ToList();

            switch (intent.Action)
            {
                case BluetoothAdapter.ActionStateChanged:
                    var state = ToAdapterState(intent.GetIntExtra(BluetoothAdapter.ExtraState, -1));
                    listeners.ForEach(l => l.OnStateChange(state));
                    break;
                case BluetoothAdapter.ActionConnectionStateChanged:
                    var connectionState = ToConnectionState(intent.GetIntExtra(BluetoothAdapter.ExtraConnectionState, -1));
                    listeners.ForEach(l => l.OnConnectionStateChange(connectionState));
                    break;
                case BluetoothDevice.ActionBondStateChanged:
                    var bondState = ToBondState(intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1));
                    listeners.ForEach(l => l.OnBondStateChanged(bondState));
                    break;
                case BluetoothDevice.ActionAclConnected:
                case BluetoothDevice.ActionAclDisconnected:
                    var device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
                    var peripheral = device == null ? null : new PeripheralDevice(device.Name, device.Address, string.Empty);
                    if (intent.Action == BluetoothDevice.ActionAclConnected)
                        listeners.ForEach(l => l.OnAclConnected(peripheral));
                    else
                        listeners.ForEach(l => l.OnAclDisconnected(peripheral));
                    break;
            }
        }

        // android.bluetooth.BluetoothAdapter.STATE_OFF (10) .. STATE_TURNING_OFF (13).
        private static BluetoothState ToAdapterState(int state)
        {
            switch (state)
            {
                case 10: return BluetoothState.Off;
                case 11: return BluetoothState.TurningOn;
                case 12: return BluetoothState.On;
                case 13: return BluetoothState.TurningOff;
                default: return BluetoothState.None;
            }
        }

        // android.bluetooth.BluetoothAdapter.STATE_DISCONNECTED (0) .. STATE_DISCONNECTING (3).
        private static BluetoothState ToConnectionState(int state)
        {
            switch (state)
            {
                case 0: return BluetoothState.Disconnected;
                case 1: return BluetoothState.Connecting;
                case 2: return BluetoothState.Connected;
                case 3: return BluetoothState.Disconnecting;
                default: return BluetoothState.None;
            }
        }

        private static BondState ToBondState(int state)
        {
            switch ((Bond)state)
            {
                case Bond.Bonded: return BondState.Bonded;
                case Bond.Bonding: return BondState.Bonding;
                default: return BondState.None;
            }
        }
    }
}
