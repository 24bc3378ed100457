// Stand-in for the Fensalix framework's application service base (each app's *AppService); in the ViewModels project because it shows the root view model: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// The app service: holds the application context, reaches the framework services, and on Start picks the root
    /// view model (SetRootViewModel), which the platform's navigation presenter shows.
    /// </summary>
    public class ApplicationServiceBase : IApplicationService
    {
        private readonly IApplicationContext context;

        public ApplicationServiceBase(IApplicationContext context)
        {
            this.context = context;
            // The presenters the view models ask for by kind; the platform registers the presenters themselves.
            if (!ServiceProvider.HasService<IPresenterService>())
                ServiceProvider.AddService<IPresenterService, PresenterService>();
        }

        public bool IsStarted { get; private set; }

        protected IApplicationContext Context
        {
            get { return context; }
        }

        public IApplicationContext GetContext()
        {
            return context;
        }

        public T GetService<T>() where T : class
        {
            return ServiceProvider.GetService<T>();
        }

        public TimerToken ExecuteTimeout(Action<object> callback, TimeSpan timeout, object state)
        {
            return new TimerToken(callback, timeout, state);
        }

        /// <summary>Starts the app once: tells the state listeners, then runs OnStart.</summary>
        public void Start(StartParameter parameter)
        {
            if (IsStarted)
                return;
            IsStarted = true;
            State = ApplicationState.Running;
            // The services that follow the application's state (the image loader opens its cache session) hear of the start.
            foreach (INotifyApplicationStateChanged listener in ServiceProvider.GetStateListeners())
                listener.OnStateChanged(this, ApplicationState.Uninitialized, State);
            OnStart(parameter ?? new StartParameter());
        }

        protected virtual void OnStart(StartParameter parameter)
        {
        }

        void IApplicationService.OnDeviceTokenReceived(DeviceToken deviceToken)
        {
            OnDeviceTokenReceived(deviceToken);
        }

        void IApplicationService.OnNotificationReceived(Notification notification)
        {
            OnNotificationReceived(notification);
        }

        /// <summary>Uninitialized until Start, then Running.</summary>
        public ApplicationState State { get; protected set; }

        // Life-cycle hooks the platform calls; the app services override them.
        protected virtual void OnDeviceTokenReceived(DeviceToken deviceToken) { }
        protected virtual void OnNotificationReceived(Notification notification) { }
        protected virtual void OnSync(SyncContext context) { }
        protected virtual void OnPause() { }
        protected virtual void OnResume() { }
        protected virtual void OnStop() { }
        protected virtual void OnRestart() { }
        protected virtual void OnActivate() { }
        protected virtual void OnTerminate() { }
        protected virtual void OnUserInteraction() { }

        /// <summary>Makes a view model of the type the root: it is created, kept in the context and shown by the platform.</summary>
        protected void SetRootViewModel<T>() where T : class, IViewModel
        {
            SetRootViewModel(typeof(T));
        }

        protected void SetRootViewModel(Type viewModelType)
        {
            var viewModel = (IViewModel)global::Intersoft.Fensalix.NavigationService.ResolveViewModel(viewModelType);
            context.RootViewModelType = viewModelType;
            context.RootViewModel = viewModel;

            var presenter = global::Intersoft.Fensalix.NavigationService.Presenter;
            if (presenter != null)
                presenter.Show(viewModel, new NavigationParameter { NavigationMode = NavigationMode.Root });
        }
    }
}
