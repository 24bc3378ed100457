// Stand-in for the Fensalix framework's component-model Type extensions: written from their callers.
using System;
using System.Reflection;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class ComponentModelTypeExtensions
    {
        /// <summary>Walks a dotted path ("Customer.Name") and returns the last property, or null.</summary>
        public static PropertyInfo GetNestedProperty(this Type type, string path)
        {
            if (type == null || string.IsNullOrEmpty(path))
                return null;

            PropertyInfo property = null;
            foreach (string part in path.Split('.'))
            {
                property = type.GetProperty(part);
                if (property == null)
                    return null;
                type = property.PropertyType;
            }
            return property;
        }

        public static Type GetNestedPropertyType(this Type type, string path)
        {
            PropertyInfo property = type.GetNestedProperty(path);
            return property != null ? property.PropertyType : null;
        }
    }
}
