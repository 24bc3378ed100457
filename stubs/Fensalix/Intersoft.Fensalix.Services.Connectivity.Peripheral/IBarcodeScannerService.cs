// Stand-in for the Fensalix framework's IBarcodeScannerService: written from its callers.
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Service for barcode scanners attached as peripherals; connecting and listening come from
    /// IPeripheralService, scanned text arrives through the listeners.
    /// </summary>
    public interface IBarcodeScannerService : IPeripheralService
    {
    }
}
