// Stand-in for the Fensalix framework's LocalizationService: written from its callers. Keeps the registered resource and switches the UI culture; an ObservableResource is told to refresh its strings.
using System.Globalization;
using System.Threading;

namespace Intersoft.Fensalix
{
    public class LocalizationService : ILocalizationService
    {
        private IObservableResource resource;

        public IObservableResource GetResource()
        {
            return resource;
        }

        public void RegisterResource(IObservableResource resource)
        {
            this.resource = resource;
        }

        public void SetUICulture(CultureInfo culture)
        {
            if (culture == null)
                return;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            System.Reflection.MethodInfo refresh = resource != null ? resource.GetType().GetMethod("Refresh", System.Type.EmptyTypes) : null;
            if (refresh != null)
                refresh.Invoke(resource, null);
        }
    }
}
