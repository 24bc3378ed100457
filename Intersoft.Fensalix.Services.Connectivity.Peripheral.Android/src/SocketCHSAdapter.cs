using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class SocketCHSAdapter : BarcodeScannerAdapter
    {
        /// <summary>
        /// Only Bluetooth devices get a connection; any other type returns null, which replaces the
        /// inherited scanner behaviour.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new SocketCHSConnection(device);
            }

            return null;
        }
    }
}
