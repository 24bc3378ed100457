// Stand-in for the Fensalix framework's view-model base: written from its callers.
using System;
using System.ComponentModel;
using Intersoft.AppFramework;

namespace Intersoft.Fensalix.ViewModels
{
    /// <summary>
    /// Base of every view model: raises PropertyChanged, receives Navigated, navigates through its own
    /// NavigationService and reaches the platform's presenters, which are resolved from
    /// Intersoft.AppFramework.Container.Current (a do-nothing presenter when the platform registered none).
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, INavigable, IViewModel, IDisposable, IPropertyAccessor
    {
        private INavigationService _navigationService;
        private string _title;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public INavigationService NavigationService
        {
            get { return _navigationService ?? (_navigationService = new NavigationService(this)); }
            set { _navigationService = value; }
        }

        public IMessagePresenter MessagePresenter { get { return GetPresenter<IMessagePresenter>(); } }
        public IActionPresenter ActionPresenter { get { return GetPresenter<IActionPresenter>(); } }
        public IToastPresenter ToastPresenter { get { return GetPresenter<IToastPresenter>(); } }
        public IActivityPresenter ActivityPresenter { get { return GetPresenter<IActivityPresenter>(); } }
        public IDialogPresenter DialogPresenter { get { return GetPresenter<IDialogPresenter>().For(this); } }
        public IActionToastPresenter ActionToastPresenter { get { return GetPresenter<IActionToastPresenter>(); } }

        /// <summary>The application context (device, platform, root view model) of the running app service.</summary>
        protected IApplicationContext Context
        {
            get
            {
                IApplicationService applicationService = GetService<IApplicationService>();
                return applicationService != null ? applicationService.GetContext() : null;
            }
        }

        private static readonly DefaultPresenter NoPresenter = new DefaultPresenter();

        private static T GetPresenter<T>() where T : class
        {
            return Intersoft.AppFramework.Container.Current.CanResolve<T>() ? Intersoft.AppFramework.Container.Current.Resolve<T>() : NoPresenter as T;
        }

        /// <summary>A framework service: the container's registration first, then the ServiceProvider's.</summary>
        public T GetService<T>() where T : class
        {
            return Intersoft.AppFramework.Container.Current.CanResolve<T>() ? Intersoft.AppFramework.Container.Current.Resolve<T>() : ServiceProvider.GetService<T>();
        }

        /// <summary>The app's localized strings: the registered ILocalizationService's resource; without one, each key reads as itself.</summary>
        public IObservableResource Resources
        {
            get
            {
                ILocalizationService localization = GetService<ILocalizationService>();
                IObservableResource resource = localization != null ? localization.GetResource() : null;
                return resource ?? KeyResource.Instance;
            }
        }

        /// <summary>The logger of this view model's type (the registered ILogService's), or one writing to the framework log.</summary>
        public ILog Logger
        {
            get
            {
                ILogService logService = GetService<ILogService>();
                return (logService != null ? logService.GetLogger(GetType()) : null) ?? new Intersoft.Fensalix.Logging.Logger(GetType().Name);
            }
        }

        /// <summary>The platform's mobile services (storage, mail, browser, ...).</summary>
        public IMobileService MobileService
        {
            get { return GetService<IMobileService>(); }
        }

        /// <summary>Runs work on the UI or a background thread through the platform's view service.</summary>
        protected IViewService ViewService
        {
            get { return GetService<IViewService>(); }
        }

        /// <summary>Raises PropertyChanged for the named property (for callers outside the view model).</summary>
        public void RaisePropertyChange(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>The view that shows this view model, when the platform tells it (else null); InvokeViewMethod calls into it.</summary>
        public object ViewMethodTarget { get; set; }

        /// <summary>Runs the view's public method of that name (e.g. "ShowRegisterView"); nothing runs when no view is known or it has no such method.</summary>
        protected void InvokeViewMethod(string methodName, params object[] parameters)
        {
            var target = ViewMethodTarget;
            var method = target != null ? target.GetType().GetMethod(methodName) : null;
            if (method != null)
                method.Invoke(target, parameters);
        }

        private class KeyResource : IObservableResource
        {
            public static readonly KeyResource Instance = new KeyResource();

            public string GetString(string name)
            {
                return name;
            }
        }

        /// <summary>An instance of T from Intersoft.AppFramework.Container.Current.</summary>
        protected T Resolve<T>() where T : class
        {
            return Intersoft.AppFramework.Container.Current.Resolve<T>();
        }

        public virtual void Navigated(NavigatedParameter parameter)
        {
        }

        /// <summary>Asked before this view model navigates to the target; false cancels it.</summary>
        public virtual bool ShouldNavigate(NavigationTarget target)
        {
            return true;
        }

        public virtual void Close()
        {
            NavigationService.Close();
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Raises PropertyChanged for the property that the expression reads (`() => Name`).</summary>
        protected void OnPropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> property)
        {
            OnPropertyChanged(GetPropertyName(property.Body));
        }

        /// <summary>The name of the property or field that an expression body reads (through a conversion, if any).</summary>
        public static string GetPropertyName(System.Linq.Expressions.Expression body)
        {
            var unary = body as System.Linq.Expressions.UnaryExpression;
            if (unary != null)
                body = unary.Operand;
            var member = body as System.Linq.Expressions.MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must read a property.");
            return member.Member.Name;
        }

        /// <summary>Sets the named property of this view model (overrides switch on the name instead of reflecting).</summary>
        protected virtual void SetValue(string propertyName, object value)
        {
            var property = GetType().GetProperty(propertyName);
            if (property != null && property.CanWrite)
                property.SetValue(this, value);
        }

        protected virtual object GetValue(string propertyName)
        {
            var property = GetType().GetProperty(propertyName);
            return property != null && property.CanRead ? property.GetValue(this) : null;
        }

        protected virtual bool HasPropertyAccessor(string propertyName)
        {
            return GetType().GetProperty(propertyName) != null;
        }

        protected virtual Type GetType(string propertyName)
        {
            var property = GetType().GetProperty(propertyName);
            return property != null ? property.PropertyType : null;
        }

        Type IPropertyAccessor.GetType(string propertyName) { return GetType(propertyName); }
        bool IPropertyAccessor.HasPropertyAccessor(string propertyName) { return HasPropertyAccessor(propertyName); }
        object IPropertyAccessor.GetValue(string propertyName) { return GetValue(propertyName); }
        void IPropertyAccessor.SetValue(string propertyName, object value) { SetValue(propertyName, value); }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
