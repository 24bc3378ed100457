// Stand-in for the Fensalix framework's ActivatorService: written from its callers. A new instance from the factory registered here, else from the service provider's registration, else the framework's own implementation of the type (IRestClient: RestClient), else the type itself when it can be made.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class ActivatorService : IActivatorService
    {
        private static readonly Dictionary<Type, Type> defaults = new Dictionary<Type, Type>
        {
            { typeof(Intersoft.Fensalix.RestClient.IRestClient), typeof(Intersoft.Fensalix.RestClient.RestClient) }
        };

        private readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>();

        public void Register<T>(Func<Intersoft.Fensalix.Containers.IDependencyResolver, T> factory) where T : class
        {
            lock (factories)
                factories[typeof(T)] = () => factory(ServiceProvider.Resolver);
        }

        public T CreateInstance<T>() where T : class
        {
            Func<object> factory;
            lock (factories)
                factories.TryGetValue(typeof(T), out factory);
            if (factory != null)
                return (T)factory();

            T registered = ServiceProvider.GetService<T>(true);
            if (registered != null)
                return registered;
            Type type;
            if (!defaults.TryGetValue(typeof(T), out type))
                type = typeof(T);
            if (type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null)
                return null;
            return (T)Activator.CreateInstance(type);
        }
    }
}
