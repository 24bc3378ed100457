// Stand-in for the Fensalix framework's IApplicationContext: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IApplicationContext
    {
        /// <summary>The platform's application object (on Android, the IApplicationHost).</summary>
        object Context { get; }
        DeviceInfo Device { get; }
        PlatformInfo Platform { get; }
        /// <summary>The app's root view model (typed object: view models live above this assembly).</summary>
        object RootViewModel { get; set; }
        System.Type RootViewModelType { get; set; }
        /// <summary>The device's language, as a culture (the current UI culture unless an implementation knows better).</summary>
        System.Globalization.CultureInfo SystemLanguage { get { return System.Globalization.CultureInfo.CurrentUICulture; } }
    }
}
