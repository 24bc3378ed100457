// Stand-in for the Fensalix framework's control property registry: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Android.Controls
{
    public static class Metadata
    {
        static readonly List<Property> properties = new List<Property>();

        public static Property Register(Property property)
        {
            lock (properties)
                properties.Add(property);
            return property;
        }

        /// <summary>The registered properties of a control type (its own and its base types').</summary>
        public static IList<Property> GetProperties(Type controlType)
        {
            lock (properties)
                return properties.Where(p => p.OwnerType.IsAssignableFrom(controlType)).ToList();
        }
    }
}
