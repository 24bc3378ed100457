// The kitchen display app's IApplicationInitializer: it hands the framework 035's KitchenDisplayAppService, as 034's hands ReportingAppService.
using Intersoft.Fensalix;
using cyleTec.Infrastructure;
using cyleTec.Utilities;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android;

namespace telriTix.Android.Infrastructure
{
    public sealed class AppInitializer : IApplicationInitializer
    {
        public IApplicationService GetApplicationService(IApplicationContext context)
        {
            return new KitchenDisplayAppService(context);
        }

        public void InitializeApplication(IApplicationHost appHost)
        {
            // The kitchen display's server (AppViewModel.StartKitchenDisplayServer) listens through the socket service, as in F&B.
            ServiceProvider.AddService<ISocketService, NanoHttpdSocketService>();
            ((NanoHttpdSocketService)ServiceProvider.GetService<ISocketService>()).TypeResolver = new cyleTec.CyleTecEntityTypeResolver();
        }

        public void InitializeComponents(IApplicationHost appHost)
        {
        }

        public void InitializeServices(IApplicationHost appHost)
        {
            ServiceProvider.AddService<ILogCatService, LogCatService>();
            // The views this app shows and does not hold (its menu's Settings and Change User) are 036's, as in F&B.
            Intersoft.Fensalix.Android.AndroidApplication.PreserveAssembly(typeof(cymeTia.Android.Resource).Assembly);
        }
    }
}
