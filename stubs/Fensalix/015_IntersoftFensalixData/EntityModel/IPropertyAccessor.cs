// Stand-in for the Fensalix framework's IPropertyAccessor: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IPropertyAccessor
    {
        Type GetType(string propertyName);
        bool HasPropertyAccessor(string propertyName);
        object GetValue(string propertyName);
        void SetValue(string propertyName, object value);
    }
}
