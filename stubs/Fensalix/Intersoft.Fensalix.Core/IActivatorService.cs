// Stand-in for the Fensalix framework's IActivatorService (makes new instances of services and framework types): written from its callers.
namespace Intersoft.Fensalix
{
    public interface IActivatorService : IService
    {
        /// <summary>A new instance of T: from its registered factory, else a default implementation.</summary>
        T CreateInstance<T>() where T : class;

        /// <summary>Registers the factory CreateInstance uses for T.</summary>
        void Register<T>(System.Func<Intersoft.Fensalix.Containers.IDependencyResolver, T> factory) where T : class;
    }
}
