/*
 * Registers default Android push-notification implementations at startup. Each one is added only
 * where nothing is registered yet, so earlier registrations by the host take precedence. The
 * provider goes into the push service's own container, the delegate into the current IoC
 * container, and the three handler services into ServiceProvider.
 */
namespace Intersoft.Fensalix.Services.PushNotification.Android
{
    using Intersoft.Fensalix.Containers;

    using AndroidApplication = global::Android.App.Application;
    using IPushNotificationDelegate = Intersoft.Fensalix.Android.IPushNotificationDelegate;

    public class ServiceInitializer : IServiceInitializer
    {
        public virtual void InitializeServices(IApplicationHost host)
        {
            IPushNotificationService service = ServiceProvider.GetService<IPushNotificationService>();
            // The provider is registered only when an IPushNotificationService exists, because its
            // container is the target. Without that service this step is skipped, but the steps
            // below still run.
            if (service != null)
                if (service.Container.CanResolve<IPushNotificationProvider>() == false)
                    service.Container.Register<IPushNotificationProvider, PushNotificationProvider>();
            // The CanResolve check keeps any delegate registered earlier rather than replacing it.
            if (IocContainer.Current.CanResolve<IPushNotificationDelegate>() == false)
                IocContainer.Current.Register<IPushNotificationDelegate, PushNotificationDelegate>();
            // The three checks are independent, so a default is added only for each handler still
            // missing.
            if (ServiceProvider.GetService<IPushRegistrationHandlerService>() == null)
                ServiceProvider.AddService<IPushRegistrationHandlerService, PushRegistrationHandlerService>();
            if (ServiceProvider.GetService<IPushMessageHandlerService>() == null)
                ServiceProvider.AddService<IPushMessageHandlerService, PushMessageHandlerService>();
            if (ServiceProvider.GetService<IPushUnregistrationHandlerService>() == null)
                ServiceProvider.AddService<IPushUnregistrationHandlerService, PushUnregistrationHandlerService>();
        }
    }
}
