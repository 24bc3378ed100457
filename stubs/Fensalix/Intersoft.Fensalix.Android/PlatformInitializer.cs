// Stand-in for the Fensalix framework's Android platform initializer: written from its callers (027's Firebase and GCM receivers start the framework with it when a push wakes the process).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Starts the framework for a host that is not the app's AndroidApplication (a service or receiver woken
    /// without the app running), in three steps: the framework's own services, the app's initializer, and the
    /// framework assemblies' service initializers. When the process has an AndroidApplication, its start does
    /// the first two.
    /// </summary>
    public class PlatformInitializer
    {
        /// <summary>Registers the Android navigation presenter, the view service and the framework's own services.</summary>
        public void RunFrameworkInitializer(IApplicationHost host)
        {
            if (AndroidApplication.Current != null)
                return;
            Intersoft.AppFramework.Container.Current.RegisterInstance<INavigationPresenter>(new AndroidNavigationPresenter());
            ServiceProvider.AddService<IViewService>(new AndroidViewService());
            AddFrameworkServices();
        }

        /// <summary>The framework's own services that the app resolves and no initializer of the app registers.</summary>
        internal static void AddFrameworkServices()
        {
            ServiceProvider.AddService<IActivatorService>(new ActivatorService());
            ServiceProvider.AddService<Intersoft.Fensalix.Services.ITypeResolverService>(new Intersoft.Fensalix.Services.TypeResolverService());
            ServiceProvider.AddService<Intersoft.Fensalix.Services.IHashCryptographicService>(new Intersoft.Fensalix.Services.HashCryptographicService());
            ServiceProvider.AddService<IFormBuilderService>(new FormBuilderService());
            BindingManager.AddBindingAdapter<global::Android.Widget.CompoundButton, ToggleButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<NumericStepper, NumericStepperBindingAdapter>();
            var reachability = new Intersoft.Fensalix.Mobile.ReachabilityService();
            ServiceProvider.AddService<Intersoft.Fensalix.Mobile.IReachabilityService>(reachability);
            var localStorage = new Intersoft.Fensalix.Mobile.LocalStorageService();
            ServiceProvider.AddService<Intersoft.Fensalix.Mobile.ILocalStorageService>(localStorage);
            ServiceProvider.AddService<IMobileService>(new MobileService(reachability, localStorage));
            ServiceProvider.AddService<Intersoft.Fensalix.Services.Auth.IAccountStoreService>(new Intersoft.Fensalix.Services.Auth.AccountStoreService());
            var messages = new MessagePresenter();
            Intersoft.AppFramework.Container.Current.RegisterInstance<IMessagePresenter>(messages);
            Intersoft.AppFramework.Container.Current.RegisterInstance<IActionPresenter>(messages);
            Intersoft.AppFramework.Container.Current.RegisterInstance<IToastPresenter>(messages);
        }

        /// <summary>Runs the app's IApplicationInitializer: through the AndroidApplication's start when there is one.</summary>
        public void RunAppInitializer(IApplicationHost host)
        {
            var application = host as AndroidApplication ?? AndroidApplication.Current;
            if (application != null)
            {
                application.Start();
                return;
            }

            var type = FindTypes(host, typeof(IApplicationInitializer)).FirstOrDefault();
            if (type == null)
                return;
            var initializer = (IApplicationInitializer)Activator.CreateInstance(type);
            initializer.InitializeServices(host);
            initializer.InitializeComponents(host);
            initializer.InitializeApplication(host);
        }

        /// <summary>Runs every IServiceInitializer of the loaded assemblies (the framework parts' service registrations).</summary>
        public void RunExternalInitializer(IApplicationHost host)
        {
            foreach (var type in FindTypes(host, typeof(IServiceInitializer)))
                ((IServiceInitializer)Activator.CreateInstance(type)).InitializeServices(host);
        }

        static IEnumerable<Type> FindTypes(IApplicationHost host, Type contract)
        {
            var assemblies = host != null ? host.GetLoadedAssemblies() : AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    if (type.IsClass && !type.IsAbstract && contract.IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                        yield return type;
                }
            }
        }
    }
}
