// Stand-in for the Fensalix framework's dependency container interface: written from its callers.
using System;

namespace Intersoft.Fensalix.Containers
{
    public interface IDependencyContainer : IDependencyResolver
    {
        IRegistration Register<T>() where T : class;
        IRegistration Register<TType, TImpl>() where TImpl : TType;
        IRegistration Register<TType, TImpl>(string name) where TImpl : TType;
        IRegistration Register<T>(Func<IDependencyResolver, T> factory);
        IRegistration Register<T>(string name, Func<IDependencyResolver, T> factory);
        void RegisterInstance<T>(T instance);
        void RegisterInstance<T>(string name, T instance);
    }
}
