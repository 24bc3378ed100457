/*
 * Sets up the app's services, form widgets and peripherals. GetApplicationService returns the
 * restaurant app service for a context. InitializeApplication registers widget builders, the
 * socket service and named printer adapters in the static ServiceProvider and PeripheralService
 * registries, then tunes the socket service it just registered. InitializeServices preserves the
 * library assemblies, maps custom views to binding adapters and widget builders, and binds service
 * interfaces to implementations. Within InitializeApplication the order matters: the socket
 * service must be added before it is fetched and configured.
 */
namespace pelleNor.Android.Infrastructure
{
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Services.PushNotification;
    using norroRen.Android.Infrastructure;
    using global::Android.OS;
    using Intersoft.Fensalix.Services.Barcode.Android;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
    using cyleTec.Utilities;
    using cyleTec.Infrastructure;
    using cyleTec;
    using IBarcodeScannerService = Intersoft.Fensalix.Services.Connectivity.Peripheral.IBarcodeScannerService;

    public sealed class AppInitializer : IApplicationInitializer
    {
        #region Application Initialize Methods

        /// <summary>
        /// Builds a new RestaurantAppService for the given context on every call; nothing is cached
        /// here.
        /// </summary>
        public IApplicationService GetApplicationService(IApplicationContext context)
        {
            return new RestaurantAppService(context);
        }

        /// <summary>
        /// Custom Application initialization logic which is executed for both mobile platforms.
        /// </summary>
        /// <param name="appHost">Application host for the current app</param>
        public void InitializeApplication(IApplicationHost appHost)
        {
            // Registers this project's NumericUpDownWidgetBuilder, whose widgets add a bindable
            // maximum value to the numeric stepper.
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ListViewWidgetBuilder> ();

            // Adds NanoHttpdSocketService before it is fetched below. That fetch casts the result
            // with "as", so a different ISocketService implementation would yield null and the
            // property setters would throw.
            ServiceProvider.AddService<ISocketService, NanoHttpdSocketService>();
            // Adapters are registered under string keys. The USB printer adapter opens
            // PersistentUsbConnection instances for its devices.
            PeripheralService.RegisterAdapter<IPeripheralAdapter, NanoHttpdSocketAdapter>("DefaultSocket");
            PeripheralService.RegisterAdapter<IPeripheralAdapter, EpsonUsbPrinterAdapter>("USB Printer - EPSON");
            
            // Any exception from the model check or the registration is swallowed, so startup goes
            // on without the extra printer adapter.
            try
            {
                // The adapter with the cash-drawer override is added only when Build.Model equals
                // this exact, case-sensitive string.
                if (Build.Model == "D1")
                {
                    PeripheralService.RegisterAdapter<IPeripheralAdapter, iMinPrinterAdapter>("BluetoothPrinter");
                }
            }
            catch { }

            NanoHttpdSocketService socketService = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService;
            // The socket service resolves entity types through CyleTecEntityTypeResolver.
            // ConnectTimeout is set to 1000*60 = 60000, and at most 50 server threads are allowed.
            socketService.TypeResolver = new CyleTecEntityTypeResolver();
            socketService.ConnectTimeout = 1000*60;
            socketService.MaxServerThreads = 50;
		}
        #endregion

        #region Platform Specific Application Initialize Methods


        /// <summary>
        /// Custom Application components initialization logic for Android App.
        /// </summary>
        /// <param name="appHost">Android application host for the current app</param>
        public void InitializeComponents(IApplicationHost appHost)
        {

        }

        /// <summary>
        /// Custom Application services initialization logic for Android App.
        /// </summary>
        /// <param name="appHost">Application host for the current app</param>
        public void InitializeServices(IApplicationHost appHost)
        {
            // Each call gets its assembly through typeof on a type that lives in it, so only a
            // compile-time reference to that type is needed.
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Connectivity.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.PushNotification.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Social.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Payment.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Logging.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(cymeTia.Android.Resource).Assembly);
            
            // ProductDetailsView and ScaleOrderDetailView get their own adapters, which decide how
            // bound values reach these views.
            BindingManager.AddBindingAdapter<ProductDetailsView, ProductDetailsViewBindingAdapter>();
            BindingManager.AddBindingAdapter<ScaleOrderDetailView, ScaleOrderDetailViewBindingAdapter>();
            
            // Builders for the custom detail widgets; ScaleOrderDetailViewWidgetBuilder creates
            // widgets by the editor identifier "ScaleOrderDetailView".
            ServiceProvider.GetService<IFormBuilderService>().Register<ProductDetailViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ScaleOrderDetailViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();

            ServiceProvider.AddService<INativeExcepptionHandler, NativeExceptionHandler>();
            ServiceProvider.AddService<IEncryptionService, EncryptionService>();
            ServiceProvider.AddService<IZipService, ZipService>();
            ServiceProvider.AddService<ISharingService, SharingService>();
            // IBarcodeScannerService here is the alias from the using list, which is the
            // Peripheral namespace interface and not the one in the Barcode.Android namespace.
            ServiceProvider.AddService<IBarcodeScannerService, BarcodeScannerService>();
            ServiceProvider.AddService<INavigationService, CustomNavigationService>();
            ServiceProvider.AddService<ILogCatService, LogCatService>();
            ServiceProvider.AddService<IPclConcurrentQueue, PclConcurrentQueue>();
            ServiceProvider.AddService<IAmazonS3Service, AmazonS3Service>();
            ServiceProvider.AddService<INativePrinterService, NativePrinterService>();

        }
        #endregion
    }
}
