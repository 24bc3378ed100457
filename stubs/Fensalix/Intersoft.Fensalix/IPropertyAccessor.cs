// Stand-in for the Fensalix framework's IPropertyAccessor (get/set a property by name; EntityBase and the app's view models implement it): written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IPropertyAccessor
    {
        Type GetType(string propertyName);
        bool HasPropertyAccessor(string propertyName);
        object GetValue(string propertyName);
        void SetValue(string propertyName, object value);
    }
}
