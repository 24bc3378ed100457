namespace cymeTia.Android.Infrastructure
{
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using norroRen.Android.Infrastructure;
    using cyleTec.Utilities;
    using cyleTec.Infrastructure;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android;

    /// <summary>
    /// The POS Express app's start: AndroidApp finds this initializer in its assembly, lets it
    /// register the app's Android services, widgets and binding adapters, and has it create the
    /// app service.
    /// </summary>
    public sealed class AppInitializer : IApplicationInitializer
    {
        #region Application Initialize Methods

        /// <summary>
        /// Each call returns a new ExpressAppService bound to the given context; no instance is
        /// cached here.
        /// </summary>
        public IApplicationService GetApplicationService(IApplicationContext context)
        {
            return new ExpressAppService(context);
        }

        /// <summary>
        /// Custom Application initialization logic which is executed for both mobile platforms.
        /// </summary>
        /// <param name="appHost">Application host for the current app</param>
        public void InitializeApplication(IApplicationHost appHost)
        {
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ListViewWidgetBuilder>();

            // The point-of-sale socket server the app's view models listen on (AppViewModel.SocketService), as in F&B.
            ServiceProvider.AddService<ISocketService, NanoHttpdSocketService>();
            ((NanoHttpdSocketService)ServiceProvider.GetService<ISocketService>()).TypeResolver = new cyleTec.CyleTecEntityTypeResolver();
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
            // These calls keep the listed service assemblies from being removed by the linker.
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Connectivity.CardReader.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.PushNotification.Android.ServiceInitializer).Assembly);
            // The currency editor of the forms (its service initializer registers the widget builder).
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.UI.Android.v7.ServiceInitializer).Assembly);

            BindingManager.AddBindingAdapter<ProductDetailsView, ProductDetailsViewBindingAdapter>();
            BindingManager.AddBindingAdapter<ScaleOrderDetailView, ScaleOrderDetailViewBindingAdapter>();

            ServiceProvider.GetService<IFormBuilderService>().Register<ProductDetailViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ScaleOrderDetailViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();

            ServiceProvider.AddService<ISharingService, SharingService>();
            ServiceProvider.AddService<ILogCatService, LogCatService>();
            ServiceProvider.AddService<IAmazonS3Service, AmazonS3Service>();
            ServiceProvider.AddService<INativePrinterService, NativePrinterService>();
            ServiceProvider.AddService<INativeNfcService, NativeNfcService>();
        }
        #endregion
    }
}
