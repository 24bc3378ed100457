/*
 * Routes card-reader requests to the adapter resolved for each device, which must implement
 * ICardReaderAdapter. Every method resolves the adapter again on each call, and no fields hold
 * state between calls. Each method throws a plain Exception naming the device when the resolved
 * adapter is not a card-reader adapter.
 */
using Android.Bluetooth;
using Android.Hardware.Usb;
using System;
using System.Threading.Tasks;

using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public class CardReaderService : PeripheralService, ICardReaderService
    {
        public virtual async Task<TransactionResult> StartTransaction(PeripheralDevice device, string command = "pay", TransactionData transactionData = null, ICardReaderListener listener = null)
        {
            // The as-cast yields null both when no adapter is resolved and when the resolved one
            // is not a card reader, and both cases end in the exception below.
            ICardReaderAdapter cardReaderHandler = ResolveAdapter(device) as ICardReaderAdapter;

            if (cardReaderHandler != null)
            {
                // The command selects the adapter call: "pay" starts a transaction and "void"
                // voids one. The comparison is ordinal and case-sensitive, so "Pay" or any other
                // text falls through to the same exception as a missing handler.
                if (command == "pay")
                {
                    TransactionResult result = await cardReaderHandler.StartTransaction(device, transactionData, listener);
                    return result;
                }
                else if (command == "void")
                {
                    TransactionResult result = await cardReaderHandler.VoidTransaction(device, transactionData, listener);
                    return result;
                }
            }
            throw new Exception("No card handler for " + device.Name);
        }

        public void CancelTransaction(PeripheralDevice device)
        {
            ICardReaderAdapter cardReaderHandler = ResolveAdapter(device) as ICardReaderAdapter;

            if (cardReaderHandler != null)
            {
                // This return keeps the exception below from firing after a successful hand-off;
                // the PIN and signature methods follow the same pattern.
                cardReaderHandler.CancelTransaction(device);
                return;
            }
            throw new Exception("No card handler for " + device.Name);
        }

        public void ProcessPin(PeripheralDevice device)
        {
            ICardReaderAdapter cardReaderHandler = ResolveAdapter(device) as ICardReaderAdapter;

            if (cardReaderHandler != null)
            {
                cardReaderHandler.ProcessPin(device);
                return;
            }
            throw new Exception("No card handler for " + device.Name);
        }

        public void ProcessSignature(PeripheralDevice device)
        {
            ICardReaderAdapter cardReaderHandler = ResolveAdapter(device) as ICardReaderAdapter;

            if (cardReaderHandler != null)
            {
                cardReaderHandler.ProcessSignature(device);
                return;
            }
            throw new Exception("No card handler for " + device.Name);
        }
    }
}
