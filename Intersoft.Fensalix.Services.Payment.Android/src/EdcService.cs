/*
 * Overrides the card-reader transaction start so that EDC devices go through an IEdcAdapter. The
 * command and transaction data are passed on, and the listener is not used.
 */
using System;
using System.Threading.Tasks;

using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public class EdcService : CardReaderService, IEdcService, ICardReaderService, IPeripheralService
    {
        public override Task<TransactionResult> StartTransaction(PeripheralDevice device, string command = "pay", TransactionData transactionData = null, ICardReaderListener listener = null)
        {
            // When the resolved adapter is not an IEdcAdapter, an exception naming the device is
            // thrown instead of falling back to the card-reader path.
            IEdcAdapter adapter = ResolveAdapter(device) as IEdcAdapter;
            if (adapter != null)
            {
                return adapter.StartTransaction(device, command, transactionData);
            }
            else
            {
                throw new Exception("Adapter for " + device.Name + " not found.");
            }
        }
    }
}
