// Stand-in for the Fensalix framework's control context (keeps a control's property values and pushes bound ones back): written from its callers.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Intersoft.Fensalix.Android.Controls
{
    /// <summary>
    /// Holds the values of a control's Properties (the default until set), tells the control of each change
    /// (OnPropertyChanged(property, old, new), and by name when the property notifies) and updates the binding
    /// source of a property mapped to a bindable property.
    /// </summary>
    public class ControlContext
    {
        Dictionary<Property, object> values = new Dictionary<Property, object>();

        public ControlContext(IView view)
        {
            View = view;
        }

        public IView View { get; private set; }

        public bool IsInitializing { get; private set; }

        /// <summary>Reads the control's attributes (no layout XML here: the defaults stand).</summary>
        public void Initialize(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRef)
        {
            IsInitializing = true;
            IsInitializing = false;
        }

        public object GetValue(Property property)
        {
            object value;
            if (values != null && values.TryGetValue(property, out value))
                return value;
            if (property.DefaultValue == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                return Activator.CreateInstance(property.PropertyType);
            return property.DefaultValue;
        }

        public void SetValue(Property property, object value, bool notify)
        {
            var oldValue = GetValue(property);
            if (values == null)
                values = new Dictionary<Property, object>();
            values[property] = value;
            if (!notify || Equals(oldValue, value))
                return;
            View.OnPropertyChanged(property, oldValue, value);
            if ((property.PropertyTypes & PropertyTypes.NotifyPropertyChanged) != 0)
                View.OnPropertyChanged(property.Name);
        }

        /// <summary>Pushes the property's value to the source of the binding on its bindable property.</summary>
        public void UpdateBinding(Property property)
        {
            if (property.BindableProperty != null)
                BindingManager.UpdateSource(View, property.BindableProperty);
        }

        public void DisposePropertyBag()
        {
            values = null;
        }
    }
}
