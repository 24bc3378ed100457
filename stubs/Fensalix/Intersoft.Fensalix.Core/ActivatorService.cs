// Stand-in for the Fensalix framework's ActivatorService: written from its callers. A new instance from the service provider's registration, else the framework's own implementation of the type (IRestClient: RestClient), else the type itself when it can be made.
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

        public T CreateInstance<T>() where T : class
        {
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
