using Intersoft.Fensalix.Services.Connectivity.Peripheral.Models;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Device-level bill acceptor calls; each operation mirrors a method of IBillAcceptorService
    /// with the same signature.
    /// </summary>
    public interface IBillAcceptorAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Inisialisasi BillAcceptor
        /// </summary>
        Task<BillAcceptorResponse> InitAsync(PeripheralDevice device);
        /// <summary>
        /// Menerima setoran uang
        /// </summary>
        Task<BillAcceptorTransactionResult> AcceptDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Memasukkan uang ke cash box
        /// </summary>
        Task<BillAcceptorResponse> CashInAsync(PeripheralDevice device);
        /// <summary>
        /// Mengembalikan uang
        /// </summary>
        Task<BillAcceptorResponse> CashOutAsync(PeripheralDevice device);
        /// <summary>
        /// Membatalkan proses deposit
        /// </summary>
        Task<BillAcceptorResponse> CancelDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Menyiapkan proses deposit
        /// </summary>
        Task<BillAcceptorResponse> PrepareDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Mengambil informasi stacker
        /// </summary>
        Task<BillAcceptorResponse> GetCashInfoAsync(PeripheralDevice device);
    }
}
