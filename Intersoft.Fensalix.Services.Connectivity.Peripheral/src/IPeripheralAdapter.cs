using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Base contract for every device adapter; each call targets the device passed in, so one
    /// adapter can serve several devices.
    /// </summary>
    public interface IPeripheralAdapter
    {
        /// <summary>
        /// Buat koneksi
        /// </summary>
        Task<bool> ConnectAsync(PeripheralDevice device);
        /// <summary>
        /// Putus koneksi
        /// </summary>
        Task<bool> DisconnectAsync(PeripheralDevice device);
    }
}
