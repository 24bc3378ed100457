// Stand-in for the Fensalix framework's Intersoft.AppFramework.Models.ModelBase: written from its callers.
using System;
using System.ComponentModel;
using System.Reflection;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Models
{
    public class ModelBase : INotifyPropertyChanged, IPropertyAccessor
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        // Property access by name (IPropertyAccessor): by reflection here; the app's report items
        // override these with a switch on the name.
        protected virtual void SetValue(string propertyName, object value)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            if (property != null && property.CanWrite)
                property.SetValue(this, value, null);
        }

        protected virtual object GetValue(string propertyName)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            return property != null && property.CanRead ? property.GetValue(this, null) : null;
        }

        protected virtual bool HasPropertyAccessor(string propertyName)
        {
            return GetType().GetProperty(propertyName) != null;
        }

        protected virtual Type GetType(string propertyName)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            return property != null ? property.PropertyType : null;
        }

        private readonly System.Collections.Generic.Dictionary<string, string> errors = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>Whether an error is set on any property.</summary>
        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        public void SetError(string errorMessage, string propertyName)
        {
            errors[propertyName ?? string.Empty] = errorMessage;
            OnPropertyChanged("HasErrors");
        }

        public void ClearError(string propertyName)
        {
            if (errors.Remove(propertyName ?? string.Empty))
                OnPropertyChanged("HasErrors");
        }

        /// <summary>The error set on the property, or null.</summary>
        public string GetError(string propertyName)
        {
            string message;
            return errors.TryGetValue(propertyName ?? string.Empty, out message) ? message : null;
        }

        Type IPropertyAccessor.GetType(string propertyName) { return GetType(propertyName); }
        bool IPropertyAccessor.HasPropertyAccessor(string propertyName) { return HasPropertyAccessor(propertyName); }
        object IPropertyAccessor.GetValue(string propertyName) { return GetValue(propertyName); }
        void IPropertyAccessor.SetValue(string propertyName, object value) { SetValue(propertyName, value); }
    }
}
