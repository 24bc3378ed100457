// Stand-in for the Fensalix framework's dependency resolver interface: written from its callers.
namespace Intersoft.Fensalix.Containers
{
    public interface IDependencyResolver
    {
        T Resolve<T>();
        T Resolve<T>(string name);
        bool CanResolve<T>();
        bool CanResolve<T>(string name);
    }
}
