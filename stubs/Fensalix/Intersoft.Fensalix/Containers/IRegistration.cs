// Stand-in for the Fensalix framework's container registration handle: written from its callers.
namespace Intersoft.Fensalix.Containers
{
    public interface IRegistration
    {
        IRegistration WithLifetimeManager(ILifetimeManager lifetimeManager);
    }
}
