// Stand-in for the Fensalix framework's Android logging service initializer: written from its callers (034's and 037's AppInitializer preserve its assembly; 035's services resolve ILogService).
namespace Intersoft.Fensalix.Logging.Android
{
    /// <summary>Registers the framework's log service when the app has not added one of its own.</summary>
    public class ServiceInitializer : IServiceInitializer
    {
        public virtual void InitializeServices(IApplicationHost host)
        {
            if (ServiceProvider.GetService<ILogService>() == null)
                ServiceProvider.AddService<ILogService, LogService>();
        }
    }
}
