/*
 * Extension checks on a peripheral device's connection state; a device whose Connection is null
 * counts as neither connecting nor connected.
 */
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec
{
    public static class PeripheralDeviceExtensions
    {
        public static bool IsConnectingOrConnected(this PeripheralDevice device)
        {
            if (device.Connection != null)
            {
                if (device.Connection.State == ConnectionState.Connecting || device.Connection.State == ConnectionState.Connected)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only in the Connecting state; a device that is already Connected returns false
        /// here.
        /// </summary>
        public static bool IsConnecting(this PeripheralDevice device)
        {
            if (device.Connection != null && device.Connection.State == ConnectionState.Connecting)
                return true;

            return false;
        }
    }
}
