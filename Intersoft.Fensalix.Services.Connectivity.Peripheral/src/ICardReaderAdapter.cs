using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Unlike the service, the adapter also exposes VoidTransaction, and its listener and
    /// transaction data have no defaults.
    /// </summary>
    public interface ICardReaderAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Membatalkan proses yg masih berjalan
        /// </summary>
        void CancelTransaction(PeripheralDevice peripheralDevice);
        /// <summary>
        /// Membalas respon PIN customer pada kartu chip
        /// </summary>
        void ProcessPin(PeripheralDevice peripheralDevice);
        /// <summary>
        /// Membalas respon tanda tangan customer pada kartu magnetic
        /// </summary>
        void ProcessSignature(PeripheralDevice peripheralDevice);
        /// <summary>
        /// Mulai proses transaksi ke EDC
        /// </summary>
        Task<TransactionResult> StartTransaction(PeripheralDevice peripheralDevice, TransactionData transactionData, ICardReaderListener listener);
        /// <summary>
        /// Void proses transaksi ke EDC
        /// </summary>
        Task<TransactionResult> VoidTransaction(PeripheralDevice peripheralDevice, TransactionData transactionData, ICardReaderListener listener);
    }
}
