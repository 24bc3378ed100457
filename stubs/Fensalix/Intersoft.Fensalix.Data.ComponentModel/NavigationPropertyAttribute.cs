// Stand-in for the Fensalix framework's NavigationPropertyAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Marks a property that holds related entities (one entity or a list) rather than a value of
    /// its own: it is no column of the entity's table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NavigationPropertyAttribute : Attribute
    {
        public NavigationPropertyAttribute()
            : this(NavigationPropertyType.Scalar)
        {
        }

        public NavigationPropertyAttribute(NavigationPropertyType type)
        {
            Type = type;
        }

        public NavigationPropertyType Type { get; private set; }
    }
}
