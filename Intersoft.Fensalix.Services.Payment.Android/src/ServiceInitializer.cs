/*
 * Registers the payment services against their interfaces and maps adapter types to device names
 * for PeripheralService.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Intersoft.Fensalix.Services.Payment.Android.Adapters;
using Intersoft.Fensalix.Services.Payment.Android.Services;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            // Each service interface is bound to one implementation; EdcService also implements
            // ICardReaderService but is registered only for IEdcService.
            ServiceProvider.AddService<IEdcService, EdcService>();
            ServiceProvider.AddService<ICardReaderService, CardReaderService>();
            ServiceProvider.AddService<IBillAcceptorService, BillAcceptorService>();

            // CardReaderAdapter is registered under this default name, and "Ingenico" uses
            // EdcAdapter. "Move2500 - INGENICO" and "Mandiri" both map to MandiriEdcAdapter.
            string defaultMachine = "DefaultCardReader";

            PeripheralService.RegisterAdapter<IPeripheralAdapter, CardReaderAdapter>(defaultMachine);
            PeripheralService.RegisterAdapter<IPeripheralAdapter, BA08Adapter>("BA08");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, EdcAdapter>("Ingenico");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, MandiriEdcAdapter>("Move2500 - INGENICO");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, MandiriEdcAdapter>("Mandiri");
        }
    }
}
