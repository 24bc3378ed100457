// Stand-in for the Fensalix framework's ServiceProvider: written from its callers.
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Containers;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// The framework's service registry: AddService registers an implementation for a service
    /// interface, GetService hands out one shared instance of it (made on first use), or null when
    /// none is registered; GetService(true) makes a fresh one.
    /// </summary>
    public static class ServiceProvider
    {
        private static readonly IocContainer container = new IocContainer();
        private static readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private static readonly Dictionary<Type, Type> implementations = new Dictionary<Type, Type>();
        private static readonly object sync = new object();

        /// <summary>The resolver handed to service factories.</summary>
        public static IDependencyResolver Resolver
        {
            get { return container; }
        }

        private static void Add(Type type, Func<object> factory, Type implementation = null)
        {
            lock (sync)
            {
                factories[type] = factory;
                instances.Remove(type);
                implementations[type] = implementation;
            }
        }

        public static void AddService<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService
        {
            container.Register<TImplementation>();
            Add(typeof(TService), () => container.Resolve<TImplementation>(), typeof(TImplementation));
        }

        public static void AddService<TService>(Func<IDependencyResolver, TService> factory)
            where TService : class
        {
            Add(typeof(TService), () => factory(container));
        }

        public static void AddService<TService>(TService instance)
            where TService : class
        {
            lock (sync)
            {
                factories[typeof(TService)] = () => instance;
                instances[typeof(TService)] = instance;
                implementations[typeof(TService)] = instance != null ? instance.GetType() : null;
            }
        }

        public static TService GetService<TService>()
            where TService : class
        {
            return (TService)GetService(typeof(TService));
        }

        /// <summary>With newInstance true a fresh instance is made instead of the shared one.</summary>
        public static TService GetService<TService>(bool newInstance)
            where TService : class
        {
            if (!newInstance)
                return GetService<TService>();

            Func<object> factory;
            lock (sync)
            {
                if (!factories.TryGetValue(typeof(TService), out factory))
                    return null;
            }
            return (TService)factory();
        }

        /// <summary>Made outside the lock: a service's constructor may ask for other services.</summary>
        public static object GetService(Type serviceType)
        {
            Func<object> factory;
            lock (sync)
            {
                object instance;
                if (instances.TryGetValue(serviceType, out instance))
                    return instance;
                if (!factories.TryGetValue(serviceType, out factory))
                    return null;
            }

            object created = factory();
            lock (sync)
            {
                object existing;
                if (instances.TryGetValue(serviceType, out existing))
                    return existing;
                instances[serviceType] = created;
            }
            return created;
        }

        /// <summary>
        /// The services that hear of the application's state (INotifyApplicationStateChanged): those made already and
        /// those registered with such an implementation (made now).
        /// </summary>
        public static IList<INotifyApplicationStateChanged> GetStateListeners()
        {
            List<Type> types = new List<Type>();
            lock (sync)
            {
                foreach (KeyValuePair<Type, Func<object>> pair in factories)
                {
                    object instance;
                    Type implementation;
                    if ((instances.TryGetValue(pair.Key, out instance) && instance is INotifyApplicationStateChanged)
                        || (implementations.TryGetValue(pair.Key, out implementation) && implementation != null && typeof(INotifyApplicationStateChanged).IsAssignableFrom(implementation)))
                        types.Add(pair.Key);
                }
            }
            List<INotifyApplicationStateChanged> listeners = new List<INotifyApplicationStateChanged>();
            foreach (Type type in types)
            {
                INotifyApplicationStateChanged listener = GetService(type) as INotifyApplicationStateChanged;
                if (listener != null && !listeners.Contains(listener))
                    listeners.Add(listener);
            }
            return listeners;
        }

        public static bool HasService<TService>()
            where TService : class
        {
            lock (sync)
                return factories.ContainsKey(typeof(TService));
        }

        public static void RemoveService<TService>()
            where TService : class
        {
            lock (sync)
            {
                factories.Remove(typeof(TService));
                instances.Remove(typeof(TService));
            }
        }
    }
}
