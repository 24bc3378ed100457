// Stand-in for the Fensalix framework's ILocalizationService: written from its callers.
namespace Intersoft.Fensalix
{
    public interface ILocalizationService : IService
    {
        IObservableResource GetResource();

        /// <summary>Makes the resource the one GetResource gives.</summary>
        void RegisterResource(IObservableResource resource);

        /// <summary>Switches the current UI culture (resources then read strings of that culture).</summary>
        void SetUICulture(System.Globalization.CultureInfo culture);

        /// <summary>The registered resource's string for the key (null when no resource is registered or the key is unknown).</summary>
        string GetString(string name) { IObservableResource resource = GetResource(); return resource != null ? resource.GetString(name) : null; }
    }
}
