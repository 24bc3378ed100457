using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Connectivity
{
    /// <summary>
    /// PeripheralDevice casts the registered instance to ConnectivityService. An implementation
    /// that is not one leaves each Bluetooth device keeping its own connection.
    /// </summary>
    public interface IBluetoothService : IMobileComponentService
    {
        /// <summary>
        /// Gets the available devices.
        /// </summary>
        /// <param name="uuid">This is empty by default. To get all available devices. If this is <see cref="BluetoothServiceUuid.SPP"/>, this will only get all possible SPP bluetooth device.</param>
        /// <param name="timeout">This is 0 by default. This will tell the system how long to wait before returning whatever there is.</param>
        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string uuid = "", int timeout = 0);
        /// <summary>
        /// Gets the already paired device
        /// </summary>
        /// <param name="uuid">This is empty by default. To get all paired devices. If this is <see cref="BluetoothServiceUuid.SPP"/>, this will only get all possible SPP bluetooth device.</param>
        IEnumerable<PeripheralDevice> GetPairedDevices(string uuid = "");

        /// <summary>
        /// Pairs the device.
        /// </summary>
        /// <param name="device">Device.</param>
        bool PairDevice(PeripheralDevice device);

        /// <summary>
        /// Uuid filters the same way as in GetAvailableDevices, but results arrive through the
        /// listener rather than as a return value.
        /// </summary>
        void StartDiscovery(string uuid, IBluetoothDiscoveryListener listener);

        void StopDiscovery();

        /// <summary>
        /// Unpairs the device.
        /// </summary>
        /// <param name="device">Device.</param>
        bool UnpairDevice(PeripheralDevice device); 

        /// <summary>
        /// Listeners stay registered until RemoveListener is called with the same instance.
        /// </summary>
        void AddListener(IBluetoothListener listener);
        void RemoveListener(IBluetoothListener listener);
        bool IsBluetoothOn();
    }
}
