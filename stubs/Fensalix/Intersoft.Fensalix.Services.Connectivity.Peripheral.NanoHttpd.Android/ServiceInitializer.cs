// Stand-in for the Fensalix framework's NanoHttpd peripheral service initializer (022): written from its callers (037's AppInitializer preserves its assembly; the app registers the socket service and adapter itself).
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android
{
    /// <summary>Registers nothing: 037's AppInitializer registers NanoHttpdSocketService and NanoHttpdSocketAdapter itself, and configures them.</summary>
    public class ServiceInitializer : IServiceInitializer
    {
        public virtual void InitializeServices(IApplicationHost host)
        {
        }
    }
}
