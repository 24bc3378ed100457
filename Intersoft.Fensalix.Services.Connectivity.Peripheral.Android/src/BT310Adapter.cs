/*
 * Builds scanner connections for the BT310: a Bluetooth device gets a BT310Connection, which only
 * passes the device on to BT380Connection, and any other connection type gets null.
 */
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class BT310Adapter : BarcodeScannerAdapter
    {
        #region 重载方法

        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new BT310Connection(device);
            }
            return null;
        }

        #endregion
    }
}
