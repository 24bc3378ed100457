// Stand-in for the Fensalix framework's IServiceInitializer: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>A framework assembly's hook that registers its services when the app starts.</summary>
    public interface IServiceInitializer
    {
        void InitializeServices(IApplicationHost host);
    }
}
