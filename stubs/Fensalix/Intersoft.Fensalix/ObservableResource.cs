// Stand-in for the Fensalix framework's ObservableResource<T> (localized strings read from a generated resource class): written from its callers.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Reads strings from the static ResourceManager of TResource (a ResX-generated class), in the
    /// current UI culture; a missing string or resource gives null. Refresh tells bindings that
    /// every string may have changed (after the culture changed).
    /// </summary>
    public class ObservableResource<TResource> : IObservableResource, INotifyPropertyChanged
    {
        private ResourceManager resourceManager;

        public event PropertyChangedEventHandler PropertyChanged;

        protected ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    PropertyInfo property = typeof(TResource).GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                    resourceManager = property != null ? property.GetValue(null, null) as ResourceManager : null;
                }
                return resourceManager;
            }
        }

        public string GetString(string name)
        {
            if (ResourceManager == null || string.IsNullOrEmpty(name))
                return null;
            try
            {
                return ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        public void Refresh()
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(null));
        }
    }
}
