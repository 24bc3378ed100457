using Intersoft.Fensalix.Mobile;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Service entry for card terminal transactions; StartTransaction takes a command string that
    /// the adapter contract does not take.
    /// </summary>
    public interface ICardReaderService : IPeripheralService
    {
        /// <summary>
        /// Membatalkan semua process yg sedang berjalan
        /// </summary>
        void CancelTransaction(PeripheralDevice device);
        /// <summary>
        /// Proses akan melanjutkan request PIN di DCC di EDC
        /// </summary>
        void ProcessPin(PeripheralDevice device);
        /// <summary>
        /// Proses akan melanjutkan request signature di DCC di EDC
        /// </summary>
        void ProcessSignature(PeripheralDevice device);
        /// <summary>
        /// Begit proses ke EDC
        /// </summary>
        Task<TransactionResult> StartTransaction(PeripheralDevice device, string command, TransactionData transactionData = null, ICardReaderListener listener = null);
    }
}
