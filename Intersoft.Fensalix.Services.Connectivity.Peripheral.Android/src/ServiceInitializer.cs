/*
 * Registers the Android peripheral services with ServiceProvider by interface, then registers each
 * adapter type with PeripheralService under a string key. The services choose adapters later by
 * these keys, so each key string here must match the literal that the consuming service looks up.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	public class ServiceInitializer : IServiceInitializer
	{
		public void InitializeServices(IApplicationHost host)
		{
			// Each service is registered against its interface, which is the type that callers
			// pass to ServiceProvider.GetService.
			ServiceProvider.AddService<IScaleService, ScaleService>();
			ServiceProvider.AddService<IPrinterService, PrinterService>();
			ServiceProvider.AddService<IBarcodeScannerService, BarcodeScannerService>();
			ServiceProvider.AddService<ISocketService, SocketService>();	
			ServiceProvider.AddService<IBluetoothServerService, BluetoothServerService>();
			
			string adapterKey = "BluetoothServer";
					
			PeripheralService.RegisterAdapter<IPeripheralAdapter, BluetoothServerAdapter>(adapterKey);
			// SocketService.ResolveAdapter ignores the device and always resolves this key, so
			// every socket send goes through SocketAdapter.
			PeripheralService.RegisterAdapter<IPeripheralAdapter, SocketAdapter>("DefaultSocket");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, BarcodeScannerAdapter>("DefaultBarcodeScanner");

			// PrinterService.ResolveAdapter falls back to this key when the base lookup returns
			// null. Each printer method then casts the result to IPrinterAdapter and skips the
			// call if the cast yields null, so a mismatch here makes printing silently do nothing.
			PeripheralService.RegisterAdapter<IPeripheralAdapter, PrinterAdapter> ("DefaultPrinter");
			// Several keys can share one adapter type; both mPOP names resolve to StarMPopAdapter,
			// and three USB keys below resolve to GaldaBexAdapter.
			PeripheralService.RegisterAdapter<IPeripheralAdapter, StarMPopAdapter> ("STAR mPOP");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, StarMPopAdapter> ("cyleTec mPOP");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, StarAdapter> ("Star Micronics");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, SocketCHSAdapter> ("Socket CHS");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, BT380Adapter> ("BT380");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, BT310Adapter> ("BT310");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, T12Adapter> ("T12");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, InnerPrinteradapter> ("InnerPrinter");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, GalmeniaPrinterAdapter> ("GalmeniaYKPrinter");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, Adapters.KCECPrinterAdapter> ("USB Printer - KCEC");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, CustomPrinterAdapter> ("USB Printer - Custom");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, GaldaBexAdapter> ("USB Printer - ZHU HAI");

			PeripheralService.RegisterAdapter<IPeripheralAdapter, GaldaBexAdapter> ("Printer_0E54");
			PeripheralService.RegisterAdapter<IPeripheralAdapter, Adapters.MettlerScaleAdapter>("MettlerScale");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, ValmeViaAdapter>("4B-2054L");
        }
	}
}
