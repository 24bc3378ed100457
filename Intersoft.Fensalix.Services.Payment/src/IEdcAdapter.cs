/*
 * One asynchronous entry point runs the given command string on a device with the supplied
 * transaction data and yields a TransactionResult.
 */
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace Intersoft.Fensalix.Services.Payment
{
    public interface IEdcAdapter
    {
        Task<TransactionResult> StartTransaction(PeripheralDevice device, string command, TransactionData transactionData);
    }
}
