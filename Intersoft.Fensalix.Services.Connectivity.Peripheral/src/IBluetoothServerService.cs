using Intersoft.Fensalix.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Service for a Bluetooth request and response link; a client uses RequestAsync, a server uses
    /// Start with a handler.
    /// </summary>
    public interface IBluetoothServerService : IPeripheralService
    {
        /// <summary>
        /// Cek status apakah ada koneksi bluetooth yang terbuka dari client (agar bisa di close)
        /// </summary>
        IPeripheralConnection ServerConnection { get; }
        /// <summary>
        /// Membatalkan request connection
        /// </summary>
        void CancelRequest(PeripheralDevice device);
        /// <summary>
        /// Dipakai di client (yg connect ke bluetooth server)
        /// <br/><b>Catatan:</b>
        /// <br/>Jika data yg dikirim adalah string, data di byte harus di convert ke string
        /// <br/>Jika data yg dikirim adalah object lain, ex: KeyValuePair([string] "method", [string] "init")
        /// data di byte akan di convert ke object tsb
        /// </summary>
        Task<object> RequestAsync(PeripheralDevice device, object data, object tag = null);
        /// <summary>
        /// **Android only
        /// Fungsi ini dipakai di server (yg menjalankan bluetooth server). Cukup panggil sekali panggil sekali saja dalam satu kali sesi operasi
        /// </summary>
        /// <param name="handler"></param>
        void Start(Func<BluetoothRequest, object> handler);
        /// <summary>
        /// Stop Server
        /// </summary>
        void Stop();
    }
}
