// Stand-in for the Fensalix framework's binding adapter base: written from its callers (013's adapter contexts, 030's *BindingAdapter classes).
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// The binding adapter of a view type: which properties it supports and the context that reads and writes them.
    /// UpdateSource pushes a view's property back to the bound source; RunOnUIThread runs on the caller's thread here.
    /// </summary>
    public class BindingAdapter
    {
        private readonly Dictionary<BindableProperty, bool> _supportedProperties = new Dictionary<BindableProperty, bool>();
        private BindingAdapterContext _context;

        public static bool Initializing { get; set; }

        internal BindingAdapterContext Context
        {
            get { return _context ?? (_context = ResolveContext()); }
        }

        internal virtual BindingAdapterContext ResolveContext()
        {
            return new ViewBindingAdapterContext();
        }

        protected void AddSupportedProperty(BindableProperty property)
        {
            AddSupportedProperty(property, false);
        }

        protected void AddSupportedProperty(BindableProperty property, bool updatesSource)
        {
            _supportedProperties[property] = updatesSource;
        }

        public bool IsPropertySupported(BindableProperty property, bool updatesSource)
        {
            bool value;
            return _supportedProperties.TryGetValue(property, out value) && (!updatesSource || value);
        }

        public static void RunOnUIThread(Action action)
        {
            action();
        }

        public static void UpdateSource(object target, BindableProperty property)
        {
            if (!Initializing)
                BindingManager.UpdateSource(target, property);
        }
    }

    /// <summary>The binding adapter of the controls of type T.</summary>
    public class ControlBindingAdapterBase<T> : BindingAdapter
    {
    }
}
