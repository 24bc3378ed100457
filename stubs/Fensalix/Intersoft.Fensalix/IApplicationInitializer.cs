// Stand-in for the Fensalix framework's application initializer interface (each app's AppInitializer): written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>
    /// The app's own start: the platform application finds it, lets it add its services and components, and has it
    /// create the app service for the application context.
    /// </summary>
    public interface IApplicationInitializer
    {
        IApplicationService GetApplicationService(IApplicationContext context);
        void InitializeApplication(IApplicationHost appHost);
        void InitializeComponents(IApplicationHost appHost);
        void InitializeServices(IApplicationHost appHost);
    }
}
