// Stand-in for the Fensalix framework's Android application (each app's AndroidApp): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// The application object. Its start (Start, run once, by OnCreate or by the launcher activity): registers the
    /// Android navigation presenter and view service, runs the framework parts' service initializers, finds the
    /// app's IApplicationInitializer, lets it initialize
    /// services and components, creates the app service for the application context, and starts it; the app
    /// service picks the root view model, which the presenter shows.
    /// </summary>
    public class AndroidApplication : global::Android.App.Application, IApplicationHost
    {
        static readonly List<Assembly> preservedAssemblies = new List<Assembly>();

        public AndroidApplication()
        {
        }

        public AndroidApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static AndroidApplication Current
        {
            get { return global::Android.App.Application.Context as AndroidApplication; }
        }

        /// <summary>The target of the navigation in progress, for a view context that has no other way to learn it.</summary>
        public NavigationTarget CurrentNavigationTarget { get; set; }

        /// <summary>The kind of device the app runs on (the host may set it before the start).</summary>
        public DeviceKind DeviceKind { get; set; } = DeviceKind.Tablet;

        public IApplicationInitializer Initializer { get; private set; }

        public IApplicationService ApplicationService { get; private set; }

        public IApplicationContext ApplicationContext2 { get; private set; }

        public bool IsStarted { get; private set; }

        /// <summary>Keeps an assembly that is reached only through reflection (its services and view contexts) in the search.</summary>
        public static void PreserveAssembly(Assembly assembly)
        {
            if (assembly == null)
                return;
            lock (preservedAssemblies)
            {
                if (!preservedAssemblies.Contains(assembly))
                    preservedAssemblies.Add(assembly);
            }
            ApplicationManager.AddAssembly(assembly);
        }

        public Activity GetActiveActivity()
        {
            return AndroidUtility.GetActiveActivity();
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Start();
        }

        /// <summary>Runs the framework's start once.</summary>
        public virtual void Start()
        {
            if (IsStarted)
                return;
            IsStarted = true;

            PreserveAssembly(GetType().Assembly);
            Intersoft.AppFramework.Container.Current.RegisterInstance<INavigationPresenter>(new AndroidNavigationPresenter());
            ServiceProvider.AddService<IViewService>(new AndroidViewService());
            PlatformInitializer.AddFrameworkServices();
            new PlatformInitializer().RunExternalInitializer(this);

            Initializer = CreateInitializer();
            if (Initializer == null)
                return;

            Initializer.InitializeServices(this);
            Initializer.InitializeComponents(this);

            var context = new AndroidApplicationContext(this);
            ApplicationContext2 = context;
            ApplicationService = Initializer.GetApplicationService(context);
            if (ApplicationService != null)
                ServiceProvider.AddService<IApplicationService>(ApplicationService);

            Initializer.InitializeApplication(this);

            var startable = ApplicationService as ApplicationServiceBase;
            if (startable != null)
                startable.Start(new StartParameter());
        }

        /// <summary>The app's initializer: the IApplicationInitializer in the app's assembly, else in a preserved one.</summary>
        protected virtual IApplicationInitializer CreateInitializer()
        {
            var assemblies = new List<Assembly> { GetType().Assembly };
            lock (preservedAssemblies)
                assemblies.AddRange(preservedAssemblies.Where(a => !assemblies.Contains(a)));

            foreach (var assembly in assemblies)
            {
                var type = assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IApplicationInitializer).IsAssignableFrom(t));
                if (type != null)
                    return (IApplicationInitializer)Activator.CreateInstance(type);
            }

            return null;
        }

        object IApplicationHost.ApplicationInstance
        {
            get { return this; }
        }

        Type IApplicationHost.ApplicationType
        {
            get { return GetType(); }
        }

        /// <summary>The assemblies loaded, and those the app's own assembly references (on a device, all are in its package).</summary>
        IEnumerable<Assembly> IApplicationHost.GetLoadedAssemblies()
        {
            var assemblies = new List<Assembly> { GetType().Assembly };
            var names = new HashSet<string> { GetType().Assembly.FullName };
            for (int i = 0; i < assemblies.Count; i++)
                foreach (var name in assemblies[i].GetReferencedAssemblies())
                    if (names.Add(name.FullName))
                        assemblies.Add(Assembly.Load(name));
            lock (preservedAssemblies)
                return AppDomain.CurrentDomain.GetAssemblies().Concat(assemblies).Concat(preservedAssemblies).Distinct().ToList();
        }
    }
}
