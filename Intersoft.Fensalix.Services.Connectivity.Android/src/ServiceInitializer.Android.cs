/*
 * Registers the Android implementations of the Bluetooth, Ethernet, USB and USB-serial service
 * interfaces with ServiceProvider, so later GetService calls resolve to them; the host argument is
 * not used.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            ServiceProvider.AddService<IBluetoothService, BluetoothService>();
            ServiceProvider.AddService<IEthernetService, EthernetService>();
            ServiceProvider.AddService<IUsbService, UsbService>();
            ServiceProvider.AddService<IUsbSerialService, UsbSerialService>();
        }
    }
}
