/*
 * Provides the Android base adapter for card readers. It opens a Bluetooth connection for
 * Bluetooth devices, defers every other connection type to the base peripheral adapter, and
 * exposes the application context. The PIN, signature and cancel operations do nothing here, and
 * starting or voiding a transaction throws NotSupportedException, so a subclass must override them
 * for a reader to do anything.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Systems;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public class CardReaderAdapter : PeripheralAdapter, ICardReaderAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            // Only Bluetooth devices get a BluetoothConnection; every other connection type is
            // created by PeripheralAdapter.
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new BluetoothConnection(device);
            }

            return base.CreateConnection(device);
        }
        public Context GetApplicationContext()
        {
            return AndroidUtility.GetApplicationContext();
        }

        public virtual void CancelTransaction(PeripheralDevice peripheralDevice)
        {
            
        }

        public virtual void ProcessPin(PeripheralDevice peripheralDevice)
        {
            
        }

        public virtual void ProcessSignature(PeripheralDevice peripheralDevice)
        {
            
        }

        /// <summary>
        /// Calling this on the base class throws NotSupportedException, so the awaiting
        /// CardReaderService call fails with that exception.
        /// </summary>
        public virtual Task<TransactionResult> StartTransaction(PeripheralDevice peripheralDevice, TransactionData transactionData, ICardReaderListener listener)
        {
            throw new NotSupportedException();
        }

        public virtual Task<TransactionResult> VoidTransaction(PeripheralDevice peripheralDevice, TransactionData transactionData, ICardReaderListener listener)
        {
            throw new NotSupportedException();
        }
    }
}
