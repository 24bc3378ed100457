/*
 * Sets IsPersistent at construction and otherwise inherits all behavior of the USB connection it
 * extends.
 */
using System.Net.Sockets;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections
{
    public class PersistentUsbConnection : UsbConnection
    {
        public PersistentUsbConnection(PeripheralDevice device) : base(device)
        {
            IsPersistent = true;
        }
    }
}
