// Stand-in for the Fensalix framework's IoC container: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Containers
{
    /// <summary>
    /// Registers factories, types and instances by (type, name) and resolves them. A registration
    /// makes a new instance per resolve unless it carries a single-instance lifetime (instances
    /// always do). Types are built through their widest constructor whose parameters all resolve.
    /// </summary>
    public class IocContainer : IDependencyContainer
    {
        private static IocContainer _current;
        private readonly Dictionary<(Type, string), Registration> _registrations = new Dictionary<(Type, string), Registration>();
        private readonly object _sync = new object();

        public static IocContainer Current
        {
            get { return _current ?? (_current = new IocContainer()); }
        }

        public IRegistration Register<T>() where T : class
        {
            return Add(typeof(T), null, r => Build(typeof(T)));
        }

        public IRegistration Register<TType, TImpl>() where TImpl : TType
        {
            return Register<TType, TImpl>(null);
        }

        public IRegistration Register<TType, TImpl>(string name) where TImpl : TType
        {
            return Add(typeof(TType), name, r => Build(typeof(TImpl)));
        }

        public IRegistration Register<T>(Func<IDependencyResolver, T> factory)
        {
            return Register(null, factory);
        }

        public IRegistration Register<T>(string name, Func<IDependencyResolver, T> factory)
        {
            return Add(typeof(T), name, r => factory(r));
        }

        public void RegisterInstance<T>(T instance)
        {
            RegisterInstance(null, instance);
        }

        public void RegisterInstance<T>(string name, T instance)
        {
            var registration = (Registration)Add(typeof(T), name, r => instance);
            registration.IsSingleInstance = true;
            registration.Instance = instance;
            registration.HasInstance = true;
        }

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T), null);
        }

        public T Resolve<T>(string name)
        {
            return (T)Resolve(typeof(T), name);
        }

        public bool CanResolve<T>()
        {
            return CanResolve<T>(null);
        }

        public bool CanResolve<T>(string name)
        {
            lock (_sync)
            {
                return _registrations.ContainsKey((typeof(T), name));
            }
        }

        private IRegistration Add(Type type, string name, Func<IDependencyResolver, object> factory)
        {
            var registration = new Registration { Factory = factory };
            lock (_sync)
            {
                _registrations[(type, name)] = registration;
            }
            return registration;
        }

        private object Resolve(Type type, string name)
        {
            Registration registration;
            lock (_sync)
            {
                _registrations.TryGetValue((type, name), out registration);
            }

            if (registration == null)
            {
                if (name == null && !type.IsAbstract && !type.IsInterface)
                    return Build(type);
                throw new InvalidOperationException("No registration for " + type.FullName + (name == null ? "" : " named " + name) + ".");
            }

            if (!registration.IsSingleInstance)
                return registration.Factory(this);

            lock (registration)
            {
                if (!registration.HasInstance)
                {
                    registration.Instance = registration.Factory(this);
                    registration.HasInstance = true;
                }
                return registration.Instance;
            }
        }

        private bool CanBuild(Type type)
        {
            lock (_sync)
            {
                if (_registrations.ContainsKey((type, null)))
                    return true;
            }
            return !type.IsAbstract && !type.IsInterface && !type.IsPrimitive && type != typeof(string);
        }

        private object Build(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanBuild(p.ParameterType)));
            if (constructor == null)
                throw new InvalidOperationException("No constructor of " + type.FullName + " can be satisfied.");
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType, null)).ToArray();
            return constructor.Invoke(arguments);
        }

        private class Registration : IRegistration
        {
            public Func<IDependencyResolver, object> Factory;
            public bool IsSingleInstance;
            public bool HasInstance;
            public object Instance;

            public IRegistration WithLifetimeManager(ILifetimeManager lifetimeManager)
            {
                IsSingleInstance = lifetimeManager != null && lifetimeManager.IsSingleInstance;
                return this;
            }
        }
    }
}
