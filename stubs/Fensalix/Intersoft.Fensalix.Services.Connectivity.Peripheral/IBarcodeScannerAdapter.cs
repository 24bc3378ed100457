// Stand-in for the Fensalix framework's IBarcodeScannerAdapter: written from its callers.
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Device-level side of IBarcodeScannerService; it only connects and disconnects.
    /// </summary>
    public interface IBarcodeScannerAdapter : IPeripheralAdapter
    {
    }
}
