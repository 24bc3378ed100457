// Stand-in for the Fensalix framework's bindable property key: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Names a property that views and binding adapters bind; compared by reference.</summary>
    public class BindableProperty
    {
        public BindableProperty(string name, Type propertyType)
        {
            Name = name;
            PropertyType = propertyType;
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }

        public static BindableProperty Register(string name, Type propertyType)
        {
            return new BindableProperty(name, propertyType);
        }

        /// <summary>The value the property has on an object that never had it set (030's attached map and auto-complete state).</summary>
        public object DefaultValue { get; private set; }

        public static BindableProperty Register(string name, Type propertyType, object defaultValue)
        {
            return new BindableProperty(name, propertyType) { DefaultValue = defaultValue };
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
