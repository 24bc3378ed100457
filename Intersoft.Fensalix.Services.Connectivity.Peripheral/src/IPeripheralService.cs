using Intersoft.Fensalix.Mobile;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Base contract for every device service; Listeners exposes the live list, so code that adds
    /// to it directly bypasses AddListener's bool result.
    /// </summary>
    public interface IPeripheralService : IMobileComponentService
    {
        /// <summary>
        /// Prefer AddListener and RemoveListener over editing this list directly.
        /// </summary>
        List<IPeripheralListener> Listeners { get; }
        /// <summary>
        /// Register sebuah listener
        /// </summary>
        bool AddListener(IPeripheralListener listener);
        /// <summary>
        /// Buat koneksi <b>Sekali</b> ONLY
        /// </summary>
        Task<bool> ConnectAsync(PeripheralDevice device);
        /// <summary>
        /// Buat koneksi dan apakah mau auto retry bila koneksi gagal
        /// </summary>
        Task<bool> ConnectAsync(PeripheralDevice device, bool autoRetry, int maxRetry = 0);
        /// <summary>
        /// Putus Koneksi
        /// </summary>
        Task<bool> DisconnectAsync(PeripheralDevice device);
        /// <summary>
        /// Hapus listener yg pernah dibuat
        /// </summary>
        bool RemoveListener(IPeripheralListener listener);
    }
}
