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

        /// <summary>(030's map adapter) the third flag is not kept: no adapter asks for it.</summary>
        protected void AddSupportedProperty(BindableProperty property, bool updatesSource, bool isDefault)
        {
            AddSupportedProperty(property, updatesSource);
        }

        /// <summary>(036's adapters) the source is updated when the view's value changes, whatever trigger is named.</summary>
        protected void AddSupportedProperty(BindableProperty property, bool updatesSource, bool isDefault, UpdateSourceTrigger updateSourceTrigger)
        {
            AddSupportedProperty(property, updatesSource);
        }

        /// <summary>(037's scale order adapter, which passes null last) as the form above; the last argument is not kept.</summary>
        protected void AddSupportedProperty(BindableProperty property, bool updatesSource, bool isDefault, UpdateSourceTrigger updateSourceTrigger, object parameter)
        {
            AddSupportedProperty(property, updatesSource);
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
        // (for 033's chart and gauge adapters, 036's adapters): a control adapter reads and writes its
        // own properties in GetValue/SetValue overrides; what they pass to base is a plain view's property.
        private readonly ViewBindingAdapterContext _viewContext = new ViewBindingAdapterContext();

        internal override BindingAdapterContext ResolveContext()
        {
            return new ControlBindingAdapterContext(this);
        }

        public virtual object GetValue(T obj, BindableProperty property)
        {
            return _viewContext.GetValue(obj, property);
        }

        public virtual void SetValue(T view, BindableProperty property, object value)
        {
            _viewContext.SetValue(view, property, value);
        }

        private sealed class ControlBindingAdapterContext : ViewBindingAdapterContext
        {
            private readonly ControlBindingAdapterBase<T> _adapter;

            public ControlBindingAdapterContext(ControlBindingAdapterBase<T> adapter)
            {
                _adapter = adapter;
            }

            public override object GetValue(object obj, BindableProperty property)
            {
                return obj is T ? _adapter.GetValue((T)obj, property) : base.GetValue(obj, property);
            }

            public override bool SetValue(object obj, BindableProperty property, object value)
            {
                if (!(obj is T))
                    return base.SetValue(obj, property, value);
                _adapter.SetValue((T)obj, property, value);
                return true;
            }
        }
    }
}
