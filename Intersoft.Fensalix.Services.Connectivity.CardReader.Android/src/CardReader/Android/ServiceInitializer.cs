/*
 * Registers NfcCardReaderService as the INfcCardReaderService implementation and MR5Adapter as a
 * peripheral adapter under the key "OBRAZO", which the service's adapter lookup can then return.
 */
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Fensalix.Services.Connectivity.CardReader.Android
{
	public class ServiceInitializer : IServiceInitializer
	{
		public void InitializeServices (IApplicationHost host)
		{
			// Register NFC Card Reader Service
			ServiceProvider.AddService<INfcCardReaderService, NfcCardReaderService> ();

			// RegisterAdapter
			PeripheralService.RegisterAdapter<IPeripheralAdapter, MR5Adapter> ("OBRAZO");
		}
	}
}
