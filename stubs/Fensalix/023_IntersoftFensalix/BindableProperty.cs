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

        public override string ToString()
        {
            return Name;
        }
    }
}
