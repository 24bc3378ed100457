// Stand-in for the Fensalix framework's app-compat (v7) service initializer: written from its callers (DialogActivity takes its dialog from the registered DialogPresenter).
namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>Registers the v7 dialog presenter (view models shown in DialogActivity) when the app has not registered one.</summary>
    public class ServiceInitializer : IServiceInitializer
    {
        public virtual void InitializeServices(IApplicationHost host)
        {
            if (!Intersoft.AppFramework.Container.Current.CanResolve<IDialogPresenter>())
                Intersoft.AppFramework.Container.Current.RegisterInstance<IDialogPresenter>(new DialogPresenter());
        }
    }
}
