/*
 * Printer adapter that opens a PersistentUsbConnection for each device; InitializeApplication
 * registers it under the USB printer key.
 */
namespace pelleNor.Android.Infrastructure
{
    using Intersoft.Fensalix.Services.Connectivity;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections;

    public class EpsonUsbPrinterAdapter : PrinterAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return new PersistentUsbConnection(device);
        }
    }
}
